/*
 * Checks one round's answer. Once BulletScript58.j equals 3 while the static scoreincrease flag is
 * set, Update calls Compare, which tests the three txtBox labels against a fixed letter order. A
 * match adds points, saves a high score, and shows the right panel and an interstitial. A miss
 * shows the wrong panel. Both paths freeze time, hide the tank and clear the flag, so one check
 * settles the round.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController58 : MonoBehaviour
{
    public GameObject tank;
    public GameObject[] txtBox;
    private string S1, S2, S3;
    public Text ScoreCount;
    public static bool scoreincrease;

    public GameObject right;
    public GameObject wrong;

    public GameObject puasepanel;

    void Start()
    {
        BulletScript58.j = 0;

        right.SetActive(false);
        wrong.SetActive(false);

        // Time.timeScale is global and survives scene loads, so it is reset here in case Compare
        // or pause left it at 0.
        Time.timeScale = 1;
    }

    void Update()
    {

        if (BulletScript58.j == 3 && scoreincrease)
        {
            Compare();
        }

    }

    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "O" && txtBox[1].gameObject.GetComponent<Text>().text == "S" && txtBox[2].gameObject.GetComponent<Text>().text == "A")
        {

            ScoreManagerKeeper.score += 2900;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The saved value leaves out the 50 added next. From a score of 1000, 3900 is stored
            // and 3950 is shown.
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

            wrong.SetActive(true);
            Time.timeScale = 0;
            tank.SetActive(false);
            scoreincrease = false;
        }
    }

    public void restart()
    {

        SceneManager.LoadScene("AnimalFIre58");
    }

    public void next()
    {

        SceneManager.LoadScene(59);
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
