/*
 * Runs one three-letter round. Start clears BulletScript49.j, hides both result panels and sets
 * timeScale to 1. Update calls Compare once j equals 3 while the static scoreincrease is set.
 * Compare accepts only "A", "O", "N" in boxes 0 to 2. Success adds 2500, saves the score, adds 50
 * and shows right; failure shows wrong. Either way, time stops.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController49 : MonoBehaviour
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
         BulletScript49.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {

        if (BulletScript49.j == 3 && scoreincrease == true)
        {
            Compare();
        }
    }


    public void Compare()
    {
        // Each txtBox entry needs a Text component, and the match is exact and case-sensitive.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "A" && txtBox[1].gameObject.GetComponent<Text>().text == "O" && txtBox[2].gameObject.GetComponent<Text>().text == "N")
        {
            ScoreManagerKeeper.score += 2500;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The saved value omits the 50 added next. From 300, the key gets 2800 and the label
            // shows 2850.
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

            // Freezing time and hiding tank leave the player only the panel buttons, such as
            // restart or mainmenue.
            wrong.SetActive(true);
            Time.timeScale = 0f;
            tank.SetActive(false);
            scoreincrease = false;
        }
    }


    public void restart()
    {
        SceneManager.LoadScene("AnimalFIre49");
    }

    public void next()
    {
        SceneManager.LoadScene(50);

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
