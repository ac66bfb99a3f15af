/*
 * Drives a single answer check per scene. Start resets BulletScript67.j, the result panels and
 * time scale. Each frame Update tests whether j equals 3 and scoreincrease is set, and only then
 * calls Compare, which reads three txtBox labels. A match adds score, shows right and an
 * interstitial; otherwise wrong is shown. Either path freezes time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController67 : MonoBehaviour
{
	public GameObject tank;
	public GameObject[] txtBox;
	public GameObject right,wrong;
	string S1, S2, S3;
	public Text ScoreCount;
	public static bool scoreincrease;
	public GameObject puasepanel;

	void Start()
	{
		BulletScript67.j = 0;
		right.SetActive (false);
		wrong.SetActive (false);
		Time.timeScale = 1f;
	}

	void Update ()
	{
		if (BulletScript67.j == 3 && scoreincrease == true) {

			Compare ();
		}

	}
	public void Compare()
	{

		// Needs at least three txtBox entries, each with a Text component; the match is exact and
		// case-sensitive.
		if (txtBox [0].gameObject.GetComponent<Text> ().text=="E" && txtBox [1].gameObject.GetComponent<Text> ().text=="G" && txtBox [2].gameObject.GetComponent<Text> ().text=="U") 
	{

            ScoreManagerKeeper.score += 3350;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);
            // Follows the save, so from 1000 the stored value is 4350 while 4400 is displayed.
            ScoreManagerKeeper.score += 50;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            tank.SetActive(false);
            right.SetActive (true);
			Time.timeScale = 0f;
			scoreincrease = false;
            Advertisements.Instance.ShowInterstitial();

        }
		else 
	{
			wrong.SetActive (true);
			Time.timeScale = 0f;
			tank.SetActive(false);
			// Clearing the flag stops Update from calling Compare again on later frames.
			scoreincrease = false;

		}
		}


	public void restart()
	{
		SceneManager.LoadScene ("AnimalFIre67");

	}


	public void next()
	{
		SceneManager.LoadScene (68);

	}
	public void mainmenue()
	{

		SceneManager.LoadScene ("Mainmenue");
	}
	public void pause()
	{
		Time.timeScale = 0f;
		puasepanel.SetActive(true);
		tank.SetActive(false);

	}
	public void resume()
	{
		Time.timeScale = 1f;
		puasepanel.SetActive(false);
		tank.SetActive(true);


	}
}
