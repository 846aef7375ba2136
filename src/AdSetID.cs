/*
 * Starts the plugin, then each frame waits up to max_wait_time seconds for the interstitial to
 * load or fail, shows it and loads "title"; on timeout it only loads "title".
 */
using UnityEngine;

public class AdSetID : MonoBehaviour
{
	public float max_wait_time = 5f;
	
	void Start ()
	{
		AdvancedPlugin.init();
	}
	
	// Update is called once per frame
	void Update ()
	{	
		if(max_wait_time > 0)
		{
			max_wait_time -= Time.deltaTime;
			
			if(AdvancedPlugin.isLoaded() ||AdvancedPlugin.isFailed())
			{
				AdvancedPlugin.DisplayInterstitial();
				
				Application.LoadLevel("title");
			}
		}
		else
		{
			Application.LoadLevel("title");
		}
	}
}
