/*
 * Checks three UI labels against a fixed answer once BulletScript27.j equals 3 while scoreincrease
 * is true. Start sets that value to 0, hides the right and wrong panels and sets timeScale to 1.
 * Compare rewards a match and shows right, or shows wrong, and in both cases clears the flag and
 * freezes time. The public methods load scenes or toggle pause.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameController27 : MonoBehaviour
{
    public GameObject tank;
    public GameObject[] txtBox;


    public GameObject right;
    public GameObject wrong;

    string S1, S2, S3;
    public Text ScoreCount;
    public static bool scoreincrease;

    /// <summary>
    /// Shown by pause and hidden by resume; both methods also toggle tank.
    /// </summary>
    public GameObject puasepanel;
    // Start is called before the first frame update
    void Start()
    {
        BulletScript27.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if (BulletScript27.j == 3 && scoreincrease==true)
        {
            Compare();
        }
    }

    public void Compare()
    {

        if (txtBox[0].gameObject.GetComponent<Text>().text == "H" &&
            txtBox[1].gameObject.GetComponent<Text>().text == "P" &&
             txtBox[2].gameObject.GetComponent<Text>().text == "O")
        {
            
            ScoreManagerKeeper.score += 1400;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The 50 is added after saving, so from 0 the stored value is 1400 and the shown value
            // is 1450.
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
        SceneManager.LoadScene("AnimalFIre27");
    }
    public void next()
    {
        // Loads by build index 28, not by name, so it depends on the order of scenes in the build
        // settings.
        SceneManager.LoadScene(28);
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
