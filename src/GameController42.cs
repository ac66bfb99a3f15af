/*
 * Checks one answer per level. Update waits until BulletScript42.j equals 2 and the shared static
 * scoreincrease is true, then Compare reads the two text boxes, expecting "U" and "A". A match
 * adds 2150 plus 50 to ScoreManagerKeeper.score and shows right, while anything else shows wrong.
 * Both outcomes stop time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController42 : MonoBehaviour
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
         BulletScript42.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        // Restores normal speed, because a timeScale of 0 left by an earlier round or a pause
        // would otherwise remain after loading.
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {

        if (BulletScript42.j == 2  && scoreincrease == true)
        {
            Compare();
        }
    }


    public void Compare()
    {
        // The text comparison is exact and case-sensitive, so "u" fails. Each box must carry a
        // Text component, or reading its text fails.
        if (txtBox[0].gameObject.GetComponent<Text>().text == "U" && txtBox[1].gameObject.GetComponent<Text>().text == "A")
        {
            ScoreManagerKeeper.score += 2150;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // The score is stored before the bonus 50. Starting at 100, the key gets 2250 and the
            // label shows 2300.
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
        SceneManager.LoadScene("AnimalFIre42");
    }

    public void next()
    {
        SceneManager.LoadScene(43);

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
