/*
 * On each enable, shows a Heyzap video ad, or an interstitial if no video is available, right
 * away, and shows a Unity ad once one is ready.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;

public class CallAdd : MonoBehaviour
{
	

	void Start () 
	{
		HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void OnEnable()
	{
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
		StartCoroutine( ShowAdWhenReady());
		Debug.Log ("Callaed OnEnable ");
		// Falls back to an interstitial when no Heyzap video is available.
		if(HZVideoAd.IsAvailable())	{
			HZVideoAd.Show();
		} else {
			HZInterstitialAd.Show();
		}
	}

	IEnumerator ShowAdWhenReady()
	{
		// Checks once per frame, since yield return null resumes the coroutine on the next frame.
		while (!Advertisement.IsReady())
		{
			yield return null;
		}
		
		Advertisement.Show();
	}
}
