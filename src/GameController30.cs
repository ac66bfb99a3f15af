/*
 * Checks three UI labels against a fixed answer once BulletScript30.j equals 3 and scoreincrease
 * is true. Start sets that value to 0, hides both result panels and sets timeScale to 1. Compare
 * either adds points, saves a high score and shows right, or shows wrong. Both branches clear the
 * flag and freeze time. The public methods load scenes or pause and resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController30 : MonoBehaviour
{
    public GameObject tank;
    public GameObject[] txtBox;

    
    public GameObject right;
    public GameObject wrong;

    string S1, S2, S3;
    public Text ScoreCount;
    /// <summary>
    /// Static, so it persists across scene loads; Start does not reset it, and this class only sets
    /// it to false.
    /// </summary>
    public static bool scoreincrease;

    public GameObject puasepanel;
    // Start is called before the first frame update
    void Start()
    {
        BulletScript30.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // Compare clears scoreincrease, and Update still runs at timeScale 0, so this fires at
        // most once until the flag is set true again.
        if (BulletScript30.j == 3 && scoreincrease==true)
        {
            Compare();
        }
    }

    public void Compare()
    {

        if (txtBox[0].gameObject.GetComponent<Text>().text == "E" &&
            txtBox[1].gameObject.GetComponent<Text>().text == "R" &&
             txtBox[2].gameObject.GetComponent<Text>().text == "O")
        {
            
            ScoreManagerKeeper.score += 1550;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // From 0 this stores 1550; the extra 50 then makes the label read 1600.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);
            ScoreManagerKeeper.score += 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            tank.SetActive(false);
            right.SetActive(true);
            Time.timeScale = 0;
            scoreincrease = false;
            Advertisements.Instance.ShowInterstitial();
        }
        else
        {
            scoreincrease = false;
            wrong.SetActive(true);
            Time.timeScale = 0;
            
            tank.SetActive(false);
        }

    }
    public void restart()
    {
        SceneManager.LoadScene("AnimalFIre30");
    }
    public void next()
    {
        SceneManager.LoadScene(31);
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
