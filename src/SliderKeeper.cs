/*
 * Counts coins picked up by collision and, on Android only, moves the object sideways by touch
 * drag. Hitting a coin-tagged object destroys it, increments the static coin count, copies it to
 * tottalCoin and saves it under Coins. The statics are not reset when a scene loads. Dragging
 * scales pixels so the screen width spans ScreenDeltaSize world units and clamps x to between -12
 * and 20.
 */
using UnityEngine;
using UnityEngine.UI;
public class SliderKeeper : MonoBehaviour {
    public static int coin = 0;
    private float startX;
    private float deltaX;
    public float ScreenDeltaSize = 8.0f;
    public static int tottalCoin = 0;
    // Use this for initialization
    void Start () {
		
	}
    public void GamePlay()
    {
        Time.timeScale = 1f;
    }

    public void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "coin")
        {
            Destroy(col.gameObject);
            
            // Logs the count before it is incremented.
            Debug.Log(coin);
            
            coin = coin + 1;
            

            tottalCoin = coin;
            

            PlayerPrefs.SetInt("Coins",tottalCoin);
            
            
        }
    }


    // Update is called once per frame
    void Update () {
        if (Application.platform == RuntimePlatform.Android && Input.touchCount > 0)
        {
            var touch = Input.touches[0];
            var pos = touch.position;
            if (touch.phase == TouchPhase.Began)
            {
                startX = (ScreenDeltaSize / Screen.width) * pos.x;
                
            }
            if (touch.phase == TouchPhase.Moved)
            {
                // With ScreenDeltaSize 8 on an 800-pixel-wide screen each pixel is 0.01 units. A
                // finger moving right 50 pixels gives deltaX -0.5, so x grows by 0.5.
                deltaX = startX - (ScreenDeltaSize / Screen.width) * pos.x;
                

                float finalX = transform.position.x - deltaX;
            
                
                if (finalX < -12.0f)
                {
                    finalX = -12.0f;
                }
                else if (finalX > 20f)
                {
                    finalX = 20f;
                }

                transform.position = new Vector3(finalX, transform.position.y, transform.position.z);

               
                startX = (ScreenDeltaSize / Screen.width) * pos.x;
            }
        }



    }
}
