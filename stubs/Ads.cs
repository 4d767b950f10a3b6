// Stand-ins for the two ad services: a shown ad is printed.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest { public class Builder { public AdRequest Build() => new(); } }

	public class InterstitialAd(string adUnitId)
	{
		bool loaded;
		public event EventHandler OnAdClosed;
		public void LoadAd(AdRequest request) => loaded = true;
		public bool IsLoaded() => loaded;
		public void Destroy() => loaded = false;

		public void Show()
		{
			Console.WriteLine("Show interstitial " + adUnitId);
			loaded = false;
			OnAdClosed?.Invoke(this, EventArgs.Empty);
		}
	}
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions { public Action<ShowResult> resultCallback; }

	public static class Advertisement
	{
		public static bool IsReady() => true;

		public static void Show(string placementId, ShowOptions options)
		{
			Console.WriteLine("Show video " + placementId);
			// This stub always reports Finished at once, whereas a real Unity Ads video can also
			// end Skipped or Failed.
			options.resultCallback(ShowResult.Finished);
		}
	}
}
