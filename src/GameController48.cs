/*
 * Judges one three-box answer. Update runs Compare when BulletScript48.j equals 3 and the shared
 * static scoreincrease is true. Compare expects "O", "E", "Y". A match adds 2450, writes the score
 * to PlayerPrefs "highscore", adds 50 and shows right; a mismatch shows wrong. Both outcomes set
 * timeScale to 0 and deactivate tank.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController48 : MonoBehaviour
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
         // This is reset first so that the j == 3 check in Update starts from zero for this round.
         BulletScript48.j = 0;
        right.SetActive(false);
        wrong.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {

        // Compare clears scoreincrease, so this runs once unless the flag is set true again.
        if (BulletScript48.j == 3 && scoreincrease == true)
        {
            Compare();
        }
    }


    public void Compare()
    {
        if (txtBox[0].gameObject.GetComponent<Text>().text == "O" && txtBox[1].gameObject.GetComponent<Text>().text == "E" && txtBox[2].gameObject.GetComponent<Text>().text == "Y")
        {
            ScoreManagerKeeper.score += 2450;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // Starting at 2000, the key stores 4450 and the label reads 4500.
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
        SceneManager.LoadScene("AnimalFIre48");
    }

    public void next()
    {
        // Loads the scene at build index 49, so reordering the build settings changes the
        // destination.
        SceneManager.LoadScene(49);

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
