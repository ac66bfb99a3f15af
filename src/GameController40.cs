/*
 * Runs the check for this level when BulletScript40.j reaches 3 and scoreincrease is true. Compare
 * looks for O, S and E in the three Text boxes. A match adds 2050 and then 50, refreshes the label
 * and shows right; a mismatch shows wrong. Both paths disable the tank, set time scale to 0 and
 * clear scoreincrease.
 */
using UnityEngine;

using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class GameController40 : MonoBehaviour
{
    public GameObject tank;
    public GameObject[] txtBox;
    public GameObject right, wrong;

    string S1, S2, S3;

   
    public Text ScoreCount;

    public static bool scoreincrease;
    public GameObject puasepanel;


    // Use this for initialization
    void Start()
    {
      
        // Resets the counter, which is static and so keeps its value across scene reloads.
        BulletScript40.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        // Needed because Time.timeScale stays at 0 after Compare or pause, even after the scene is
        // reloaded.
        Time.timeScale = 1f;
    }

    // Update is called once per frame
    void Update()
    {
        // Update still runs at time scale 0, so only the cleared flag stops Compare from being
        // called again.
        if (BulletScript40.j == 3 && scoreincrease == true)
        {
            Compare();
        }

    }

    public void Compare()
    {

      

        if (txtBox[0].gameObject.GetComponent<Text>().text == "O" && txtBox[1].gameObject.GetComponent<Text>().text == "S" && txtBox[2].gameObject.GetComponent<Text>().text == "E")
        {
            ScoreManagerKeeper.score += 2050;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // Example: 1000 becomes 3050 and is stored, and the label then shows 3100.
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
        SceneManager.LoadScene("AnimalFIre40");
    }
    public void next()
    {
        SceneManager.LoadScene(41);
    }

    public void mainmenue()
    {
        SceneManager.LoadScene("Mainmenue");
    }

    public void pause()
    {
        Time.timeScale = 0f;
        puasepanel.SetActive(true);
        tank.SetActive(false);
    }

    public void resume()
    {
        Time.timeScale = 1f;
        puasepanel.SetActive(false);
        tank.SetActive(true);
    }
}
