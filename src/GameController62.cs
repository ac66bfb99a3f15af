/*
 * Checks a three-letter answer. When BulletScript62.j equals 3 and the static scoreincrease flag
 * is true, Update calls Compare. Compare reads the Text of txtBox 0 to 2, then shows the right
 * panel with points, a saved high score and an interstitial, or shows the wrong panel. Both
 * branches freeze time, hide the tank and clear the flag, so the check happens once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController62 : MonoBehaviour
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
        BulletScript62.j = 0;

        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }

    void Update()
    {

        if (BulletScript62.j == 3 && scoreincrease)
        {
            Compare();
        }

    }

    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "C" && txtBox[1].gameObject.GetComponent<Text>().text == "O" && txtBox[2].gameObject.GetComponent<Text>().text == "U")
        {

            ScoreManagerKeeper.score += 3100;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // Saved before the extra 50. From 1000, PlayerPrefs gets 4100 and the label shows
            // 4150.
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

        SceneManager.LoadScene("AnimalFIre62");
    }

    public void next()
    {

        SceneManager.LoadScene(63);
    }

    public void mainmenue()
    {

        SceneManager.LoadScene("Mainmenue");
    }

    public void pause()
    {
        // Setting timeScale to 0 halts time-scaled motion, but Update still runs every frame.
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
