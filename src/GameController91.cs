/*
 * Runs a five-letter word-puzzle level. Once BulletScript91.j equals 5 while the static
 * scoreincrease flag is set, Update calls Compare, which checks that the boxes read O, R, F, S, H
 * in order. On a match it adds to ScoreManagerKeeper.score, saves it under "highscore", shows the
 * right panel and calls the interstitial. A mismatch shows the wrong panel. Either result hides
 * the tank, freezes time and clears the flag. Pause and resume toggle the pause panel, the tank
 * and timeScale together.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class GameController91 : MonoBehaviour
{

    public GameObject tank;
    public GameObject[] txtBox;
    public GameObject right;
    public GameObject wrong;

    string S1;
    string S2;
    string S3;
    public Text ScoreCount;
    public static bool scoreincrease;
    public GameObject puasepanel;
    // Use this for initialization
    void Start()
    {
        BulletScript91.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    /// <summary>
    /// Unity keeps calling Update while timeScale is 0. That means clearing scoreincrease, not the
    /// freeze, is what stops Compare from running again.
    /// </summary>
    void Update()
    {
        if (BulletScript91.j == 5 && scoreincrease)
        {
            Compare();
        }
    }
    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "O" && txtBox[1].gameObject.GetComponent<Text>().text == "R" && txtBox[2].gameObject.GetComponent<Text>().text == "F" && txtBox[3].gameObject.GetComponent<Text>().text == "S" && txtBox[4].gameObject.GetComponent<Text>().text == "H")
        {

            // Starting from 1000, this saves 5550 as the highscore, then the next line shows 5600.
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4550;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);


            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            tank.SetActive(false);
            right.SetActive(true);
            Time.timeScale = 0;
            scoreincrease = false;
            Advertisements.Instance.ShowInterstitial();
        }

        else
        {
            wrong.SetActive(true);
            Time.timeScale = 0;
            tank.SetActive(false);
            scoreincrease = false;
        }

    }

    public void restart()
    {
        SceneManager.LoadScene("AnimalFIre91");
    }
    public void next()
    {
        SceneManager.LoadScene(92);
    }
    public void mainmenue()
    {
        SceneManager.LoadScene("Mainmenue");
    }
    /// <summary>
    /// Hiding the tank as well as freezing time keeps it out of play behind the pause panel. Resume
    /// undoes all three changes.
    /// </summary>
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
