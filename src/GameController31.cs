/*
 * Checks three UI labels against a fixed answer once BulletScript31.j equals 3 while scoreincrease
 * is true. Start sets that value to 0, hides both result panels and sets timeScale to 1. Compare
 * adds points, saves a high score and shows right on a match, or shows wrong, and then freezes
 * time. The buttons load scenes or pause and resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController31 : MonoBehaviour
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
        BulletScript31.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // Both values are static, so the check reads them directly each frame.
        if (BulletScript31.j == 3 && scoreincrease==true)
        {
            Compare();
        }
    }

    public void Compare()
    {

        if (txtBox[0].gameObject.GetComponent<Text>().text == "S" &&
            txtBox[1].gameObject.GetComponent<Text>().text == "N" &&
             txtBox[2].gameObject.GetComponent<Text>().text == "I")
        {
            
            ScoreManagerKeeper.score += 1600;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The value is saved before the next 50 is added: from 0 it stores 1600, while the
            // label shows 1650.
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
        SceneManager.LoadScene("AnimalFIre31");
    }
    public void next()
    {
        SceneManager.LoadScene(32);
    }
    public void mainmenue()
    {
        SceneManager.LoadScene("Mainmenue");
    }
    public void pause()
    {
        // Pause only freezes time, shows the panel and hides tank; Update still runs, so Compare
        // can still fire if its condition holds.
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
