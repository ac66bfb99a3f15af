/*
 * Judges one level once shooting ends. Update waits for BulletScript50.j to reach 3 while the
 * static scoreincrease flag is set, then Compare reads the three txtBox labels in order against
 * fixed letters. A match adds to the shared ScoreManagerKeeper.score, saves it under "highscore",
 * shows right and requests an interstitial ad. A miss shows wrong. Both branches freeze time and
 * hide tank.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController50 : MonoBehaviour
{
	public GameObject tank, right,wrong;

	public GameObject [] txtBox;

	string S1,S2,S3;

	public Text ScoreCount;

	public static bool scoreincrease;
	public GameObject puasepanel;



	// Start is called before the first frame update
	void Start()
	{
		BulletScript50.j=0;
		right.SetActive(false);
		wrong.SetActive(false);
		// Time.timeScale is global and is left at 0 by Compare or pause, so a reloaded scene must
		// set it back to 1.
		Time.timeScale=1;
	}

	// Update is called once per frame
	void Update()
	{
		if(BulletScript50.j==3&&scoreincrease)
		{

			Compare();
		}
	}


	public void Compare()
	{

		if(txtBox[0].gameObject.GetComponent<Text>().text=="L"&&txtBox[1].gameObject.GetComponent<Text>().text=="T"&&txtBox[2].gameObject.GetComponent<Text>().text=="H")
		{

			ScoreManagerKeeper.score+=2550;
			ScoreCount.text=ScoreManagerKeeper.score.ToString("F0");
			PlayerPrefs.SetFloat("highscore",ScoreManagerKeeper.score);

			ScoreManagerKeeper.score+=50;
			ScoreCount.text=ScoreManagerKeeper.score.ToString("F0");
			tank.SetActive(false);
			right.SetActive(true);
			Time.timeScale=0f;
			scoreincrease=false;
			           Advertisements.Instance.ShowInterstitial();

			
		}

		else
		{


			scoreincrease=false;
			wrong.SetActive(true);
			Time.timeScale=0f;
			tank.SetActive(false);
		}




	}


	public void restart()
	{

		SceneManager.LoadScene("AnimalFIre50");
	}
	public void next()
	{

		SceneManager.LoadScene(51);
	}


	public void mainmenue()
	{

		SceneManager.LoadScene("Mainmenue");
	}


	public void pause()
	{
		Time.timeScale=0;
		puasepanel.SetActive(true);
		tank.SetActive(false);

	}
	public void resume()
	{
		Time.timeScale=1;
		puasepanel.SetActive(false);
		tank.SetActive(true);

	}

}
