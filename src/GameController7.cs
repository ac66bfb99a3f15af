/*
 * Handles a two-letter round. Start resets BulletScript7.j, hides both result panels and unfreezes
 * time. Update triggers Compare once j equals 2 and scoreincrease is true. Compare reads only
 * txtBox[0] and txtBox[1]; on a match it adds 350 and then 50, otherwise it shows wrong. Both
 * paths pause play and clear the flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController7 : MonoBehaviour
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
		BulletScript7.j = 0;
		right.SetActive (false);
		wrong.SetActive (false);
		// Needed because timeScale stays at 0 across scene loads after Compare or pause froze it.
		Time.timeScale = 1f;
	}

	void Update ()
	{
		if (BulletScript7.j == 2 && scoreincrease == true ) {
			
			Compare ();
		}

	}
	public void Compare()
	{

		// Needs at least two txtBox entries with Text components.
		if (txtBox [0].gameObject.GetComponent<Text> ().text=="L" && txtBox [1].gameObject.GetComponent<Text> ().text=="N") 
		{
			
			ScoreManagerKeeper.score += 350;
            ScoreCount.text = ScoreManagerKeeper.score.ToString("F0");
            // Saved before the extra 50: from 1000, 1350 is stored and 1400 displayed.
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
			scoreincrease = false;
			wrong.SetActive (true);
			Time.timeScale = 0f;
			tank.SetActive(false);
		}
		}


	public void restart()
	{
		SceneManager.LoadScene ("AnimalFIre7");

	}


	public void next()
	{
		SceneManager.LoadScene (8);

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
