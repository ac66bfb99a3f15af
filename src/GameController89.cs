/*
 * Handles a five-letter level: once BulletScript89.j equals 5 and scoreincrease is true, Update
 * calls Compare, which checks five Text boxes. A correct sequence adds 4450 points, saves a
 * highscore, adds 50, shows the right panel and an interstitial. An incorrect one shows the wrong
 * panel. Either way time is set to zero, the tank is hidden and the flag is cleared, and then the
 * UI buttons call restart, next, mainmenue, pause or resume.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController89 : MonoBehaviour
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
        // Reset here since the static value persists between scene loads.
        BulletScript89.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }
   
    void Update()
    {
        // The flag check stops Compare from running every frame while j stays at 5.
        if(BulletScript89.j==5 && scoreincrease==true)
        {
            Compare();
        }     
    }

    public void Compare()
    {
        // Five exact text comparisons, so txtBox must hold at least five objects.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "R" && txtBox[1].gameObject.GetComponent<Text>().text == "O"
         && txtBox[2].gameObject.GetComponent<Text>().text == "I" && txtBox[3].gameObject.GetComponent<Text>().text == "L" && txtBox[4].gameObject.GetComponent<Text>().text == "E" )
        {
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4450;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // Saved before the 50 bonus: 1000 gives 5450 saved and 5500 shown.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);

            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
           
            tank.SetActive(false);
            right.SetActive(true);
            // Time stays frozen until a handler restores it or a new scene sets it in Start.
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
        SceneManager.LoadScene("AnimalFIre89");
    }

    public void next()
    {
        // Loads build index 90.
        SceneManager.LoadScene(90);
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
        // Resumes normal time, hides the pause panel and shows the tank.
        Time.timeScale = 1;
        puasepanel.SetActive(false);
        tank.SetActive(true);
    }
    }
