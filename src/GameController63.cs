/*
 * Settles a three-letter round. Update calls Compare once BulletScript63.j equals 3 while the
 * static scoreincrease flag is set. Compare matches txtBox 0 to 2 against fixed letters and shows
 * the right panel with points, a high score and an interstitial, or shows the wrong panel. Both
 * outcomes zero Time.timeScale, hide the tank and clear the flag. Public methods handle scene
 * changes and pausing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController63 : MonoBehaviour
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
        BulletScript63.j = 0;

        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }

    void Update()
    {

        if (BulletScript63.j == 3 && scoreincrease)
        {
            Compare();
        }

    }

    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "E" && txtBox[1].gameObject.GetComponent<Text>().text == "L" && txtBox[2].gameObject.GetComponent<Text>().text == "A")
        {

            ScoreManagerKeeper.score += 3150;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The high score is written before the final 50. From 1000, 4150 is saved and 4200
            // shown.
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

        SceneManager.LoadScene("AnimalFIre63");
    }

    public void next()
    {

        // Uses a build index, so it depends on the scene order in the build settings.
        SceneManager.LoadScene(64);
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
