using UnityEngine;

public class destroy1 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Anything tagged "dest" that enters destroys itself and this object together.
	/// </summary>
	void OnTriggerEnter2D (Collider2D col1) {
	
		if(col1.gameObject.tag=="dest")
			{
		Destroy(col1.gameObject);
				Destroy(this.gameObject);
		}
	}
}
