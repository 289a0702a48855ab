/*
 * Drives each menu script through the real Scene host, one input line per frame, and checks the
 * text that the stubbed engine prints. Run swaps Console.Out for a buffer and builds a fresh
 * Scene, which loads prefs from the temp file named by PLAYERPREFS. It then splits the captured
 * text at each "frame N" line. Prefs seeds that file before a run and SavedPrefs reads what the
 * script saved, so a test can seed state, run, and run again to see the state persist.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// One test for each job of the main menu, each run through both scripts by the start's own scene
/// and frame code. Button points are at 1280x720; touches have their origin at the bottom-left.
/// </summary>
public class MenuTests : IDisposable
{
	private const string Next = "click 1100 350";

	private const string Prev = "click 100 350";

	private const string EnterStore = "touch 60 100 Stationary";

	private const string LockButton = "click 600 300";

	private const string Back = "click 100 60";

	/// <summary>
	/// GetTempFileName creates an empty file, so a run without Prefs starts with no saved values.
	/// </summary>
	private readonly string prefsPath = Path.GetTempFileName();

	private Scene scene;

	public MenuTests()
	{
		// The variable is process-wide, so every Scene built from here on loads and saves this
		// test's own file.
		Environment.SetEnvironmentVariable("PLAYERPREFS", prefsPath);
	}

	public void Dispose()
	{
		File.Delete(prefsPath);
	}

	/// <summary>
	/// Runs the scene on the given input lines and gives what each frame printed: [0] is the start.
	/// </summary>
	private string[] Run(string script, params string[] lines)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			scene = new Scene(script);
			scene.Run(new StringReader(string.Concat(lines.Select(line => line + "\n"))));
		}
		finally
		{
			Console.SetOut(console);
		}
		// The Multiline anchor makes ^ match at each line start, so [0] holds what the constructor
		// and Start printed before frame 1, and each later entry holds one frame.
		return Regex.Split(output.ToString(), @"^frame \d+\n", RegexOptions.Multiline);
	}

	private void Prefs(string text)
	{
		// Spaces become line breaks, so "FirstStart=1 Gunship=1" turns into the key=value lines
		// that PlayerPrefs.Load reads; keys and values therefore can't hold spaces.
		File.WriteAllText(prefsPath, text.Replace(' ', '\n'));
	}

	private string[] SavedPrefs()
	{
		// Sorted so the comparison doesn't hang on the order in which Save wrote the dictionary's
		// entries.
		return File.ReadAllLines(prefsPath).OrderBy(line => line).ToArray();
	}

	[Theory]
	[InlineData("MainMenuController")]
	[InlineData("MainMenu1")]
	public void StartSeedsPrefsOnceShowsFirstAircraftAndSlidesButtonsIn(string script)
	{
		// Five empty lines give five frames with no input, enough for the buttons' slide-in to
		// finish.
		string[] frames = Run(script, "", "", "", "", "");
		Assert.Equal("AdsManager.ShowBanner\nAdsManager.ShowAdmobInterstitial\n", frames[0]);
		Assert.Equal(new[] { "BlackHawk=0", "F16=0", "FirstStart=1", "Gunship=1", "Mi24=0", "Tiger=0", "TotalCoins=0", "TotalDoller=0" }, SavedPrefs());
		Assert.EndsWith("active: Gunship Play more1 share1 store1; PlayerHelicopter Gunship\n", frames[1]);
		Assert.Contains("button sound_on (-320, 14.4, 128, 72)", frames[1]);
		// The expected x values fit a 1 s easeOutQuad move from -320 to 25.6 starting at frame 1.
		// With deltaTime at 0.25 s, frame 3 is 0.5 s later: t = 0.5 eases to 0.75, and -320 + 0.75
		// × 345.6 = -60.8. By frame 5 the move has ended.
		Assert.Contains("button sound_on (-60.8, 14.4, 128, 72)", frames[3]);
		Assert.Contains("button sound_on (25.6, 14.4, 128, 72)", frames[5]);
		// StoreBtnRect is private, so it is read by reflection; 720 × 0.78 = 561.6, compared to
		// three decimals.
		LTRect store = (LTRect)scene.Menu.GetType().GetField("StoreBtnRect", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(scene.Menu);
		Assert.Equal(720 * 0.78f, store.y, 3);
	}

	[Theory]
	[InlineData("MainMenuController")]
	[InlineData("MainMenu1")]
	public void MainMenuShowsBalancesFromPrefs(string script)
	{
		Prefs("FirstStart=1 Gunship=1 TotalDoller=700 TotalCoins=30");
		string[] frames = Run(script, "");
		// The rects are fixed numbers because Screen is 1280x720: 921.6 is 0.72 × 1280 and 36 is
		// 0.05 × 720.
		Assert.Contains("label Total Dollers $700 (921.6, 36, 256, 144)", frames[1]);
		Assert.Contains("label Total Coins: 30 (921.6, 72, 256, 144)", frames[1]);
	}

	[Theory]
	[InlineData("MainMenuController")]
	[InlineData("MainMenu1")]
	public void SoundButtonMutesAndUnmutesAndSwapsItsIcon(string script)
	{
		// The clicks wait for frame 6 because (60, 40) lies inside the sound button only once it
		// has settled at (25.6, 14.4, 128, 72): 25.6 ≤ 60 < 153.6 and 14.4 ≤ 40 < 86.4.
		string[] frames = Run(script, "", "", "", "", "", "click 60 40", "click 60 40", "");
		Assert.Contains("PlayOneShot click\nAudioListener.pause True\n", frames[6]);
		Assert.Contains("button sound_off", frames[7]);
		// The second click's sound plays while the listener is still paused, so it prints
		// "(paused)" before the pause is lifted.
		Assert.Contains("PlayOneShot click (paused)\nAudioListener.pause False\n", frames[7]);
		Assert.Contains("button sound_on", frames[8]);
	}

	[Theory]
	[InlineData("MainMenuController")]
	[InlineData("MainMenu1")]
	public void MainMenuArrowsStepThroughUnlockedAircraft(string script)
	{
		Prefs("FirstStart=1 Gunship=1 Mi24=1 Tiger=1");
		// BlackHawk and F16 stay locked, so Next from Gunship lands on Mi24 and then Tiger, and
		// Prev retraces the same steps.
		string[] frames = Run(script, Next, Next, "", Prev, Prev, "");
		Assert.EndsWith("active: Mi24 Play more1 share1 store1; PlayerHelicopter Mi24\n", frames[1]);
		Assert.EndsWith("active: Tiger Play more1 share1 store1; PlayerHelicopter Tiger\n", frames[2]);
		Assert.DoesNotContain("Next_off", frames[3]);
		Assert.EndsWith("active: Mi24 Play more1 share1 store1; PlayerHelicopter Mi24\n", frames[4]);
		Assert.EndsWith("active: Gunship Play more1 share1 store1; PlayerHelicopter Gunship\n", frames[5]);
		Assert.DoesNotContain("Prev_off", frames[6]);
		Assert.Contains("Next_off", frames[6]);
	}

	[Theory]
	[InlineData("MainMenuController", "play", "LoadLevel SelectionMenu\nPlayOneShot click\n")]
	[InlineData("MainMenu1", "play", "LoadLevel SelectionMenu\nPlayOneShot click\n")]
	[InlineData("MainMenuController", "share", "ShareURL Gunship Counter Battle 3D https://")]
	[InlineData("MainMenu1", "share", "ShareURL Gunship Counter Battle 3D https://")]
	[InlineData("MainMenuController", "more", "OpenURL https://")]
	[InlineData("MainMenu1", "more", "OpenURL https://")]
	public void ButtonsPlayShareAndMoreDoTheirJob(string script, string button, string expected)
	{
		// The host calls the script's play, share or more method directly, since the 3D buttons
		// start out shown.
		string[] frames = Run(script, button);
		Assert.StartsWith(expected, frames[1]);
	}

	[Theory]
	[InlineData("MainMenuController")]
	[InlineData("MainMenu1")]
	public void HeldTouchOnStoreAreaOpensStoreAndStoreButtonHidesButtons(string script)
	{
		// A Stationary touch at (200, 100) and an Ended one at (60, 100) must both leave the store
		// shut; only the held touch in EnterStore opens it and plays the click.
		string[] frames = Run(script, "store", "touch 200 100 Stationary", "touch 60 100 Ended", EnterStore, "");
		Assert.EndsWith("active: Gunship; PlayerHelicopter Gunship\n", frames[1]);
		Assert.DoesNotContain("PlayOneShot", frames[2] + frames[3]);
		Assert.Contains("label Total Dollers", frames[3]);
		Assert.Contains("PlayOneShot click", frames[4]);
		Assert.Contains("label Apache (", frames[5]);
	}

	[Theory]
	[InlineData("MainMenuController")]
	[InlineData("MainMenu1")]
	public void StoreShowsEachAircraftAndStepsThroughAllWithoutWrapping(string script)
	{
		Prefs("FirstStart=1 Gunship=1 TotalDoller=700 TotalCoins=30");
		string[] frames = Run(script, EnterStore, "", Next, "", Next, Next, Next, "", Next);
		Assert.DoesNotContain("Total", frames[2]);
		Assert.DoesNotContain("Prev_off", frames[2]);
		Assert.Contains("texture BigGun_Icons", frames[2]);
		Assert.Contains("label Total Dollers $700", frames[4]);
		Assert.Contains("label Black Hawk (", frames[4]);
		Assert.Contains("label 294 km/h \\n2,220 km \\n4,819 kg (", frames[4]);
		Assert.Contains("label 19.76 m\\nT700 (", frames[4]);
		Assert.Contains("texture DropBombs_icon", frames[4]);
		Assert.Contains("label $500 (", frames[4]);
		Assert.Contains("button ShareToUnlock", frames[7]);
		Assert.Contains("label Total Coins: 30", frames[8]);
		Assert.Contains("label 1000 Coins (", frames[8]);
		Assert.Contains("texture Big_Missile_Icon", frames[8]);
		Assert.DoesNotContain("Next_off", frames[8]);
		Assert.Contains("label F-16 (", frames[9]);
	}

	[Theory]
	[InlineData("MainMenuController", 1, "BlackHawk", "TotalDoller", 500)]
	[InlineData("MainMenu1", 1, "BlackHawk", "TotalDoller", 500)]
	[InlineData("MainMenuController", 2, "Mi24", "TotalDoller", 1000)]
	[InlineData("MainMenu1", 2, "Mi24", "TotalDoller", 1000)]
	[InlineData("MainMenuController", 4, "F16", "TotalCoins", 1000)]
	[InlineData("MainMenu1", 4, "F16", "TotalCoins", 1000)]
	public void LockButtonBuysWithEnoughMoneyAndTheAircraftStaysUnlocked(string script, int index, string aircraft, string balance, int price)
	{
		// Aircraft sit in Scene's order Gunship, BlackHawk, Mi24, Tiger, F16, so index Next steps
		// reach the one to buy; Back and then Next check that the main menu can select it.
		string[] buy = new[] { EnterStore }.Concat(Enumerable.Repeat(Next, index)).Concat(new[] { LockButton, Back, Next }).ToArray();
		Prefs("FirstStart=1 Gunship=1 " + balance + "=" + (price - 1));
		Run(script, buy);
		// With one short of the price, the file still holds only the three seeded lines, so
		// nothing was bought.
		Assert.Equal(new[] { "FirstStart=1", "Gunship=1", balance + "=" + (price - 1) }, File.ReadAllLines(prefsPath));
		Prefs("FirstStart=1 Gunship=1 " + balance + "=" + price);
		string[] frames = Run(script, buy);
		Assert.Contains(aircraft + "=1", SavedPrefs());
		Assert.Contains(balance + "=0", SavedPrefs());
		Assert.EndsWith("PlayerHelicopter " + aircraft + "\n", frames.Last());
		// A fresh Scene reloads prefs from the file, so landing on the aircraft with one Next
		// shows that the unlock was saved.
		frames = Run(script, Next);
		Assert.EndsWith("PlayerHelicopter " + aircraft + "\n", frames[1]);
	}

	[Theory]
	[InlineData("MainMenuController")]
	[InlineData("MainMenu1")]
	public void ShareButtonUnlocksTiger(string script)
	{
		Prefs("FirstStart=1 Gunship=1");
		// Three Next steps reach Tiger, whose lock button shares instead of charging.
		string[] frames = Run(script, EnterStore, Next, Next, Next, LockButton, "");
		Assert.Contains("ShareURL Gunship AirStrike https://", frames[5]);
		Assert.Contains("Tiger=1", SavedPrefs());
		Assert.DoesNotContain("ShareToUnlock", frames[6]);
	}

	[Theory]
	[InlineData("MainMenuController")]
	[InlineData("MainMenu1")]
	public void BackFromStoreShowsMainMenuAtFirstAircraft(string script)
	{
		Prefs("FirstStart=1 Gunship=1 BlackHawk=1");
		string[] frames = Run(script, Next, EnterStore, Next, Back, "", EnterStore, "");
		// StartsWith checks that the balance label is drawn first on return, and the active list
		// shows the menu reset to Gunship rather than the BlackHawk chosen before.
		Assert.StartsWith("label Total Dollers", frames[5]);
		Assert.EndsWith("active: Gunship Play more1 share1 store1; PlayerHelicopter Gunship\n", frames[5]);
		Assert.Contains("PlayOneShot click", frames[6]);
		// Re-entering the store starts again at its first aircraft.
		Assert.Contains("label Apache (", frames[7]);
	}

	[Theory]
	[InlineData("MainMenuController")]
	[InlineData("MainMenu1")]
	public void EscapeShowsExitDialogWhoseCrossReturnsAndTickQuits(string script)
	{
		string[] frames = Run(script, "escape", "click 700 400", "escape", "click 450 400", "");
		Assert.Contains("texture dialog_bg", frames[1]);
		Assert.EndsWith("active: Gunship; PlayerHelicopter Gunship\n", frames[1]);
		Assert.EndsWith("active: Gunship Play more1 share1 store1; PlayerHelicopter Gunship\n", frames[2]);
		Assert.Contains("texture Exit_title", frames[3]);
		Assert.Contains("Quit\n", frames[4]);
		// Run stops reading once Quit sets quitRequested, so the last empty line never becomes a
		// frame: the start plus four frames.
		Assert.Equal(5, frames.Length);
		Prefs("FirstStart=1 Gunship=1 BlackHawk=1");
		frames = Run(script, Next, EnterStore, Next, Next, "escape", "click 700 400", EnterStore, "");
		// After the cross is pressed from the store, the main menu is back on BlackHawk, the
		// aircraft chosen before the store was entered.
		Assert.EndsWith("active: BlackHawk Play more1 share1 store1; PlayerHelicopter BlackHawk\n", frames[6]);
		Assert.Contains("label Apache (", frames[8]);
	}
}
