/*
 * Checks a two-letter answer once BulletScript22.j reaches 2 and the static scoreincrease flag is
 * true. A match adds 1150 plus 50, stores a highscore and shows the right panel. A mismatch shows
 * the wrong panel. Both outcomes hide the tank and set timeScale to 0 until a button reloads the
 * scene, loads build index 23 or the menu, or resumes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController22 : MonoBehaviour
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
    // Start is called before the first frame update
    void Start()
    {
        BulletScript22.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if (BulletScript22.j == 2 && scoreincrease == true)
            Compare();
    }
    /// <summary>
    /// Clearing scoreincrease in both branches stops the per-frame check in Update from calling
    /// this again. Only the first two labels are compared.
    /// </summary>
    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "S" && txtBox[1].gameObject.GetComponent<Text>().text == "L")
        {
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 1150;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            tank.SetActive(false);
            right.SetActive(true);
            Time.timeScale = 0;
            scoreincrease = false;
            Advertisements.Instance.ShowInterstitial(null);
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
        SceneManager.LoadScene("AnimalFIre22");
    }
    public void next()
    {
        // Loading by build index means reordering the build settings changes which level comes
        // next.
        SceneManager.LoadScene(23);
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
        // Setting timeScale back to 1 restarts time-scaled motion, and the tank hidden by pause is
        // shown again.
        Time.timeScale = 1;
        puasepanel.SetActive(false);
        tank.SetActive(true);
    }
}
