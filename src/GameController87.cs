/*
 * Runs a five-letter level: Update waits for BulletScript87.j to equal 5 while scoreincrease is
 * true, then Compare reads five Text boxes. If all five match, it adds 4350 points, saves a
 * highscore, adds 50 more and shows the right panel and an interstitial. Otherwise it shows the
 * wrong panel. Both outcomes stop time, hide the tank and clear the flag, after which restart,
 * next, mainmenue, pause and resume are driven by UI buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController87 : MonoBehaviour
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
        // Zeroed because a static field is not reset by loading the scene.
        BulletScript87.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }
   
    void Update()
    {
        // Threshold 5 matches the five boxes checked. The flag limits this to one call.
        if(BulletScript87.j==5 && scoreincrease==true)
        {
            Compare();
        }     
    }

    public void Compare()
    {
        // txtBox needs at least five entries, and each text must match exactly.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "U" && txtBox[1].gameObject.GetComponent<Text>().text == "E"
         && txtBox[2].gameObject.GetComponent<Text>().text == "R" && txtBox[3].gameObject.GetComponent<Text>().text == "L" && txtBox[4].gameObject.GetComponent<Text>().text == "Y" )
        {
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4350;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // Example: a score of 0 stores 4350, and the label then reads 4400.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);

            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            
            tank.SetActive(false);
            right.SetActive(true);
            // Play is frozen until a button restores the time scale or loads a scene.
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
        SceneManager.LoadScene("AnimalFIre87");
    }

    public void next()
    {
        // Loads by build index 88.
        SceneManager.LoadScene(88);
    }

    public void mainmenue()
    {
       
        SceneManager.LoadScene("Mainmenue");
    }

    public void pause()
    {
        // Pause and resume are paired: each sets the time scale, the panel and the tank in
        // opposite ways.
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
