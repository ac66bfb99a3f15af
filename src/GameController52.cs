/*
 * Ends one level by checking the player's letters. Once BulletScript52.j reaches 3 while the
 * static scoreincrease flag is set, Update calls Compare, which reads the three txtBox Text
 * labels. A match grows the shared ScoreManagerKeeper.score, writes it to PlayerPrefs as
 * "highscore", shows right and requests an ad. A miss shows wrong. Both freeze time, and the
 * remaining methods serve restart, next, menu and pause buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController52: MonoBehaviour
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
	BulletScript52.j=0;
		right.SetActive(false);
		wrong.SetActive(false);
		Time.timeScale=1;
	}
	
	// Update is called once per frame
	void Update()
	{
		if(BulletScript52.j==3&&scoreincrease)
		{

			Compare();
		}
	}


	public void Compare()
	{

		if(txtBox[0].gameObject.GetComponent<Text>().text=="C"&&txtBox[1].gameObject.GetComponent<Text>().text=="U"&&txtBox[2].gameObject.GetComponent<Text>().text=="A")
		{

			// Starting from 1000, 3600 is saved as highscore and 3650 is shown, since the extra 50
			// is added after the save.
			ScoreManagerKeeper.score+=2600;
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

		SceneManager.LoadScene("AnimalFIre52");

	}

	public void next()
	{
		SceneManager.LoadScene(53);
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
