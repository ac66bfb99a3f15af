/*
 * Runs a one-letter word-puzzle level. Awake resets BulletScript95.j and hides both result panels,
 * and Start then restores timeScale and hides them again. Once j equals 1 while the static
 * scoreincrease flag is set, Update calls Compare, which checks that the single box reads C. A
 * match adds 4650 to ScoreManagerKeeper.score, saves it and shows the right panel. A mismatch
 * shows the wrong panel. Both paths hide the tank, freeze time and clear the flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class GameController95 : MonoBehaviour
{

    public GameObject tank;
    public GameObject[] txtBox;
    public GameObject right;
    public GameObject wrong;

    string S1;
    string S2;
    string S3;
    public Text ScoreCount;
    public static bool scoreincrease;
    public GameObject puasepanel;
    // Use this for initialization
    void Awake()
    {
        // Unity runs Awake for every object in the loaded scene before any Start, so the counter
        // is already 0 before any Start method runs.
        BulletScript95.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
    }
    void Start()
    {

        Time.timeScale = 1;
        right.SetActive(false);
        wrong.SetActive(false);
    }

    void Update()
    {
        if (BulletScript95.j == 1 && scoreincrease)
        {
            Compare();
        }
    }
    public void Compare()
    {
        // Only index 0 is read, so the array needs just one entry with a Text component.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "C")
        {

            // Starting from 1000, this saves and shows 5650. This level adds no further 50
            // afterwards.
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4650;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);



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
        SceneManager.LoadScene("AnimalFIre95");
        wrong.SetActive(false);
    }
    public void next()
    {
        SceneManager.LoadScene(96);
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
