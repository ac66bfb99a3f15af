/*
 * Decides whether one level is won. When BulletScript54.j hits 3 and the static scoreincrease flag
 * is set, Update hands off to Compare, which checks three txtBox Text labels against fixed
 * letters. Success adds points to ScoreManagerKeeper.score, saves it as "highscore" and shows
 * right. Failure shows wrong. Both stop time via timeScale and deactivate tank, and the UI methods
 * load scenes or toggle pause.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController54 : MonoBehaviour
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
	BulletScript54.j=0;
		right.SetActive(false);
		wrong.SetActive(false);
		Time.timeScale=1;
	}
	
	// Update is called once per frame
	void Update()
	{
		if(BulletScript54.j==3&&scoreincrease)
		{

			Compare();
		}
	}


	public void Compare()
	{

		if(txtBox[0].gameObject.GetComponent<Text>().text=="C"&&txtBox[1].gameObject.GetComponent<Text>().text=="O"&&txtBox[2].gameObject.GetComponent<Text>().text=="A")
		{

			ScoreManagerKeeper.score+=2700;
			ScoreCount.text=ScoreManagerKeeper.score.ToString("F0");
			PlayerPrefs.SetFloat("highscore",ScoreManagerKeeper.score);

			ScoreManagerKeeper.score+=50;
			ScoreCount.text=ScoreManagerKeeper.score.ToString("F0");
			tank.SetActive(false);
			right.SetActive(true);
			Time.timeScale=0f;
			scoreincrease=false;
			           // The ad is requested only on a correct answer, after time has already been
			           // frozen.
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

		SceneManager.LoadScene("AnimalFIre54");

	}

	public void next()
	{
		SceneManager.LoadScene(55);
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
