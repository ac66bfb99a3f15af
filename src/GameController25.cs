/*
 * Checks three UI labels against a fixed answer once BulletScript25.j equals 3. Start sets that
 * value to 0, hides both result panels and sets timeScale to 1. Update polls every frame and calls
 * Compare, which either adds points and shows right or shows wrong, and then freezes time. The
 * other public methods load scenes or pause and resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController25 : MonoBehaviour
{
    public GameObject tank;
    public GameObject[] txtBox;

    
    public GameObject right;
    public GameObject wrong;

    string S1, S2, S3;
    public Text ScoreCount;
    /// <summary>
    /// Static, so it keeps its value across scene loads; Start leaves it alone and this class only
    /// ever sets it to false.
    /// </summary>
    public static bool scoreincrease;

    public GameObject puasepanel;
    // Start is called before the first frame update
    void Start()
    {
        BulletScript25.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        // timeScale is global and outlives scene loads, so this clears a 0 left by a result or
        // pause screen.
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if (BulletScript25.j == 3 && scoreincrease==true)
        {
            Compare();
        }
    }

    public void Compare()
    {

        if (txtBox[0].gameObject.GetComponent<Text>().text == "K" &&
            txtBox[1].gameObject.GetComponent<Text>().text == "U" &&
             txtBox[2].gameObject.GetComponent<Text>().text == "K")
        {
            
            ScoreManagerKeeper.score += 1300;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The score is saved before the extra 50 is added: from a score of 0 it stores 1300,
            // while the label ends at 1350.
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
        SceneManager.LoadScene("AnimalFIre25");
    }
    public void next()
    {
        SceneManager.LoadScene(26);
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
