// Plain stand-ins for outside code that can't run here: the ad service and the device's share
// sheet. Both print what was asked.
using System;

public static class AdsManager
{
	public static void ShowBanner()
	{
		Console.WriteLine("AdsManager.ShowBanner");
	}

	public static void ShowAdmobInterstitial()
	{
		Console.WriteLine("AdsManager.ShowAdmobInterstitial");
	}
}

public static class SocialNetworks
{
	public static void ShareURL(string title, string url)
	{
		Console.WriteLine("ShareURL " + title + " " + url);
	}
}
