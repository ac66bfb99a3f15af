/*
 * Handles a four-letter round. Start resets BulletScript72.j, hides result panels and unfreezes
 * time. Update waits until j equals 4 while scoreincrease holds, then Compare checks txtBox[0]
 * through txtBox[3] against fixed letters. A match adds 3600 then 50 and shows right with an ad; a
 * miss shows wrong. Both branches freeze time and clear the flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController72 : MonoBehaviour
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
		BulletScript72.j = 0;
		right.SetActive (false);
		wrong.SetActive (false);
		Time.timeScale = 1f;
	}

	void Update ()
	{
		// Compare needs four txtBox entries, so the trigger count here must match.
		if (BulletScript72.j == 4 && scoreincrease == true ) {

			Compare ();
		}

	}
	public void Compare()
	{

		if (txtBox [0].gameObject.GetComponent<Text> ().text=="A" && txtBox [1].gameObject.GetComponent<Text> ().text=="E" && txtBox [2].gameObject.GetComponent<Text> ().text=="L" && txtBox [3].gameObject.GetComponent<Text> ().text=="O") 
		{
			
			ScoreManagerKeeper.score += 3600;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // From 1000, 4600 is written to PlayerPrefs and 4650 displayed.
            PlayerPrefs.SetFloat("highscore", ScoreManagerKeeper.score);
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
			scoreincrease = false;
		}
		}


	public void restart()
	{
		SceneManager.LoadScene ("AnimalFIre72");

	}


	public void next()
	{
		
		SceneManager.LoadScene (73);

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
	/// <summary>
	/// Restores time, hides the pause panel and re-enables tank, undoing pause.
	/// </summary>
	public void resume()
	{
		Time.timeScale = 1f;
		puasepanel.SetActive(false);
		tank.SetActive(true);


	}
}
