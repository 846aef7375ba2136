// Stand-in for the Android ad plugin's Java classes. No ad network here: a request is filled at once.
namespace com.advancedtinylab.advancedplugin
{
	public class Analytics
	{
	}
	
	public class Admob
	{
		public static int interstitial_interval = 2;
		
		public static bool interstitial_loaded;
		
		public static bool interstitial_failed;
		
		public static int interstitials_shown;
		
		public static bool banner_showing;
		
		// The plugin requests its first interstitial by itself when its class starts.
		static Admob()
		{
			loadInterstitial();
		}
		
		public static void loadInterstitial()
		{
			interstitial_loaded = true;
		}
		
		public static void displayInterstitial()
		{
			if (interstitial_loaded)
			{
				interstitial_loaded = false;
				interstitials_shown++;
			}
		}
		
		public static void showBanner()
		{
			banner_showing = true;
		}
		
		public static void hideBanner()
		{
			banner_showing = false;
		}
	}
}
