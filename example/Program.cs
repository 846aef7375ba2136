// Plays the engine's part for the splash scene: Start once, then Update each frame until a level loads.
using System.Reflection;
using com.advancedtinylab.advancedplugin;
using UnityEngine;

AdSetID splash = new AdSetID();
BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
typeof(AdSetID).GetMethod("Start", flags).Invoke(splash, null);
while (Application.loadedLevelName != "title")
{
	Time.deltaTime = 0.02f;
	typeof(AdSetID).GetMethod("Update", flags).Invoke(splash, null);
}
System.Console.WriteLine("Loaded " + Application.loadedLevelName + " after " + Admob.interstitials_shown + " interstitial(s) shown");
