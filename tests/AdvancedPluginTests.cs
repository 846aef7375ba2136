/*
 * Exercises AdvancedPlugin against the stub Admob and Application classes, and drives the AdSetID
 * splash scene by calling its non-public Start and Update through reflection, as the engine would.
 * All stub state is static and shared, so each test starts from a fresh baseline.
 */
using System.Reflection;
using com.advancedtinylab.advancedplugin;
using UnityEngine;
using Xunit;

public class AdvancedPluginTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so this reset runs before every test and stops
	/// counters, flags and the platform from leaking between tests.
	/// </summary>
	public AdvancedPluginTests()
	{
		Application.platform = RuntimePlatform.Android;
		Application.loadedLevelName = null;
		Admob.interstitial_interval = 2;
		Admob.interstitial_loaded = Admob.interstitial_failed = Admob.banner_showing = false;
		Admob.interstitials_shown = AdvancedPlugin.count = 0;
		AdvancedPlugin.init();
	}
	
	/// <summary>
	/// Returns one digit per round: the running number of interstitials shown. For example,
	/// "001112" means the count rose on rounds 3 and 6.
	/// </summary>
	static string Rounds(int n)
	{
		string shown = "";
		for (int i = 0; i < n; i++)
		{
			AdvancedPlugin.LoadInterstitialInIntervals();
			AdvancedPlugin.DisplayInterstitialInIntervals();
			shown += Admob.interstitials_shown;
		}
		return shown;
	}
	
	[Fact]
	public void InterstitialOnDemand()
	{
		Assert.False(AdvancedPlugin.isLoaded());
		AdvancedPlugin.LoadInterstitial();
		Assert.True(AdvancedPlugin.isLoaded());
		AdvancedPlugin.DisplayInterstitial();
		Assert.Equal(1, Admob.interstitials_shown);
	}
	
	[Fact]
	public void InterstitialEveryFewCalls()
	{
		Assert.Equal("001112", Rounds(6));
		Admob.interstitial_interval = 1;
		// The test expects init to be called again before the new interval shows an ad every
		// round.
		AdvancedPlugin.init();
		Assert.Equal("2334", Rounds(4));
	}
	
	[Fact]
	public void Banner()
	{
		AdvancedPlugin.ShowAds();
		Assert.True(Admob.banner_showing);
		AdvancedPlugin.HideAds();
		Assert.False(Admob.banner_showing);
	}
	
	[Fact]
	public void OffAndroidEveryCallIsSkipped()
	{
		Application.platform = RuntimePlatform.WindowsEditor;
		AdvancedPlugin.LoadInterstitial();
		AdvancedPlugin.ShowAds();
		Assert.Equal("000", Rounds(3));
		Assert.False(Admob.interstitial_loaded || Admob.banner_showing);
		// Off Android, both checks are expected to report true even though the stub's own flags
		// stay false.
		Assert.True(AdvancedPlugin.isLoaded() && AdvancedPlugin.isFailed());
	}
	
	[Theory]
	[InlineData(true, false, 1, 1)]
	[InlineData(false, false, 251, 0)]
	[InlineData(false, true, 1, 0)]
	public void SplashLoadsTitle(bool loaded, bool failed, int frame, int shown)
	{
		Admob.interstitial_loaded = loaded;
		Admob.interstitial_failed = failed;
		AdSetID splash = new AdSetID();
		BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
		typeof(AdSetID).GetMethod("Start", flags).Invoke(splash, null);
		int frames = 0;
		// Frames are counted until any level loads. InRange allows one frame of slack, and 251
		// frames at 0.02 s is about five seconds.
		for (Time.deltaTime = 0.02f; Application.loadedLevelName == null; frames++)
		{
			typeof(AdSetID).GetMethod("Update", flags).Invoke(splash, null);
		}
		Assert.Equal("title", Application.loadedLevelName);
		Assert.InRange(frames, frame, frame + 1);
		Assert.Equal(shown, Admob.interstitials_shown);
	}
}
