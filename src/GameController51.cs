/*
 * Scores one level's three-letter answer. Each frame Update checks whether BulletScript51.j has
 * reached 3 with the static scoreincrease flag set, and if so calls Compare, which matches the
 * txtBox Text labels against fixed letters. A match adds points to ScoreManagerKeeper.score,
 * stores it as "highscore" and shows right. A miss shows wrong. Both paths zero timeScale and hide
 * tank, and the buttons load scenes or pause.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class GameController51: MonoBehaviour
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
	BulletScript51.j=0;
		right.SetActive(false);
		wrong.SetActive(false);
		Time.timeScale=1;
	}
	
	// Update is called once per frame
	void Update()
	{
		if(BulletScript51.j==3&&scoreincrease)
		{

			Compare();
		}
	}


	public void Compare()
	{

		// Each label must match in its own position, so the right letters in another order fall to
		// the else branch.
		if(txtBox[0].gameObject.GetComponent<Text>().text=="H"&&txtBox[1].gameObject.GetComponent<Text>().text=="E"&&txtBox[2].gameObject.GetComponent<Text>().text=="H")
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

			wrong.SetActive(true);
			Time.timeScale=0f;
			tank.SetActive(false);
			scoreincrease=false;
		}




	}


	public void restart()
	{

		SceneManager.LoadScene("AnimalFIre51");
	}
	public void next()
	{

		SceneManager.LoadScene(52);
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
