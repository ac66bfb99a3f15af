using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on the shot: the letter it hits lands in the next empty box of GameController46.
/// </summary>
public class BulletScript46 : MonoBehaviour {

	public static int j;

	void OnTriggerEnter2D (Collider2D col) {
		GameController46 controller = FindObjectOfType<GameController46> ();
		if (col.gameObject.GetComponent<Text> () != null && j < controller.txtBox.Length) {
			controller.txtBox [j].GetComponent<Text> ().text = col.gameObject.GetComponent<Text> ().text;
			j++;
			GameController46.scoreincrease = true;
		}
	}
}
