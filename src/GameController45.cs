/*
 * Controls one quiz level. Start clears BulletScript45.j, hides the result panels and unfreezes
 * time. Update calls Compare when j reaches 3 while the shared scoreincrease flag is set. Compare
 * matches the three text boxes against "P", "R", "O". On success it updates the score, the saved
 * highscore and the right panel; otherwise it shows wrong. Both outcomes halt play.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController45 : MonoBehaviour
{


    public GameObject tank;
    // The text object
    public GameObject[] txtBox;
    public GameObject right;
    public GameObject wrong;

    // textBoxContent
    string S1, S2, S3;
    public Text ScoreCount;
    public static bool scoreincrease;
    public GameObject puasepanel;

    // Start is called before the first frame update
    void Start()
    {
         BulletScript45.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {

        // Compare clears scoreincrease on either branch, so later frames skip this call.
        if (BulletScript45.j == 3 && scoreincrease == true)
        {
            Compare();
        }
    }


    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "P" && txtBox[1].gameObject.GetComponent<Text>().text == "R" && txtBox[2].gameObject.GetComponent<Text>().text == "O")
        {
            // Worked example: a score of 1000 becomes 3300, which is saved, and then 3350 for
            // display.
            ScoreManagerKeeper.score += 2300;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);
            ScoreManagerKeeper.score += 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            tank.SetActive(false);
            right.SetActive(true);
            Time.timeScale = 0f;
            scoreincrease = false;
            Advertisements.Instance.ShowInterstitial();
        }
        else
        {
            scoreincrease = false;
            wrong.SetActive(true);
            Time.timeScale = 0f;
            tank.SetActive(false);
        }
    }


    public void restart()
    {
        SceneManager.LoadScene("AnimalFIre45");
    }

    public void next()
    {
        // This loads by build index rather than by name, so it depends on the scene order in the
        // build settings.
        SceneManager.LoadScene(46);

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
