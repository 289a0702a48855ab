using System.Collections;

/// <summary>
/// Data shared between the game's scenes: the chosen aircraft, the aircraft ranks and the font
/// size for this screen.
/// </summary>
public class AppLevelData
{
	private static AppLevelData instance;

	/// <summary>
	/// The GameObject name of the chosen aircraft, read by the next scene.
	/// </summary>
	public static string PlayerHelicopter;

	/// <summary>
	/// Each aircraft's rank, a boxed int keyed by its GameObject name; the store picks the weapon
	/// icons by it.
	/// </summary>
	public static Hashtable HelicoptersRank = new Hashtable
	{
		{ "Gunship", 1 },
		{ "BlackHawk", 2 },
		{ "Mi24", 3 },
		{ "Tiger", 4 },
		{ "F16", 5 }
	};

	public static AppLevelData GetInstance()
	{
		if (instance == null)
		{
			instance = new AppLevelData();
		}
		return instance;
	}

	/// <summary>
	/// A larger divisor gives smaller text.
	/// </summary>
	public static int GetFontSize(int divisor)
	{
		return UnityEngine.Screen.height / divisor;
	}
}
