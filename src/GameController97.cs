/*
 * Checks a five-letter answer for one level and handles its pause and scene buttons. Start resets
 * BulletScript97.j, hides both result panels and restores time. Update calls Compare once
 * BulletScript97.j is 5 while scoreincrease is true. Compare reads the Text of the first five
 * txtBox entries, then either awards points and shows the right panel or shows the wrong panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController97 : MonoBehaviour {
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
        BulletScript97.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }
	
	// Update is called once per frame
	void Update () {
        if (BulletScript97.j == 5 && scoreincrease == true)
        {
            Compare();
            
        }

        

		
	}

    public void Compare()
    {
        if ((txtBox[0].gameObject.GetComponent<Text>().text == "H") && (txtBox[1].gameObject.GetComponent<Text>().text == "M") && (txtBox[2].gameObject.GetComponent<Text>().text == "A") && (txtBox[3].gameObject.GetComponent<Text>().text == "Z") && (txtBox[4].gameObject.GetComponent<Text>().text == "E"))
        {
            
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4750;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The highscore is saved before the extra 50 is added, so from a score of 0
            // PlayerPrefs stores 4750 while the display ends at 4800.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            tank.SetActive(false);
            right.SetActive(true);
            Time.timeScale = 0;
            // Update keeps running while timeScale is 0, so clearing the flag is what stops
            // Compare from repeating every frame.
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
        SceneManager.LoadScene("AnimalFIre97");
    }
    public void next()
    {
        // Loads by build index rather than by scene name.
        SceneManager.LoadScene(98);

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
