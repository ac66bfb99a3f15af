using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on the shot: the letter it hits lands in the next empty box of GameController5.
/// </summary>
public class BulletScript5 : MonoBehaviour {

	public static int j;

	void OnTriggerEnter2D (Collider2D col) {
		GameController5 controller = FindObjectOfType<GameController5> ();
		if (col.gameObject.GetComponent<Text> () != null && j < controller.txtBox.Length) {
			controller.txtBox [j].GetComponent<Text> ().text = col.gameObject.GetComponent<Text> ().text;
			j++;
			GameController5.scoreincrease = true;
		}
	}
}
