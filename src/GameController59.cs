/*
 * Settles one four-letter round. Update waits until BulletScript59.j equals 4 and the static
 * scoreincrease flag is true, then calls Compare. Compare reads the Text of txtBox 0 to 3 in order
 * and picks the right or wrong result panel. Either outcome sets Time.timeScale to 0, hides the
 * tank and clears the flag. The remaining methods are button handlers that reload, advance, return
 * to the menu, pause or resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController59 : MonoBehaviour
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
        BulletScript59.j = 0;

        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }

    void Update()
    {

        if (BulletScript59.j == 4 && scoreincrease)
        {
            Compare();
        }

    }

    public void Compare()
    {
        // txtBox needs at least four entries, each carrying a Text component, or this line throws.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "V" && txtBox[1].gameObject.GetComponent<Text>().text == "L" && txtBox[2].gameObject.GetComponent<Text>().text == "U" && txtBox[3].gameObject.GetComponent<Text>().text == "E")
        {

            ScoreManagerKeeper.score += 2950;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // PlayerPrefs gets the score before the extra 50. Starting at 1000, it stores 3950
            // while the label ends at 4000.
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

        SceneManager.LoadScene("AnimalFIre59");
    }

    public void next()

    {

        SceneManager.LoadScene(60);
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
