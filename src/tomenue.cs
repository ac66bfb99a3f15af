using UnityEngine;
using UnityEngine.SceneManagement;
public class tomenue : MonoBehaviour {

int currentsceneindex;
	/// <summary>
	/// The saved index is overwritten on every call, and the menu must stay first in build order.
	/// </summary>
	public void LoadMainMenue()
	{
		//get the acsesive current index 
		 currentsceneindex=SceneManager.GetActiveScene().buildIndex;
		 //it helps us to lead that level form where user left and it includes the data of each and particualr level what they played and to load that  lvlein case if user continue to play later 
		PlayerPrefs.SetInt("SavedScene",currentsceneindex);

		//load the first scene in the build
		SceneManager.LoadScene(0);
	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
