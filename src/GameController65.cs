/*
 * Judges a three-letter answer. Update calls Compare once BulletScript65.j equals 3 while the
 * static scoreincrease flag is set. Compare tests txtBox 0 to 2 against a fixed sequence and shows
 * the right panel with points, a high score and an interstitial, or shows the wrong panel. Both
 * results set Time.timeScale to 0, hide the tank and reset the flag. Buttons use the other
 * methods.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController65 : MonoBehaviour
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
        BulletScript65.j = 0;

        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }

    void Update()
    {

        if (BulletScript65.j == 3 && scoreincrease)
        {
            Compare();
        }

    }

    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "E" && txtBox[1].gameObject.GetComponent<Text>().text == "A" && txtBox[2].gameObject.GetComponent<Text>().text == "O")
        {

            ScoreManagerKeeper.score += 3250;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // PlayerPrefs receives the score before the extra 50. From 1000, 4250 is stored and
            // 4300 shown.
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

        SceneManager.LoadScene("AnimalFIre65");
    }

    public void next()
    {

        // Advances by build index, so it depends on the scene order in the build settings.
        SceneManager.LoadScene(66);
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
