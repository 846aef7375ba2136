/*
 * Wraps static members of Android Java classes for interstitial and banner ads. Off Android, or
 * before a handle exists, every call does nothing and both status checks report true. init must
 * run first to create the handles and read the interval, which the interval methods compare
 * against the shared count.
 */
using UnityEngine;

public static class AdvancedPlugin
{
	private static AndroidJavaClass admob_jc;
	private static AndroidJavaClass analytics_jc;
	
	public static int count = 0;
	
	public static int interval = 2;
	
	public static void init()
	{
		if (Application.platform == RuntimePlatform.Android && admob_jc == null)
		{
			admob_jc = new AndroidJavaClass ("com.advancedtinylab.advancedplugin.Admob");
		}
		
		if (Application.platform == RuntimePlatform.Android && analytics_jc == null)
		{
			analytics_jc = new AndroidJavaClass ("com.advancedtinylab.advancedplugin.Analytics");
		}
		
		if (admob_jc != null && Application.platform == RuntimePlatform.Android)
		{
			interval = admob_jc.GetStatic<int>("interstitial_interval");
		}
	}
	
	public static bool isLoaded()
	{
		// Returns true off Android or without a handle, so a caller that polls it moves on at
		// once.
		return Application.platform != RuntimePlatform.Android || admob_jc == null || admob_jc.GetStatic<bool>("interstitial_loaded");
	}
	
	public static bool isFailed()
	{
		
		return Application.platform != RuntimePlatform.Android || admob_jc == null || admob_jc.GetStatic<bool>("interstitial_failed");
	}
	
	public static void LoadInterstitial()
	{
		if (Application.platform == RuntimePlatform.Android && admob_jc != null)
		admob_jc.CallStatic("loadInterstitial");
	}
	
	public static void DisplayInterstitial()
	{
		if (Application.platform == RuntimePlatform.Android && admob_jc != null)
		admob_jc.CallStatic("displayInterstitial");
	}
	
	public static void LoadInterstitialInIntervals()
	{
		// Loads only when count has reached interval, which is the point where
		// DisplayInterstitialInIntervals shows the ad on its next call.
		if (Application.platform == RuntimePlatform.Android && admob_jc != null && count == interval)
		admob_jc.CallStatic("loadInterstitial");
	}
	
	public static void DisplayInterstitialInIntervals()
	{
		if (Application.platform == RuntimePlatform.Android && admob_jc != null)
		{
			// With interval 2, the first two calls raise count to 1 and 2, and the third call
			// shows the ad and resets count to 0.
			if(count == interval)
			{
				count = 0;
				admob_jc.CallStatic("displayInterstitial");
			}
			else
			{
				count++;
			}
		}
	}	
	
	public static void ShowAds ()
	{
		if (Application.platform == RuntimePlatform.Android && admob_jc != null)
		admob_jc.CallStatic ("showBanner");
	}

	public static void HideAds ()
	{
		if (Application.platform == RuntimePlatform.Android && admob_jc != null)
		admob_jc.CallStatic ("hideBanner");
	}
}
