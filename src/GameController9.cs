/*
 * Runs one word-puzzle level. Once BulletScript9.j equals 3 while the static scoreincrease flag is
 * set, Update calls Compare, which checks that the three text boxes read L, A, M in order. On a
 * match it adds to the shared ScoreManagerKeeper.score, saves it under "highscore", shows the
 * right panel and calls the interstitial. Any other letters show the wrong panel instead. Either
 * way the tank is hidden, time is frozen and the flag is cleared.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class GameController9 : MonoBehaviour
{

    public GameObject tank;
    public GameObject[] txtBox;
    public GameObject right;
    public GameObject wrong;

    string S1;
    string S2;
    string S3;
    public Text ScoreCount;
    /// <summary>
    /// Static, so other scripts can see and set it. Compare clears it, which keeps Update from
    /// calling Compare again on later frames.
    /// </summary>
    public static bool scoreincrease;
    public GameObject puasepanel;
    // Use this for initialization
    void Start()
    {
        // Static values survive a scene reload, and Compare or pause leave timeScale at 0, so both
        // are reset here on entry.
        BulletScript9.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }



    void Update()
    {
        if (BulletScript9.j == 3 && scoreincrease)
        {
            Compare();
        }
    }

    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "L" && txtBox[1].gameObject.GetComponent<Text>().text == "A" && txtBox[2].gameObject.GetComponent<Text>().text == "M")
        {

            // Starting from 1000, this saves 1450 as the highscore; the addition below then shows
            // 1500.
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 450;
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
            scoreincrease = false;
            wrong.SetActive(true);
            Time.timeScale = 0;
            tank.SetActive(false);
        }

    }

    public void restart()
    {
        SceneManager.LoadScene("AnimalFIre9");
    }
    public void next()
    {
        SceneManager.LoadScene(10);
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
