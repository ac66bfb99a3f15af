// Stand-in for the Gley Mobile Ads plugin's Advertisements, which is not part of this source:
// it shows no ad, it only says that one was shown and calls the callback.
using UnityEngine;

public class Advertisements
{
	public static Advertisements Instance { get; } = new Advertisements();

	public void ShowInterstitial(System.Action interstitialClosed = null)
	{
		Debug.Log("Interstitial ad shown");
		if (interstitialClosed != null)
		{
			interstitialClosed();
		}
	}
}
