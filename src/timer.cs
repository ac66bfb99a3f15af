/*
 * Counts timeleft down once per second in a coroutine and shows it. At zero or below, Update stops
 * the coroutine, shows the fail panel, freezes time and hides the tank. The soundoff and soundon
 * methods mute or restore all audio.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class timer : MonoBehaviour {

	 public Text countdowntext;
    public int timeleft = 20;
    public GameObject faildd;
    public GameObject tank;

    // Use this for initialization
    void Start()
    {
        StartCoroutine("LoseTime");
faildd.SetActive(false);
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        countdowntext.text = ("" + timeleft);
        if (timeleft <= 0)
        {
            StopCoroutine("LoseTime");
            faildd.SetActive(true);
            Time.timeScale = 0;
            tank.SetActive(false);
        }

       

    }

    IEnumerator LoseTime()
    {
        while (true)
        {
            // WaitForSeconds uses scaled time, so the countdown halts while timeScale is 0.
            yield return new WaitForSeconds(1);
            timeleft--;
        }
    }
public void soundoff(){
AudioListener.volume = 0;
}
public void soundon(){
    AudioListener.volume = 1;
}

}
