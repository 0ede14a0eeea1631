// Stand-in for the ad services (AdMob interstitials, Unity Ads): it names the ad asked for and shows none.
using UnityEngine;

public class AdsTest : MonoBehaviour
{
	public static void InitializAds()
	{
		print("ads: initialize");
	}

	public static void _ShowAdmobIntertitial()
	{
		print("ads: AdMob interstitial");
	}

	public static void ShowUnityAdWhenReady()
	{
		print("ads: Unity ad");
	}
}
