/*
 * Runs one three-letter level. Start zeroes BulletScript47.j, hides the right and wrong panels and
 * restores timeScale. Update then calls Compare when j equals 3 and the static scoreincrease is
 * true. Compare checks the boxes for "L", "I", "A". On success it raises the score by 2400 and
 * then 50 and saves it; otherwise it shows wrong. Both outcomes freeze the game.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController47 : MonoBehaviour
{


    public GameObject tank;
    // The text object
    public GameObject[] txtBox;
    public GameObject right;
    public GameObject wrong;

    // textBoxContent
    string S1, S2, S3;
    public Text ScoreCount;
    public static bool scoreincrease;
    public GameObject puasepanel;

    // Start is called before the first frame update
    void Start()
    {
         BulletScript47.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        // Time.timeScale persists between scenes, so this resets any freeze left by Compare or
        // pause.
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {

        if (BulletScript47.j == 3 && scoreincrease == true)
        {
            Compare();
        }
    }


    public void Compare()
    {
        // The letters are compared in txtBox order, so the same letters in another order fail.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "L" && txtBox[1].gameObject.GetComponent<Text>().text == "I" && txtBox[2].gameObject.GetComponent<Text>().text == "A")
        {
            ScoreManagerKeeper.score += 2400;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // From a score of 0, 2400 is saved here, and the label then shows 2450.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);
            ScoreManagerKeeper.score += 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            tank.SetActive(false);
            right.SetActive(true);
            Time.timeScale = 0f;
            scoreincrease = false;
            Advertisements.Instance.ShowInterstitial();
        }
        else
        {
            scoreincrease = false;
            wrong.SetActive(true);
            Time.timeScale = 0f;
            tank.SetActive(false);
        }
    }


    public void restart()
    {
        SceneManager.LoadScene("AnimalFIre47");
    }

    public void next()
    {
        SceneManager.LoadScene(48);

    }
    public void mainmenue()
    {
        SceneManager.LoadScene("Mainmenue");
    }

    public void pause()
    {
        // Stops time-scaled updates and hides tank; resume reverses all three changes.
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
