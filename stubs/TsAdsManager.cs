// Stand-in for the ad manager and the ad networks and store behind it (AdMob, Unity Ads,
// Chartboost, the store page for Rate Us), written for this project. No ad or store is reached:
// each call only reports on the console what it was asked.
using System;

public static class TsAdsManager
{
	public static void RateUs ()
	{
		Report ("RateUs");
	}

	public static void InitializeAdmobInterstitial ()
	{
		Report ("InitializeAdmobInterstitial");
	}

	public static void ShowAdmobInterstitial ()
	{
		Report ("ShowAdmobInterstitial");
	}

	public static void ShowUnityAd ()
	{
		Report ("ShowUnityAd");
	}

	public static void ShowChartboost ()
	{
		Report ("ShowChartboost");
	}

	static void Report (string call)
	{
		Console.WriteLine ("TsAdsManager." + call + " asked (stand-in: no ad network or store here)");
	}
}
