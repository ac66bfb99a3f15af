/*
 * Checks three UI labels against a fixed answer once BulletScript26.j equals 3 and scoreincrease
 * is true. Start sets that value to 0, hides both result panels and restores timeScale. Compare
 * either adds points, saves a high score and shows right, or shows wrong, and both branches freeze
 * time. The buttons load scenes or pause and resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController26 : MonoBehaviour
{
    public GameObject tank;
    public GameObject[] txtBox;
   

    public GameObject right;
    public GameObject wrong;

    string S1, S2, S3;
    public Text ScoreCount;
    /// <summary>
    /// Compare clears this in both branches; Update still runs at timeScale 0, so clearing it is
    /// what stops Compare from repeating every frame.
    /// </summary>
    public static bool scoreincrease;

    public GameObject puasepanel;
    // Start is called before the first frame update
    void Start()
    {
        BulletScript26.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if (BulletScript26.j == 3 && scoreincrease==true)
        {
            Compare();
        }
    }

    public void Compare()
    {

        // Needs at least three txtBox entries, each with a Text component; the match is exact and
        // case-sensitive.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "C" &&
            txtBox[1].gameObject.GetComponent<Text>().text == "O" &&
             txtBox[2].gameObject.GetComponent<Text>().text == "R")
        {
            
            ScoreManagerKeeper.score += 1350;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            
            // From a score of 0 this stores 1350, while the label ends at 1400 after the next
            // line.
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
        }

    }
    public void restart()
    {
        SceneManager.LoadScene("AnimalFIre26");
    }
    public void next()
    {
        SceneManager.LoadScene(27);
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
