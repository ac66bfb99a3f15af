/*
 * Checks three UI labels against a fixed answer once BulletScript29.j equals 3 and scoreincrease
 * is true. Start sets that value to 0, hides both result panels and sets timeScale to 1. Compare
 * awards points and shows right on an exact match, or shows wrong, and then freezes time in both
 * cases. The other public methods load scenes or pause and resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController29 : MonoBehaviour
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
        BulletScript29.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // Update keeps running while timeScale is 0, so this check relies on Compare clearing
        // scoreincrease to avoid running again.
        if (BulletScript29.j == 3 && scoreincrease==true)
        {
            Compare();
        }
    }

    public void Compare()
    {

        if (txtBox[0].gameObject.GetComponent<Text>().text == "T" &&
            txtBox[1].gameObject.GetComponent<Text>().text == "E" &&
             txtBox[2].gameObject.GetComponent<Text>().text == "R")
        {
            
            ScoreManagerKeeper.score += 1500;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The saved value excludes the following 50: from 0 it stores 1500, while the label
            // shows 1550.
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
            // The wrong branch adds no points and saves nothing. It only clears the flag, shows
            // wrong, freezes time and hides tank.
            scoreincrease = false;
            wrong.SetActive(true);
            Time.timeScale = 0;
            
            tank.SetActive(false);
        }

    }
    public void restart()
    {
        SceneManager.LoadScene("AnimalFIre29");
    }
    public void next()
    {
        SceneManager.LoadScene(30);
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
