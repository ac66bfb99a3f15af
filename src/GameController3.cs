/*
 * Checks two UI labels against a fixed answer once BulletScript3.j equals 2 and scoreincrease is
 * true. Start sets that value to 0, hides both result panels and sets timeScale to 1. Compare adds
 * points, saves a high score and shows right on a match, or shows wrong. Both branches freeze time
 * and request an interstitial. The buttons load scenes or pause and resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController3 : MonoBehaviour
{
    public GameObject tank;
    public GameObject[] txtBox;

    
    public GameObject right;
    public GameObject wrong;

    string S1, S2, S3;
    public Text ScoreCount;
    public static bool scoreincrease;

    public GameObject puasepanel;
    // Start is called before the first frame update
    void Start()
    {
        BulletScript3.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // The check waits for 2 here, and Compare reads only txtBox[0] and txtBox[1].
        if (BulletScript3.j == 2 && scoreincrease==true)
        {
            Compare();
        }
    }

    public void Compare()
    {

        // Needs at least two txtBox entries with Text components; the comparison is exact and
        // case-sensitive.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "O" &&
            txtBox[1].gameObject.GetComponent<Text>().text == "X")            
        {
            
            ScoreManagerKeeper.score += 100;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // From a score of 0 this saves 100, and the label ends at 150.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);
            ScoreManagerKeeper.score += 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            tank.SetActive(false);
            right.SetActive(true);
            Time.timeScale = 0;
            scoreincrease = false;
            Advertisements.Instance.ShowInterstitial();
        }
        else 
        {
            scoreincrease = false;
            wrong.SetActive(true);
            Time.timeScale = 0;
            
            tank.SetActive(false);
            // The interstitial is requested here too, so it follows both outcomes.
            Advertisements.Instance.ShowInterstitial();
        }

    }
    public void restart()
    {
        SceneManager.LoadScene("AnimalFIre3");
    }
    public void next()
    {
        SceneManager.LoadScene(4);
    }
    public void mainmenue()
    {
        SceneManager.LoadScene("Mainmenue");
    }
    public void pause()
    {
        Time.timeScale = 0;
        puasepanel.SetActive(true);
        tank.SetActive(false);
    }
    public void resume()
    {
        Time.timeScale = 1;
        puasepanel.SetActive(false);
        tank.SetActive(true);
    }
}
