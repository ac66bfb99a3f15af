/*
 * Runs one letter-matching level: each frame it waits until BulletScript81.j equals 4 while the
 * static scoreincrease flag is true, then checks four text boxes against a fixed letter sequence.
 * A match adds points, saves a highscore, shows the right panel and an interstitial ad. A miss
 * shows the wrong panel. Both outcomes freeze time and hide the tank, and UI buttons then call
 * restart, next, mainmenue, pause or resume.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController81 : MonoBehaviour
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
        // Reset on scene start because a static field keeps its value across scene loads.
        BulletScript81.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }
   
    void Update()
    {
        // Compare clears scoreincrease, so this fires once each time the flag is set true.
        if(BulletScript81.j==4 && scoreincrease==true)
        {
            Compare();
        }     
    }

    public void Compare()
    {
        // Exact, case-sensitive match on each box's Text, so txtBox needs at least four entries.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "O" && txtBox[1].gameObject.GetComponent<Text>().text == "L" 
         && txtBox[2].gameObject.GetComponent<Text>().text == "H" && txtBox[3].gameObject.GetComponent<Text>().text == "N" )
        {
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4050;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // Stored before the extra 50: starting from 1000, the saved value is 5050 while the
            // label ends at 5100.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);

            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            
            tank.SetActive(false);
            right.SetActive(true);
            // A zero time scale stops time-scaled motion, but Update keeps running, which is why
            // the flag is cleared next.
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
        SceneManager.LoadScene("AnimalFIre81");
    }

    public void next()
    {
        // Loads by build index, not by scene name.
        SceneManager.LoadScene(82);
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
        // Sets normal speed again after pause zeroed it.
        Time.timeScale = 1;
        puasepanel.SetActive(false);
        tank.SetActive(true);
    }
    }
