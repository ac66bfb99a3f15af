/*
 * Runs a four-letter word-puzzle level. Once BulletScript90.j equals 4 while the static
 * scoreincrease flag is set, Update calls Compare, which checks that the boxes read E, A, U, R in
 * order. On a match it adds to ScoreManagerKeeper.score, saves it under "highscore", shows the
 * right panel and calls the interstitial. Otherwise it shows the wrong panel. Both outcomes hide
 * the tank, set timeScale to 0 and clear the flag, so the result is shown only once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class GameController90 : MonoBehaviour
{

    public GameObject tank;
    /// <summary>
    /// Needs at least four entries, each carrying a Text component. Compare reads indices 0 to 3,
    /// and a missing Text makes the .text access throw.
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
        BulletScript90.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    void Update()
    {
        if (BulletScript90.j == 4 && scoreincrease)
        {
            Compare();
        }
    }
    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "E" && txtBox[1].gameObject.GetComponent<Text>().text == "A" && txtBox[2].gameObject.GetComponent<Text>().text == "U" && txtBox[3].gameObject.GetComponent<Text>().text == "R")
        {

            // Starting from 1000, this saves 5500 as the highscore, and the next addition shows
            // 5550.
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4500;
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
        SceneManager.LoadScene("AnimalFIre90");
    }
    public void next()
    {
        // Loads by build index rather than by name, so the scene that follows depends on the order
        // in the build settings.
        SceneManager.LoadScene(91);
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
