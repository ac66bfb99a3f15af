/*
 * Handles a three-letter level: while scoreincrease is true, Update waits for BulletScript83.j to
 * reach 3 and then calls Compare, which reads three Text boxes. A correct sequence adds 4150 and
 * then 50 points, saves the intermediate score as a highscore and shows the right panel and an
 * interstitial. A wrong sequence shows the wrong panel instead. Either result freezes time, hides
 * the tank and clears the flag. The other public methods serve UI buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController83 : MonoBehaviour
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
        // Zeroed because static state survives scene reloads.
        BulletScript83.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);

        Time.timeScale = 1;
    }
   
    void Update()
    {
        // Threshold is 3 here, matching the three boxes Compare reads.
        if(BulletScript83.j==3 && scoreincrease==true)
        {
            Compare();
        }     
    }

    public void Compare()
    {
        // Only indices 0 to 2 are read, and each must equal its letter exactly.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "R" && txtBox[1].gameObject.GetComponent<Text>().text == "A"
         && txtBox[2].gameObject.GetComponent<Text>().text == "E" )
        {
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 4150;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // Saved value excludes the bonus: 500 becomes 4650 saved, then 4700 shown.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);

            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            
            tank.SetActive(false);
            right.SetActive(true);
            // Freezes time-scaled play. The flag is cleared so Update stops retriggering Compare.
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
        SceneManager.LoadScene("AnimalFIre83");
    }

    public void next()
    {
        // Loads the scene at build index 84.
        SceneManager.LoadScene(84);
    }

    public void mainmenue()
    {
       
        SceneManager.LoadScene("Mainmenue");
    }

    public void pause()
    {
        // Pause stops time and removes the tank, and resume sets both back.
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
