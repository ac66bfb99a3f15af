/*
 * Scores a three-box round. Update polls each frame and, when BulletScript44.j is 3 and the static
 * scoreincrease is true, runs Compare. Compare expects "K", "A", "A". A match adds 2250 and then
 * 50 to ScoreManagerKeeper.score, records the score under "highscore" and shows right; otherwise
 * wrong appears. Both outcomes stop time and hide tank.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController44 : MonoBehaviour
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
    /// The flag is static, so it is shared by every instance and survives scene loads. This class
    /// only ever clears it, in Compare.
    /// </summary>
    public static bool scoreincrease;
    public GameObject puasepanel;

    // Start is called before the first frame update
    void Start()
    {
         BulletScript44.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {

        if (BulletScript44.j == 3 && scoreincrease == true)
        {
            Compare();
        }
    }


    public void Compare()
    {
        // Any other text, including lowercase letters or surrounding spaces, takes the wrong
        // branch.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "K" && txtBox[1].gameObject.GetComponent<Text>().text == "A" && txtBox[2].gameObject.GetComponent<Text>().text == "A")
        {
            ScoreManagerKeeper.score += 2250;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // From a score of 500, 2750 is saved, and then the label shows 2800.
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
        SceneManager.LoadScene("AnimalFIre44");
    }

    public void next()
    {
        SceneManager.LoadScene(45);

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
