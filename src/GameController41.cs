/*
 * Runs one round of a letter puzzle. Once BulletScript41.j equals 2 while the static scoreincrease
 * flag is set, Compare checks the two text boxes for "O" and then "Y". It then updates the score
 * and shows either the right or the wrong panel, and it freezes play through Time.timeScale.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController41 : MonoBehaviour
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
         BulletScript41.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        // Time.timeScale is global and persists across scene loads. Without this reset, a freeze
        // left by Compare or pause would carry into a restarted scene.
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {

        // Compare sets scoreincrease to false on both branches, which stops the call from
        // repeating every frame after the check.
        if (BulletScript41.j == 2  && scoreincrease == true)
        {
            Compare();
        }
    }


    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "O" && txtBox[1].gameObject.GetComponent<Text>().text == "Y")
        {
            ScoreManagerKeeper.score += 2100;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The score is saved before the extra 50 is added. From a score of 0, the key holds
            // 2100 while the label ends at 2150.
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
        SceneManager.LoadScene("AnimalFIre41");
    }

    public void next()
    {
        SceneManager.LoadScene(42);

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
