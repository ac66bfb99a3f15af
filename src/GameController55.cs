/*
 * Handles one level's answer check. Update watches BulletScript55.j until it is 3 while the static
 * scoreincrease flag is set, then Compare matches the three txtBox labels, in order, against fixed
 * letters. A match adds to the shared ScoreManagerKeeper.score, stores it under "highscore", shows
 * right and requests an ad. A miss shows wrong. Both outcomes stop time and hide tank.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController55 : MonoBehaviour
{
	public GameObject tank, right, wrong;
	public GameObject [] txtBox;

	string S1,S2,S3;
	public Text ScoreCount;
	public static bool scoreincrease;
	public GameObject puasepanel;
	// Start is called before the first frame update
	void Start()
	{
	BulletScript55.j=0;
		right.SetActive(false);
		wrong.SetActive(false);
		Time.timeScale=1;
	}
	
	// Update is called once per frame
	void Update()
	{
		if(BulletScript55.j==3&&scoreincrease)
		{

			Compare();
		}
	}


	public void Compare()
	{

		if(txtBox[0].gameObject.GetComponent<Text>().text=="H"&&txtBox[1].gameObject.GetComponent<Text>().text=="E"&&txtBox[2].gameObject.GetComponent<Text>().text=="N")
		{

			ScoreManagerKeeper.score+=2750;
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

		SceneManager.LoadScene("AnimalFIre55");
	}

	public void next()
	{

		SceneManager.LoadScene(56);
	}

	public void mainmenue()
	{

		SceneManager.LoadScene("Mainmenue");
	}


		/// <summary>
		/// Deactivating tank takes it out of play while the panel is up, and resume reverses all
		/// three steps.
		/// </summary>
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
