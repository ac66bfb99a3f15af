/*
 * Checks three UI labels against a fixed answer once BulletScript32.j equals 3 and scoreincrease
 * is true. Start sets that value to 0, hides both result panels and resets timeScale. On an exact
 * match Compare adds points, saves a high score and shows right; otherwise it shows wrong. Both
 * branches freeze time and clear the flag. The public methods load scenes or pause and resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController32 : MonoBehaviour
{
    public GameObject tank;
    public GameObject[] txtBox;

    
    public GameObject right;
    public GameObject wrong;

    string S1, S2, S3;
    public Text ScoreCount;
    /// <summary>
    /// Static, so it outlives scene loads; within this class it is only ever set to false.
    /// </summary>
    public static bool scoreincrease;

    public GameObject puasepanel;
    // Start is called before the first frame update
    void Start()
    {
        BulletScript32.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // Update runs even at timeScale 0, so clearing scoreincrease in Compare is what keeps
        // Compare from running every frame.
        if (BulletScript32.j == 3 && scoreincrease==true)
        {
            Compare();
        }
    }

    public void Compare()
    {

        if (txtBox[0].gameObject.GetComponent<Text>().text == "Z" &&
            txtBox[1].gameObject.GetComponent<Text>().text == "R" &&
             txtBox[2].gameObject.GetComponent<Text>().text == "A")
        {
            
            ScoreManagerKeeper.score += 1650;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // From a score of 0 this saves 1650, and the label ends at 1700 after the next two
            // lines.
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
        SceneManager.LoadScene("AnimalFIre32");
    }
    public void next()
    {
        SceneManager.LoadScene(33);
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
        // Reverses pause: time back to 1, the pause panel hidden and tank shown again.
        Time.timeScale = 1;
        puasepanel.SetActive(false);
        tank.SetActive(true);
    }
}
