/*
 * Runs the ad and menu logic for a scene. On start it saves a "false" no-ads value in PlayerPrefs
 * if none exists, requests an interstitial ad, and schedules a load of NextSceneToLoad after
 * LoadNextSceneInDelay seconds. Escape opens the exit popup. ShowAdMobAd shows the interstitial
 * unless the no-ads value is "true", then requests a new one. The other methods open the store
 * link, call ShareMe, or show a Unity rewarded video.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdScript : MonoBehaviour
{
	/// <summary>
	/// Awake assigns the latest instance here, so other scripts can reach this one through the
	/// class.
	/// </summary>
	public static AdScript _instance;
	bool hasShownAdOneTime = false;
	public GameObject exitPopUp;
	
	public string NextSceneToLoad = string.Empty;
	public int LoadNextSceneInDelay = 2;

	InterstitialAd interstitial;

	public string admobID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
	public string gameLink = "https://play.google.com/store/apps/details?id=com.example.basketball/  ";

	void Awake()
	{
		_instance = this;
		// The popup starts hidden, so exitPopUp must be assigned in the inspector before Awake
		// runs.
		exitPopUp.SetActive(false);
	}

	void Start()
	{

		Debug.Log ("start");

	
		if (!PlayerPrefs.HasKey (GameEnums.NoAds)) {

			PlayerPrefs.SetString(GameEnums.NoAds,"false");
		}
			
		RequestInterstitialAds ();

	
		// The delay is in seconds, so with the default of 2 the scene loads two seconds after
		// Start.
		Invoke ("LoadNextScene", LoadNextSceneInDelay);

	
		Debug.Log ("Admob Id is ::" + admobID);

	}

	void Update()
	{

		if (Input.GetKeyDown (KeyCode.Escape)) 
		{

			Debug.Log ("escape");
			exitPopUp.SetActive (true);
		}
	}

	public void ShowAdMobAd()
	{

		Debug.Log ("Show interstial ad.. dont show if purchase");

		// Only the exact string "true" suppresses ads; the "false" default from Start, or any
		// other value, lets them show.
		if (PlayerPrefs.GetString (GameEnums.NoAds) != "true") {

			Debug.Log("Show ad ");
			if (interstitial.IsLoaded ()) {
				interstitial.Show ();
				Debug.Log ("No ads Purchased .. dont show ad__In");
				// Requests a new ad three seconds after showing this one, so a later call can find
				// a loaded ad.
				Invoke ("RequestInterstitialAds", 3F);
				Debug.Log ("SHOW AD XXX");
			}
		}
	}

	private void RequestInterstitialAds()
	{
		// The previous ad is destroyed before it is replaced, and each new ad object gets its own
		// close handler.
		interstitial?.Destroy ();
		interstitial = new InterstitialAd(admobID);

		AdRequest request = new AdRequest.Builder().Build();
		interstitial.OnAdClosed += Interstitial_OnAdClosed;
		interstitial.LoadAd(request);
		Debug.Log ("AD LOADED XXX");
	}

	void Interstitial_OnAdClosed (object sender, System.EventArgs e)
	{
	}

	void LoadNextScene()
	{

		Debug.Log ("Load Menu");
		UnityEngine.SceneManagement.SceneManager.LoadScene (NextSceneToLoad);
	}

	public void RateApp()
	{

		Application.OpenURL (gameLink);
		Debug.Log ("Rate::" + gameLink);
	}

	public void ShareApp()
	{

		ShareMe._instance.shareText ();
		Debug.Log ("Rate::" + gameLink);
	}

	public void ShowUnityRewardedAd()
	{

		if (UnityEngine.Advertisements.Advertisement.IsReady ()) {

			UnityEngine.Advertisements.Advertisement.Show ("rewardedVideo", new UnityEngine.Advertisements.ShowOptions {
				resultCallback = HandleAdResult
			});
		}
	}

	void HandleAdResult(UnityEngine.Advertisements.ShowResult result) {


		//Unity ad result handles

		switch (result) {


		case UnityEngine.Advertisements.ShowResult.Finished:


			break;

		case UnityEngine.Advertisements.ShowResult.Skipped:

			Debug.Log ("skipped ");


			break;


		case UnityEngine.Advertisements.ShowResult.Failed:

			Debug.Log ("failed to launch ad");
			break;

		}
	}
}
