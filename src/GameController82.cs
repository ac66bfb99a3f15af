/*
 * Drives one letter-matching level: Update polls BulletScript82.j and the static scoreincrease
 * flag, and once j equals 4 with the flag set, Compare reads four Text boxes. The correct sequence
 * awards 4100 plus 50 points, stores a highscore, shows the right panel and an interstitial. Any
 * other sequence shows the wrong panel. Both branches stop time, hide the tank and clear the flag.
 * The remaining public methods serve as button handlers for reloading, advancing, returning to the
 * menu and pausing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController82 : MonoBehaviour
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
        // Static counter, so it must be zeroed here or it would carry over from an earlier play of
        // the scene.
        BulletScript82.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }
   
    void Update()
    {
        // Without the flag check, Compare would run again every frame while j stays at 4.
        if(BulletScript82.j==4 && scoreincrease==true)
        {
            Compare();
        }     
    }

    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "L" && txtBox[1].gameObject.GetComponent<Text>().text == "A" 
         && txtBox[2].gameObject.GetComponent<Text>().text == "N" && txtBox[3].gameObject.GetComponent<Text>().text == "O" )
        {
            // Example: score 200 becomes 4300 and is saved, then 4350 is displayed.
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4100;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The stored highscore is the value before the 50 below is added.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);

            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            
            tank.SetActive(false);
            right.SetActive(true);
            // Paused until resume, restart or a new scene resets the time scale.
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
        SceneManager.LoadScene("AnimalFIre82");
    }

    public void next()
    {
        
        // Build index 83.
        SceneManager.LoadScene(83);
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
        // Restarts time-scaled play and shows the tank again.
        Time.timeScale = 1;
        puasepanel.SetActive(false);
        tank.SetActive(true);
    }
}
