using com.advancedtinylab.advancedplugin;
using UnityEngine;
using Xunit;

// One class: the plugin's state is static.
public class AdvancedPluginTests
{
	public AdvancedPluginTests()
	{
		Application.platform = RuntimePlatform.Android;
		Admob.interstitial_interval = 2;
		Admob.interstitial_loaded = Admob.interstitial_failed = Admob.banner_showing = false;
		Admob.interstitials_shown = AdvancedPlugin.count = 0;
		AdvancedPlugin.init();
	}
	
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
		Assert.True(AdvancedPlugin.isLoaded() && AdvancedPlugin.isFailed());
	}
}
