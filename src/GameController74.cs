/*
 * Judges one letter level: Update polls the bullet script's static counter, and when it reaches
 * four while scoreincrease is set, Compare checks the four text boxes against a fixed sequence.
 * Either result freezes time, hides the tank and shows the right or wrong panel; the other public
 * methods serve buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class GameController74 : MonoBehaviour {
    public GameObject tank;
    public GameObject[] txtBox;
    public GameObject right;
    public GameObject wrong;
    private string S1;
    private string S2;
    private string S3;
    public Text ScoreCount;
    public static bool scoreincrease;
    public GameObject puasepanel;
	// Use this for initialization
	void Start () {
        // The counter is static, so it must be zeroed here or a count from an earlier play would
        // carry over.
        BulletScript74.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        // Compare and pause leave the time scale at 0, and that setting outlasts a scene load.
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update () {
        if (BulletScript74.j == 4 && scoreincrease==true)
        {
            Compare();
        }
	}

    public void Compare()
    {
        if(txtBox[0].gameObject.GetComponent<Text>().text == "L" && txtBox[1].gameObject.GetComponent<Text>().text == "A" && txtBox[2].gameObject.GetComponent<Text>().text == "Y" && txtBox[3].gameObject.GetComponent<Text>().text == "U")
        {
            ScoreManagerKeeper.score += 3700f;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // Stored before the 50-point bonus: from 1000 the saved value is 4700 while the label
            // ends at 4750.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);

            ScoreManagerKeeper.score += 50f;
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
        SceneManager.LoadScene("AnimalFIre74");
    }
    public void next()
    {
        SceneManager.LoadScene(75);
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
