/*
 * Runs a five-letter word-puzzle level. Once BulletScript92.j equals 5 while the static
 * scoreincrease flag is set, Update calls Compare, which checks that the boxes read L, B, E, S, T
 * in order. On a match it adds to ScoreManagerKeeper.score, saves it under "highscore", shows the
 * right panel and calls the interstitial. Otherwise it shows the wrong panel. Both paths hide the
 * tank, set timeScale to 0 and clear the flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class GameController92 : MonoBehaviour
{

    public GameObject tank;
    /// <summary>
    /// Compare reads indices 0 to 4, so this array needs at least five entries, each with a Text
    /// component.
    /// </summary>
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
        // Statics persist across scene loads, so the counter and timeScale must be reset whenever
        // the level starts or restarts.
        BulletScript92.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }


    void Update()
    {
        if (BulletScript92.j == 5 && scoreincrease)
        {
            Compare();
        }
    }
    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "L" && txtBox[1].gameObject.GetComponent<Text>().text == "B" && txtBox[2].gameObject.GetComponent<Text>().text == "E" && txtBox[3].gameObject.GetComponent<Text>().text == "S" && txtBox[4].gameObject.GetComponent<Text>().text == "T")
        {

            // Starting from 1000, this saves 5600 as the highscore, and the next addition shows
            // 5650.
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4600;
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
        // Reloading the scene by name runs Start again, which resets the counter and unfreezes
        // time.
        SceneManager.LoadScene("AnimalFIre92");
    }
    public void next()
    {
        SceneManager.LoadScene(93);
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
