using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on the shot: the letter it hits lands in the next empty box of GameController26.
/// </summary>
public class BulletScript26 : MonoBehaviour {

	public static int j;

	void OnTriggerEnter2D (Collider2D col) {
		GameController26 controller = FindObjectOfType<GameController26> ();
		if (col.gameObject.GetComponent<Text> () != null && j < controller.txtBox.Length) {
			controller.txtBox [j].GetComponent<Text> ().text = col.gameObject.GetComponent<Text> ().text;
			j++;
			GameController26.scoreincrease = true;
		}
	}
}
