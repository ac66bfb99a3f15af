/*
 * Checks one level's answer. Update waits until BulletScript5.j reaches 2 while the static
 * scoreincrease flag is set, then Compare tests the first two txtBox Text labels against fixed
 * letters. A match raises the shared ScoreManagerKeeper.score, saves it as "highscore" and shows
 * right. A miss shows wrong. Either way time stops and tank hides, and the other methods are UI
 * callbacks.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController5: MonoBehaviour
{
	public GameObject tank, right, wrong;
	public GameObject[] txtBox;
	public Text ScoreCount;
	public static bool scoreincrease;
	public GameObject puasepanel;


	string S1, S2, S3;
	// Start is called before the first frame update
	void Start()
	{
		// j is static and survives scene loads, so it is zeroed before Update can read an old
		// count after restart.
		BulletScript5.j=0;
		right.SetActive(false);
		wrong.SetActive(false);
		Time.timeScale=1;
	}

	// Update is called once per frame
	void Update()
	{
		if(BulletScript5.j==2&&scoreincrease)
		{

			Compare();
		}
	}

	public void Compare()
	{

		if(txtBox[0].gameObject.GetComponent<Text>().text=="L"&&txtBox[1].gameObject.GetComponent<Text>().text=="Y")
		{

			// From a score of 100, the saved highscore is 300 and the label ends at 350.
			ScoreManagerKeeper.score+=200;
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

		SceneManager.LoadScene("AnimalFIre5");
	
	}

	public void next()
	{
		SceneManager.LoadScene(6);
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
