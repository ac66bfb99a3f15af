/*
 * Evaluates a three-letter answer. After Start resets BulletScript46.j to 0 and sets timeScale to
 * 1, Update invokes Compare when j equals 3 and scoreincrease is true. Compare requires "A", "B",
 * "T" in boxes 0 to 2. Success adds 2350, stores the score, adds 50 and shows right, while failure
 * shows wrong. Either way, time stops.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController46 : MonoBehaviour
{


    public GameObject tank;
    // The text object
    public GameObject[] txtBox;
    public GameObject right;
    public GameObject wrong;

    // textBoxContent
    string S1, S2, S3;
    public Text ScoreCount;
    /// <summary>
    /// Compare is the only place in this class that writes this flag, and it always writes false.
    /// </summary>
    public static bool scoreincrease;
    public GameObject puasepanel;

    // Start is called before the first frame update
    void Start()
    {
         BulletScript46.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {

        if (BulletScript46.j == 3 && scoreincrease == true)
        {
            Compare();
        }
    }


    public void Compare()
    {
        // The && chain stops at the first mismatch, so later boxes are read only while the earlier
        // ones match.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "A" && txtBox[1].gameObject.GetComponent<Text>().text == "B" && txtBox[2].gameObject.GetComponent<Text>().text == "T")
        {
            ScoreManagerKeeper.score += 2350;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // SetFloat overwrites any stored "highscore" unconditionally and stores the score
            // before the extra 50 is added.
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
        SceneManager.LoadScene("AnimalFIre46");
    }

    public void next()
    {
        SceneManager.LoadScene(47);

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
