/*
 * Decides a three-letter round. When BulletScript64.j equals 3 and the static scoreincrease flag
 * is true, Update calls Compare. Compare reads txtBox 0 to 2 in order and picks the right panel,
 * with points, a saved high score and an interstitial, or picks the wrong panel. Either branch
 * stops time, hides the tank and clears scoreincrease. The remaining public methods load scenes or
 * pause and resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController64 : MonoBehaviour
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
        BulletScript64.j = 0;

        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }

    void Update()
    {

        if (BulletScript64.j == 3 && scoreincrease)
        {
            Compare();
        }

    }

    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "O" && txtBox[1].gameObject.GetComponent<Text>().text == "G" && txtBox[2].gameObject.GetComponent<Text>().text == "A")
        {

            ScoreManagerKeeper.score += 3200;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The saved value lacks the following 50. From 1000, 4200 is stored and 4250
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
            // Clearing the flag first keeps Update from calling Compare again while the result
            // panel is up.
            scoreincrease = false;
            wrong.SetActive(true);
            Time.timeScale = 0;
            tank.SetActive(false);
        }
    }

    public void restart()
    {

        SceneManager.LoadScene("AnimalFIre64");
    }

    public void next()
    {

        SceneManager.LoadScene(65);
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
