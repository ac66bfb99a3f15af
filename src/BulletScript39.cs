using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on the shot: the letter it hits lands in the next empty box of GameController39.
/// </summary>
public class BulletScript39 : MonoBehaviour {

	public static int j;

	void OnTriggerEnter2D (Collider2D col) {
		GameController39 controller = FindObjectOfType<GameController39> ();
		if (col.gameObject.GetComponent<Text> () != null && j < controller.txtBox.Length) {
			controller.txtBox [j].GetComponent<Text> ().text = col.gameObject.GetComponent<Text> ().text;
			j++;
			GameController39.scoreincrease = true;
		}
	}
}
