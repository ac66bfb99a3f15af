/*
 * Judges a three-letter round. Update calls Compare once BulletScript60.j equals 3 while the
 * static scoreincrease flag is true. Compare compares txtBox 0 to 2 with a fixed sequence and
 * shows the right or wrong panel. Both outcomes set Time.timeScale to 0, hide the tank and reset
 * the flag. Scene loading and pause handling are exposed as public methods for buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController60 : MonoBehaviour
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
        BulletScript60.j = 0;

        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }

    void Update()
    {

        if (BulletScript60.j == 3 && scoreincrease)
        {
            Compare();
        }

    }

    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "L" && txtBox[1].gameObject.GetComponent<Text>().text == "M" && txtBox[2].gameObject.GetComponent<Text>().text == "S")
        {

            ScoreManagerKeeper.score += 3000;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The saved high score misses the 50 added below. From 1000, 4000 is saved and 4050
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

        SceneManager.LoadScene("AnimalFIre60");
    }

    public void next()
    {

        // Loads by build index rather than by name, so it depends on the build settings order.
        SceneManager.LoadScene(61);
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
