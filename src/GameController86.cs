/*
 * Controls a four-letter level. Each frame it checks whether BulletScript86.j has reached 4 while
 * the static scoreincrease flag is true, and if so calls Compare on four Text boxes. The correct
 * sequence awards 4300 points, records a highscore, adds 50 more, then shows the right panel and
 * an interstitial. An incorrect one shows the wrong panel. Both branches zero the time scale, hide
 * the tank and clear the flag. The remaining methods handle UI buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController86 : MonoBehaviour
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
        // Reset so a leftover static count from an earlier load cannot trigger Compare early.
        BulletScript86.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }
   
    void Update()
    {
        // Both conditions must hold. Compare clears the flag, so it evaluates once.
        if(BulletScript86.j==4 && scoreincrease==true)
        {
            Compare();
        }     
    }

    public void Compare()
    {
        // Indices 0 and 2 both expect "O". A mismatch anywhere sends control to the else branch.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "O" && txtBox[1].gameObject.GetComponent<Text>().text == "R" 
         && txtBox[2].gameObject.GetComponent<Text>().text == "O" && txtBox[3].gameObject.GetComponent<Text>().text == "E" )
        {
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4300;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The saved figure is 4300 above the starting score. With a start of 100, it saves
            // 4400 and shows 4450.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);

            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            
            tank.SetActive(false);
            right.SetActive(true);
            // Freezes play until a button resets the time scale.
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
        SceneManager.LoadScene("AnimalFIre86");
    }

    public void next()
    {
        // Build index 87 is the next level.
        SceneManager.LoadScene(87);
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
        // Time scale 1 undoes the freeze from pause.
        Time.timeScale = 1;
        puasepanel.SetActive(false);
        tank.SetActive(true);
    }
    }
