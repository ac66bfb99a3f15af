/*
 * Decides a two-letter round. When BulletScript6.j equals 2 and the static scoreincrease flag is
 * set, Update calls Compare. Compare checks the first two txtBox labels, then shows the right
 * panel with points, a saved high score and an interstitial, or shows the wrong panel. Both
 * branches freeze time, hide the tank and clear scoreincrease. The other public methods load
 * scenes or toggle the pause panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController6 : MonoBehaviour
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
        BulletScript6.j = 0;

        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }

    void Update()
    {
        // Clearing scoreincrease in Compare stops this test from passing again on later frames.
        // Start resets only the counter, not the flag.
        if (BulletScript6.j == 2 && scoreincrease)
        {
            Compare();
        }
    }

    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "O" && txtBox[1].gameObject.GetComponent<Text>().text == "T")
        {
            ScoreManagerKeeper.score += 250;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The stored value excludes the following 50. From 1000, 1250 is saved and 1300
            // displayed.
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

        SceneManager.LoadScene("AnimalFIre6");
    }

    public void next()
    {

        SceneManager.LoadScene(7);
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
