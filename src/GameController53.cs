/*
 * Runs the end check for one level. Update polls BulletScript53.j and, at 3 with the static
 * scoreincrease flag set, calls Compare to test the three txtBox labels against fixed letters in
 * order. On a match the shared ScoreManagerKeeper.score grows, is saved as "highscore", and right
 * plus an interstitial ad appear. Otherwise wrong appears. Time freezes and tank hides in both
 * cases.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController53 : MonoBehaviour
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
	// j is static, so without this reset a count left from before a restart could trigger Compare
	// on the first frame.
	BulletScript53.j=0;
		right.SetActive(false);
		wrong.SetActive(false);
		Time.timeScale=1;
	}
	
	// Update is called once per frame
	void Update()
	{
		if(BulletScript53.j==3&&scoreincrease)
		{

			Compare();
		}
	}


	public void Compare()
	{

		if(txtBox[0].gameObject.GetComponent<Text>().text=="A"&&txtBox[1].gameObject.GetComponent<Text>().text=="F"&&txtBox[2].gameObject.GetComponent<Text>().text=="H")
		{

			ScoreManagerKeeper.score+=2650;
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

			wrong.SetActive(true);
			Time.timeScale=0f;
			tank.SetActive(false);
			scoreincrease=false;
		}




	}


	public void restart()
	{

		SceneManager.LoadScene("AnimalFIre53");
	}

	public void next()
	{


		SceneManager.LoadScene(54);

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
