/*
 * Handles a three-letter round. Start resets BulletScript43.j and hides both result panels, and
 * Update calls Compare once j equals 3 while the static scoreincrease is set. Compare needs "P",
 * "N" and "A" in txtBox order. Success adds 2200, saves a highscore key, adds 50 and shows right,
 * while failure shows wrong. Both outcomes freeze time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController43 : MonoBehaviour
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
         BulletScript43.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {

        // The threshold here is 3, and Compare reads three boxes, so txtBox must hold at least
        // three entries.
        if (BulletScript43.j == 3 && scoreincrease == true)
        {
            Compare();
        }
    }


    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "P" && txtBox[1].gameObject.GetComponent<Text>().text == "N" && txtBox[2].gameObject.GetComponent<Text>().text == "A")
        {
            ScoreManagerKeeper.score += 2200;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The highscore key is overwritten with the current score rather than compared with
            // the stored value, and it leaves out the 50 added just after.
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
        SceneManager.LoadScene("AnimalFIre43");
    }

    public void next()
    {
        SceneManager.LoadScene(44);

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
        // Sets timeScale straight to 1 rather than restoring any earlier value, and it reactivates
        // tank even if Compare had hidden it.
        Time.timeScale = 1;
        puasepanel.SetActive(false);
        tank.SetActive(true);
    }


}
