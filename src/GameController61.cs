/*
 * Resolves a three-letter round. Update calls Compare once BulletScript61.j equals 3 while the
 * static scoreincrease flag is set. Compare matches the txtBox labels in order, then awards
 * points, saves a high score, shows the right panel and an interstitial, or shows the wrong panel.
 * Either path stops time, hides the tank and clears the flag. The other methods reload, advance,
 * open the menu, pause or resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController61 : MonoBehaviour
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
        BulletScript61.j = 0;

        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }

    void Update()
    {

        if (BulletScript61.j == 3 && scoreincrease)
        {
            Compare();
        }

    }

    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "U" && txtBox[1].gameObject.GetComponent<Text>().text == "A" && txtBox[2].gameObject.GetComponent<Text>().text == "L")
        {

            ScoreManagerKeeper.score += 3050;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // This stores the total before the next 50. From 1000, 4050 is stored and 4100 shown.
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

        SceneManager.LoadScene("AnimalFIre61");
    }

    public void next()
    {

        SceneManager.LoadScene(62);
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
        // Undoes pause by restoring time, hiding the panel and re-enabling the tank. It does not
        // reopen a round that Compare already ended.
        Time.timeScale = 1;
        puasepanel.SetActive(false);
        tank.SetActive(true);

    }
}
