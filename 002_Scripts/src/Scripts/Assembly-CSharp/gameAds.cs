/*
 * Initializes Unity Ads. Whenever the "pause" preference equals 1, it resets the preference and
 * starts a coroutine that waits until an ad is ready, then shows it.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

public class gameAds : MonoBehaviour
{
	private void Start()
	{
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
	}

	private void Update()
	{
		if (PlayerPrefs.GetInt("pause") == 1)
		{
			StartCoroutine(ShowAdWhenReady());
			PlayerPrefs.SetInt("pause", 0);
		}
	}

	private IEnumerator ShowAdWhenReady()
	{
		while (!Advertisement.IsReady())
		{
			yield return null;
		}
		Advertisement.Show();
	}
}
