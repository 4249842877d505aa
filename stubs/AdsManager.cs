// Stand-in for the game's ad service (banner, AdMob interstitial, Unity Ads): it prints what it is asked to show.
using System;

public static class AdsManager
{
	public static bool bannerShown;

	public static void ShowBanner()
	{
		if (!bannerShown)
		{
			Console.WriteLine("ad: banner shown");
		}
		bannerShown = true;
	}

	public static void HideBanner()
	{
		if (bannerShown)
		{
			Console.WriteLine("ad: banner hidden");
		}
		bannerShown = false;
	}

	public static void ShowAdmobInterstitial()
	{
		Console.WriteLine("ad: interstitial");
	}

	public static void ShowUnityAds()
	{
		Console.WriteLine("ad: Unity Ads");
	}
}
