/*
 * Checks a four-letter answer for one level and handles its pause and scene buttons. Start resets
 * BulletScript99.j, hides both result panels and restores time. Update calls Compare once
 * BulletScript99.j is 4 while scoreincrease is true. Compare reads only the first four txtBox
 * entries, then awards points and shows the right panel, or shows the wrong panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController99 : MonoBehaviour {

    public GameObject  tank;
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
    void Start () {
        BulletScript99.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }
	
	// Update is called once per frame
	void Update () {
        if (BulletScript99.j == 4 && scoreincrease == true)
        {
            Compare();
            
        }

        

		
	}

    public void Compare()
    {
        if ((txtBox[0].gameObject.GetComponent<Text>().text == "A") && (txtBox[1].gameObject.GetComponent<Text>().text == "A") && (txtBox[2].gameObject.GetComponent<Text>().text == "E") && (txtBox[3].gameObject.GetComponent<Text>().text == "R"))
        {
            
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4850;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The stored highscore is taken before the extra 50 is added, so from a score of 0
            // PlayerPrefs stores 4850 while the display ends at 4900.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            tank.SetActive(false);
            right.SetActive(true);
            Time.timeScale = 0;
            // Update still runs at timeScale 0, so clearing scoreincrease is what keeps Compare
            // from firing every frame.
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
        SceneManager.LoadScene("AnimalFIre99");
    }
    public void next()
    {
        // Loads by build index rather than by scene name.
        SceneManager.LoadScene(100);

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
