/*
 * Checks three UI labels against a fixed answer when BulletScript28.j equals 3 and scoreincrease
 * is true. Start sets that value to 0, hides both result panels and unfreezes time. Update calls
 * Compare, which on a match adds points, saves a high score and shows right; otherwise it shows
 * wrong. Either way it freezes time. The buttons reload, advance, leave, pause or resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController28 : MonoBehaviour
{
    public GameObject tank;
    public GameObject[] txtBox;

    
    public GameObject right;
    public GameObject wrong;

    string S1, S2, S3;
    public Text ScoreCount;
    /// <summary>
    /// Static, so a value set in one scene is still there after a load; only Compare writes it
    /// here, always to false.
    /// </summary>
    public static bool scoreincrease;

    public GameObject puasepanel;
    // Start is called before the first frame update
    void Start()
    {
        BulletScript28.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // Both conditions must hold in the same frame; because Compare clears scoreincrease, it
        // runs at most once until that flag is set true again.
        if (BulletScript28.j == 3 && scoreincrease==true)
        {
            Compare();
        }
    }

    public void Compare()
    {

        if (txtBox[0].gameObject.GetComponent<Text>().text == "M" &&
            txtBox[1].gameObject.GetComponent<Text>().text == "U" &&
             txtBox[2].gameObject.GetComponent<Text>().text == "E")
        {
            
            ScoreManagerKeeper.score += 1450;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // From a score of 0 this saves 1450, and the label then shows 1500.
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
        SceneManager.LoadScene("AnimalFIre28");
    }
    public void next()
    {
        // Uses build index 29, so reordering scenes in the build settings changes where this goes.
        SceneManager.LoadScene(29);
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
