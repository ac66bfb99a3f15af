/*
 * Runs a three-letter level. Update waits for BulletScript84.j to equal 3 while the static
 * scoreincrease flag is true, then Compare checks three Text boxes against a fixed sequence. On a
 * match it adds 4200 points, saves that score as a highscore, adds another 50 and shows the right
 * panel and an interstitial. On a mismatch it shows the wrong panel. Both paths stop time, hide
 * the tank and clear the flag, leaving the buttons to restart, advance, exit or pause.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController84 : MonoBehaviour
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
        // Must be reset because the static counter otherwise keeps its value from a previous
        // scene.
        BulletScript84.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }
   
    void Update()
    {
        // Runs Compare once per true flag, since Compare sets it false.
        if(BulletScript84.j==3 && scoreincrease==true)
        {
            Compare();
        }     
    }

    public void Compare()
    {
        // Case-sensitive comparison of the three box texts in index order.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "A" && txtBox[1].gameObject.GetComponent<Text>().text == "E"
         && txtBox[2].gameObject.GetComponent<Text>().text == "R" )
        {
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4200;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // Example: 0 becomes 4200 saved, then 4250 displayed.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);

            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            
            tank.SetActive(false);
            right.SetActive(true);
            // Time stays frozen until a button handler sets it back or loads a scene.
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
        SceneManager.LoadScene("AnimalFIre84");
    }

    public void next()
    {
        // Build index, so the scene order in the build settings decides which level follows.
        SceneManager.LoadScene(85);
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
        // Undo for pause: normal time, panel hidden, tank shown.
        Time.timeScale = 1;
        puasepanel.SetActive(false);
        tank.SetActive(true);
    }
    }
