// Plain stand-ins for outside code that can't run here: the UnityScript runtime's array length,
// the ad service and the device's share sheet. The last two print what was asked.
using System;

namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(Array array)
		{
			return array.Length;
		}
	}
}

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
