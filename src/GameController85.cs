/*
 * Handles a four-letter level: Update waits for BulletScript85.j to equal 4 with scoreincrease
 * true, then Compare reads four Text boxes once. A match adds 4250 points, saves a highscore, adds
 * 50 and shows the right panel. A miss shows the wrong panel. Unlike the other paths, both
 * outcomes here show an interstitial, and resume also shows one. Either result freezes time, hides
 * the tank and clears the flag before the buttons take over.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController85 : MonoBehaviour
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

    void Start()
    {
        // Static, so it is zeroed to start the count fresh for this scene.
        BulletScript85.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }
   
    void Update()
    {
        // Clearing the flag in Compare keeps this from firing every frame.
        if(BulletScript85.j==4 && scoreincrease==true)
        {
            Compare();
        }     
    }

    public void Compare()
    {
        // Indices 2 and 3 must both hold "O", and all four comparisons are exact.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "A" && txtBox[1].gameObject.GetComponent<Text>().text == "R" 
         && txtBox[2].gameObject.GetComponent<Text>().text == "O" && txtBox[3].gameObject.GetComponent<Text>().text == "O" )
        {
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4250;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // Saved before the extra 50: 1000 gives 5250 saved and 5300 shown.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);

            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            
            tank.SetActive(false);
            right.SetActive(true);
            Time.timeScale = 0;
            scoreincrease = false;
            Advertisements.Instance.ShowInterstitial();
        }
      
        else
        {
            // In this level the ad also shows on a wrong answer, before the wrong panel appears.
            Advertisements.Instance.ShowInterstitial();
            wrong.SetActive(true);
            Time.timeScale = 0;
            tank.SetActive(false);
            scoreincrease = false;
        }
    }

    public void restart()
    {
        SceneManager.LoadScene("AnimalFIre85");
    }

    public void next()
    {
        // Loads build index 86.
        SceneManager.LoadScene(86);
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
		// Shown after normal time is set again, so every resume from pause also shows an
		// interstitial.
		Advertisements.Instance.ShowInterstitial();
	}
}
