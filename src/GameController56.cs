/*
 * Checks one level's result. Update waits for BulletScript56.j to equal 3 with the static
 * scoreincrease flag set, then Compare reads three txtBox Text labels against fixed letters. A
 * correct answer raises ScoreManagerKeeper.score, saves it to PlayerPrefs as "highscore", shows
 * right and requests an interstitial. A wrong one shows wrong. Both set timeScale to 0 and hide
 * tank, and the remaining methods answer UI buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController56 : MonoBehaviour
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
	BulletScript56.j=0;
		right.SetActive(false);
		wrong.SetActive(false);
		Time.timeScale=1;
	}
	
	// Update is called once per frame
	void Update()
	{
		// Compare clears scoreincrease on both branches, so this call happens at most once until
		// something else sets the flag again.
		if(BulletScript56.j==3&&scoreincrease)
		{

			Compare();
		}
	}


	public void Compare()
	{

		if(txtBox[0].gameObject.GetComponent<Text>().text=="E"&&txtBox[1].gameObject.GetComponent<Text>().text=="R"&&txtBox[2].gameObject.GetComponent<Text>().text=="A")
		{

			ScoreManagerKeeper.score+=2800;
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

		SceneManager.LoadScene("AnimalFIre56");
	}

	public void next()
	{
		SceneManager.LoadScene(57);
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
