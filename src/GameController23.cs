/*
 * Judges a three-letter answer. Compare runs once BulletScript23.j equals 3 while the static
 * scoreincrease flag is true, and it needs all three txtBox labels to match. A match adds points,
 * saves a highscore and shows the right panel. Anything else shows the wrong panel. Both paths
 * hide the tank and freeze time, and the buttons reload, advance to build index 24, open the menu,
 * pause or resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController23 : MonoBehaviour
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
        BulletScript23.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if (BulletScript23.j == 3 && scoreincrease == true)
            Compare();
    }
    public void Compare()
    {
        // txtBox must hold at least three entries, because index 2 is read. From score 0, a match
        // shows and stores 1200, then the label reads 1250.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "C" && txtBox[1].gameObject.GetComponent<Text>().text == "R" && txtBox[2].gameObject.GetComponent<Text>().text == "B")
        {
            ScoreManagerKeeper.score = ScoreManagerKeeper.score + 1200;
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
            // Clearing the flag first keeps Update from calling Compare again on later frames.
            scoreincrease = false;
            wrong.SetActive(true);
            Time.timeScale = 0;
            tank.SetActive(false);
        } 
    }
    public void restart()
    {
        SceneManager.LoadScene("AnimalFIre23");
    }
    public void next()
    {
        SceneManager.LoadScene(24);
    }
    public void mainmenue()
    {
        SceneManager.LoadScene("Mainmenue");
    }
    public void pause()
    {
        // A timeScale of 0 halts time-scaled movement, and the tank stays hidden until resume.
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
