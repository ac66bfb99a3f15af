/*
 * Manages a five-letter level. Update polls BulletScript88.j, and when it equals 5 with the static
 * scoreincrease flag true, Compare checks five Text boxes against a fixed sequence. A full match
 * adds 4400 points, saves that as a highscore, adds 50 and shows the right panel and an
 * interstitial. Any mismatch shows the wrong panel. Both paths freeze time, hide the tank and
 * clear the flag so Compare does not repeat. Public methods serve as button handlers.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController88 : MonoBehaviour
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
        // Static counter, so it is cleared at scene start.
        BulletScript88.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }
   
    void Update()
    {
        // Compare sets the flag false, so it runs only once per true flag.
        if(BulletScript88.j==5 && scoreincrease == true)
        {
            Compare();
        }     
    }

    public void Compare()
    {
        // All five boxes are compared in index order, with case-sensitive matching.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "R" && txtBox[1].gameObject.GetComponent<Text>().text == "A"
         && txtBox[2].gameObject.GetComponent<Text>().text == "O" && txtBox[3].gameObject.GetComponent<Text>().text == "L" && txtBox[4].gameObject.GetComponent<Text>().text == "Y" )
        {
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4400;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // From 300, the stored highscore is 4700 and the displayed score ends at 4750.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);

            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            
            tank.SetActive(false);
            right.SetActive(true);
            // Zero time scale halts time-scaled motion. Update still ticks, so the flag clear
            // below matters.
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
        SceneManager.LoadScene("AnimalFIre88");
    }

    public void next()
    {
        // Build index 89.
        SceneManager.LoadScene(89);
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
        // Puts normal time back and shows the tank again.
        Time.timeScale = 1;
        puasepanel.SetActive(false);
        tank.SetActive(true);
    }
    }
