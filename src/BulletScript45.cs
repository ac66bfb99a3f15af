using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on the shot: the letter it hits lands in the next empty box of GameController45.
/// </summary>
public class BulletScript45 : MonoBehaviour {

	public static int j;

	void OnTriggerEnter2D (Collider2D col) {
		GameController45 controller = FindObjectOfType<GameController45> ();
		if (col.gameObject.GetComponent<Text> () != null && j < controller.txtBox.Length) {
			controller.txtBox [j].GetComponent<Text> ().text = col.gameObject.GetComponent<Text> ().text;
			j++;
			GameController45.scoreincrease = true;
		}
	}
}
