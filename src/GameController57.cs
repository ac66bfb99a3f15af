/*
 * Judges a four-letter level. Update waits until BulletScript57.j reaches 4 while the static
 * scoreincrease flag is set, then Compare tests four txtBox labels in order against fixed letters.
 * A match grows the shared ScoreManagerKeeper.score, saves it as "highscore", shows right and
 * requests an ad. A miss shows wrong. Either way time freezes and tank hides.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class GameController57 : MonoBehaviour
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
	BulletScript57.j=0;
		right.SetActive(false);
		wrong.SetActive(false);
		Time.timeScale=1;
	}
	
	// Update is called once per frame
	void Update()
	{
		if(BulletScript57.j==4&&scoreincrease)
		{

			Compare();
		}
	}


	public void Compare()
	{

		// txtBox needs at least four entries, each carrying a Text component, since all four
		// indexes are read here.
		if(txtBox[0].gameObject.GetComponent<Text>().text=="O"&&txtBox[1].gameObject.GetComponent<Text>().text=="T"&&txtBox[2].gameObject.GetComponent<Text>().text=="I"&&txtBox[3].gameObject.GetComponent<Text>().text=="H")
		{
			// From a score of 1000, 3850 is saved as highscore and 3900 is displayed.
			ScoreManagerKeeper.score+=2850;
		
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

		SceneManager.LoadScene("AnimalFIre57");
	}

	public void next()
	{
		SceneManager.LoadScene(58);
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
