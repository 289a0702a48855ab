/*
 * Runs a main menu, a store screen and an exit dialog, all drawn with immediate-mode GUI, for a
 * set of selectable aircraft entries. Start seeds the unlock keys and balances in PlayerPrefs on
 * the first run, builds LockedArray from them, loads textures and descriptions, and places the
 * button rects that get tweened. Each GUI event, OnGUI picks one screen from showMainMenu and
 * showExit; touches, buttons and the Escape key in Update flip those flags. The field count is the
 * index of the entry on show, and all three screens share it. Update reactivates that entry every
 * frame, while the screens deactivate the others. Buying or sharing in the store sets a key to 1
 * and drops the index from LockedArray, so the main menu can then select that entry.
 */
using System;

[Serializable]
public class MainMenuController : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Screen width and height in pixels, read once in Start. Every layout rect scales from these,
	/// so later resolution changes are not followed.
	/// </summary>
	private int w;

	private int h;

	public UnityEngine.GameObject Play;

	public UnityEngine.GameObject more1;

	public UnityEngine.GameObject share1;

	public UnityEngine.GameObject store1;

	/// <summary>
	/// LeanTween.move changes an LTRect's position over time, and the drawing code reads .rect on
	/// each GUI event, so the motion shows on screen.
	/// </summary>
	private LTRect PlayBtnRect;

	private LTRect StoreBtnRect;

	private LTRect ShareBtnRect;

	private LTRect MoreBtnRect;

	private LTRect SoundBtnRect;

	/// <summary>
	/// Hit-test rects in touch coordinates. Touch.position has its origin at the bottom-left,
	/// unlike GUI rects, whose origin is the top-left.
	/// </summary>
	private UnityEngine.Rect playRect;

	private UnityEngine.Rect storeRect;

	private UnityEngine.Rect shareRect;

	private UnityEngine.Rect moreRect;

	/// <summary>
	/// Per-button pressed flags. Each is set by a stationary touch inside its hit rect and cleared
	/// when a touch ends there, and it picks the On or Off texture.
	/// </summary>
	private bool ShareCheck;

	private UnityEngine.Texture2D ShareOff;

	private UnityEngine.Texture2D ShareOn;

	private bool storeCheck;

	private UnityEngine.Texture2D storeOff;

	private UnityEngine.Texture2D storeOn;

	private bool playCheck;

	private UnityEngine.Texture2D playOff;

	private UnityEngine.Texture2D playOn;

	private bool moreCheck;

	private UnityEngine.Texture2D moreOff;

	private UnityEngine.Texture2D moreOn;

	public UnityEngine.GUIStyle TextStyle;

	public UnityEngine.GUIStyle PlayGUIStyle;

	public UnityEngine.GUIStyle StoreGUIStyle;

	public UnityEngine.GUIStyle MoreGUIStyle;

	public UnityEngine.GUIStyle ShareGUIStyle;

	public UnityEngine.GUIStyle SoundGUIStyle;

	public UnityEngine.GUIStyle NextGUIStyle;

	public UnityEngine.GUIStyle PrevGUIStyle;

	public UnityEngine.AudioClip ClickSound;

	/// <summary>
	/// Together with showExit, this picks the screen in OnGUI: the main menu, the exit dialog, or
	/// the store when both are false.
	/// </summary>
	private bool showMainMenu;

	private bool showExit;

	private float Timer;

	private float Timer_Delay = 1;

	private AppLevelData AppLDATA;

	/// <summary>
	/// Guards the entry tweens so they start once, on the first MainMenu call, not on every GUI
	/// event.
	/// </summary>
	private bool animated;

	private bool SoundOn = true;

	public UnityEngine.GUIStyle BackBtnGUIStyle;

	public UnityEngine.GUIStyle TextGUIStyle;

	private UnityEngine.Texture2D MissilesTex;

	private UnityEngine.Texture2D RocketsTex;

	private UnityEngine.Texture2D GunTex;

	private UnityEngine.Texture2D DropBombsTex;

	private UnityEngine.Texture2D BigMissileTex;

	private UnityEngine.Texture2D DetailsBgTex;

	/// <summary>
	/// Rows are aircraft indexes matching Arr_Helicopters. The columns are the title, the
	/// description, the speed/range/weight values and the length/engine values, in the order
	/// StoreUI lays them out.
	/// </summary>
	public string[,] HelicopterDesc = new string[5, 4];

	private UnityEngine.Rect DialogBoxRect;

	private UnityEngine.Texture2D DialogBgTex;

	private UnityEngine.Texture2D ExitTex;

	public UnityEngine.GUIStyle YesBtnStyle;

	public UnityEngine.GUIStyle NoBtnStyle;

	/// <summary>
	/// Index into Arr_Helicopters of the entry on show, shared by the main menu, the store and the
	/// exit dialog.
	/// </summary>
	private int count = 0;

	/// <summary>
	/// Entry names double as PlayerPrefs keys, which hold 1 for unlocked and 0 for locked. Start
	/// reads the first five.
	/// </summary>
	public UnityEngine.GameObject[] Arr_Helicopters;

	/// <summary>
	/// Boxed int indexes of locked entries. Start fills it, and each unlock in StoreUI removes one.
	/// </summary>
	public System.Collections.ArrayList LockedArray;

	public UnityEngine.GUIStyle LockedTex;

	public UnityEngine.GUIStyle ShareToUnLockedTex;

	/// <summary>
	/// Order matters here. PlayerPrefs must be seeded before LockedArray is built, and the screen
	/// size must be read before PositionsAndTextureLoaded sizes DialogBoxRect from it.
	/// </summary>
	public virtual void Start()
	{
		AdsManager.ShowBanner();
		AdsManager.ShowAdmobInterstitial();
		w = UnityEngine.Screen.width;
		h = UnityEngine.Screen.height;
		AppLDATA = AppLevelData.GetInstance();
		LockedArray = new System.Collections.ArrayList();
		showMainMenu = true;
		showExit = false;
		count = 0;
		TextStyle.fontSize = AppLevelData.GetFontSize(34);
		// PlayerPrefs.GetInt yields 0 for a missing key, so this block runs only on the first
		// launch. It seeds the first aircraft key as unlocked, four others as locked and both
		// balances as 0.
		if (UnityEngine.PlayerPrefs.GetInt("FirstStart") == 0)
		{
			UnityEngine.PlayerPrefs.SetInt("Gunship", 1);
			UnityEngine.PlayerPrefs.SetInt("BlackHawk", 0);
			UnityEngine.PlayerPrefs.SetInt("Mi24", 0);
			UnityEngine.PlayerPrefs.SetInt("Tiger", 0);
			UnityEngine.PlayerPrefs.SetInt("F16", 0);
			UnityEngine.PlayerPrefs.SetInt("FirstStart", 1);
			UnityEngine.PlayerPrefs.SetInt("TotalDoller", 0);
			UnityEngine.PlayerPrefs.SetInt("TotalCoins", 0);
			UnityEngine.PlayerPrefs.Save();
		}
		// Index i goes into LockedArray when the key named after entry i reads 0. This needs at
		// least five entries in Arr_Helicopters.
		for (int i = 0; i < 5; i++)
		{
			if (UnityEngine.PlayerPrefs.GetInt(Arr_Helicopters[i].name) == 0)
			{
				LockedArray.Add(i);
			}
		}
		// Only entry count (0 at this point) stays active, and Update turns it on again each
		// frame.
		for (int i = 0; i < Arr_Helicopters.Length; i++)
		{
			if (i != count)
			{
				Arr_Helicopters[i].SetActive(false);
			}
		}
		// The chosen entry's name goes into the static AppLevelData.PlayerHelicopter, where other
		// code can read it.
		AppLevelData.PlayerHelicopter = Arr_Helicopters[count].name;
		PositionsAndTextureLoaded();
		HelicopterDetails();
		// Buttons begin off screen, at a negative x or at 1.25 of the height, so a tween can slide
		// them in. On a 1920x1080 screen StoreBtnRect starts at y 1350, below the bottom edge at
		// 1080.
		ShareBtnRect = new LTRect(w * -0.25f, h * 0.74f, w * 0.1f, h * 0.14f);
		StoreBtnRect = new LTRect(w * 0.01f, h * 1.25f, w * 0.17f, h * 0.19f);
		MoreBtnRect = new LTRect(w * 1.25f, h * 0.74f, w * 0.1f, h * 0.14f);
		PlayBtnRect = new LTRect(w * 0.65f, h * 1.25f, w * 0.32f, h * 0.2f);
		PlayBtnRect = new LTRect(w * 0.831f, h * 1.25f, 150, 130);
		SoundBtnRect = new LTRect(w * -0.25f, h * 0.02f, w * 0.1f, h * 0.1f);
		// storeRect, shareRect and moreRect are in screen pixels for touch hit-testing. shareRect,
		// moreRect and playRect are never assigned, so they stay as zero rects.
		storeRect = new UnityEngine.Rect(w * 0.02f, h * 0.03f, w * 0.1f, h * 0.4f);
		ShareCheck = false;
		storeCheck = false;
		playCheck = false;
		moreCheck = false;
	}

	public virtual void Update()
	{
		// Activating the current entry every frame is what makes a newly chosen model appear,
		// because the loops in StoreUI only turn the other entries off.
		Arr_Helicopters[count].SetActive(true);
		// Escape, which is also the Android back key in Unity, opens the exit dialog from any
		// screen and hides the four menu objects behind it.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
		{
			showMainMenu = false;
			showExit = true;
			Play.SetActive(false);
			more1.SetActive(false);
			share1.SetActive(false);
			store1.SetActive(false);
		}
	}

	public virtual void OnGUI()
	{
		// Exactly one screen is drawn per GUI event. The store is the fallback when neither the
		// menu flag nor the exit flag is set.
		if (showMainMenu)
		{
			MainMenu();
		}
		else if (!showMainMenu && showExit)
		{
			ExitDialog();
		}
		else
		{
			StoreUI();
		}
	}

	public virtual void MainMenu()
	{
		// Balances are read from PlayerPrefs on every GUI event, so a purchase shows at once.
		UnityEngine.GUI.Label(new UnityEngine.Rect(w * 0.72f, h * 0.05f, w * 0.2f, h * 0.2f), "Total Dollers $" + UnityEngine.PlayerPrefs.GetInt("TotalDoller"), TextStyle);
		UnityEngine.GUI.Label(new UnityEngine.Rect(w * 0.72f, h * 0.1f, w * 0.2f, h * 0.2f), "Total Coins: " + UnityEngine.PlayerPrefs.GetInt("TotalCoins"), TextStyle);
		// Touches are handled inside OnGUI, which can run several times per frame. The Check flags
		// keep a held touch from firing its action again until it ends.
		foreach (UnityEngine.Touch touch in UnityEngine.Input.touches)
		{
			if (touch.phase == UnityEngine.TouchPhase.Stationary)
			{
				if (shareRect.Contains(touch.position) && !ShareCheck)
				{
					ShareCheck = true;
					audio.PlayOneShot(ClickSound);
					SocialNetworks.ShareURL("Gunship AirStrike", "https://store.example/apps/details?id=com.example.gunshipairstrike");
				}
				// In touch coordinates, storeRect spans 3% to 43% of the height from the bottom.
				// On 1920x1080 that is x 38 to 230 and y 32 to 464 from the bottom, covering the
				// store button once it tweens to 78%–97% from the top.
				if (storeRect.Contains(touch.position) && !storeCheck)
				{
					storeCheck = true;
					audio.PlayOneShot(ClickSound);
					Arr_Helicopters[count].SetActive(false);
					// Entering the store resets count to 0 and clears showMainMenu. With showExit
					// still false, the next OnGUI draws StoreUI.
					count = 0;
					showMainMenu = false;
				}
				if (moreRect.Contains(touch.position) && !moreCheck)
				{
					moreCheck = true;
					audio.PlayOneShot(ClickSound);
					UnityEngine.Application.OpenURL("https://store.example/apps/developer?id=Example+Studio");
				}
			}
			else if (touch.phase == UnityEngine.TouchPhase.Ended)
			{
				// Lifting a touch inside a hit rect clears that button's pressed flag, so the
				// button can fire again.
				if (shareRect.Contains(touch.position))
				{
					ShareCheck = false;
				}
				if (storeRect.Contains(touch.position))
				{
					storeCheck = false;
				}
				if (playRect.Contains(touch.position))
				{
					playCheck = false;
				}
				if (moreRect.Contains(touch.position))
				{
					moreCheck = false;
				}
			}
		}
		// Each button draws its On texture while pressed and its Off texture otherwise.
		if (!ShareCheck)
		{
			UnityEngine.GUI.DrawTexture(ShareBtnRect.rect, ShareOff);
		}
		else
		{
			UnityEngine.GUI.DrawTexture(ShareBtnRect.rect, ShareOn);
		}
		if (!storeCheck)
		{
			UnityEngine.GUI.DrawTexture(StoreBtnRect.rect, storeOff);
		}
		else
		{
			UnityEngine.GUI.DrawTexture(StoreBtnRect.rect, storeOn);
		}
		if (!playCheck)
		{
			UnityEngine.GUI.DrawTexture(PlayBtnRect.rect, playOff);
		}
		else
		{
			UnityEngine.GUI.DrawTexture(PlayBtnRect.rect, playOn);
		}
		if (!moreCheck)
		{
			UnityEngine.GUI.DrawTexture(MoreBtnRect.rect, moreOff);
		}
		else
		{
			UnityEngine.GUI.DrawTexture(MoreBtnRect.rect, moreOn);
		}
		if (!animated)
		{
			animated = true;
			// Over one second with ease-out, the store button rises from 1.25 to 0.78 of the
			// height, and the sound button slides from -0.25 to 0.02 of the width. For example, on
			// a screen 1080 pixels high the store button moves from 1350 to 842.4.
			LeanTween.move(StoreBtnRect, new UnityEngine.Vector2(StoreBtnRect.x, h * 0.78f), 1).setEase(LeanTweenType.easeOutQuad);
			LeanTween.move(SoundBtnRect, new UnityEngine.Vector2(w * 0.02f, SoundBtnRect.y), 1).setEase(LeanTweenType.easeOutQuad);
		}
		// GUI.Button returns true when a click is released inside the rect. The toggle pauses or
		// resumes all audio through AudioListener.pause and swaps the button background loaded
		// from Resources.
		if (UnityEngine.GUI.Button(SoundBtnRect.rect, string.Empty, SoundGUIStyle))
		{
			audio.PlayOneShot(ClickSound);
			if (SoundOn)
			{
				SoundOn = false;
				UnityEngine.AudioListener.pause = true;
				SoundGUIStyle.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/sound_off");
			}
			else
			{
				SoundOn = true;
				UnityEngine.AudioListener.pause = false;
				SoundGUIStyle.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/sound_on");
			}
		}
		if ((count != 0) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.4f, UnityEngine.Screen.width * 0.1f, UnityEngine.Screen.height * 0.2f), string.Empty, PrevGUIStyle))
		{
			// Steps down past locked entries. For example, from count 3 with index 2 locked, it
			// lands on 1. Below 0 the loop wraps to 4, so it ends only if some index is unlocked.
			if (count > 0)
			{
				count--;
			}
			else
			{
				count = Arr_Helicopters.Length;
			}
			while (islocked(count))
			{
				if (count > 0)
				{
					count--;
				}
				else
				{
					count = 4;
				}
			}
			// Only the new choice stays active, and its name becomes the player's aircraft.
			for (int i = 0; i < Arr_Helicopters.Length; i++)
			{
				if (i != count)
				{
					Arr_Helicopters[i].SetActive(false);
				}
				else
				{
					Arr_Helicopters[i].SetActive(true);
				}
			}
			AppLevelData.PlayerHelicopter = Arr_Helicopters[count].name;
		}
		// The Next button hides at the last unlocked entry, where every entry after count is locked.
		if (!System.Linq.Enumerable.All(System.Linq.Enumerable.Range(count + 1, Arr_Helicopters.Length - count - 1), islocked) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.85f, UnityEngine.Screen.height * 0.4f, UnityEngine.Screen.width * 0.1f, UnityEngine.Screen.height * 0.2f), string.Empty, NextGUIStyle))
		{
			// The Next button is drawn only when some later index is unlocked. At the last index
			// Enumerable.Range is empty, All returns true, and the button hides. Forward steps
			// skip locked entries: from count 1 with 2 and 3 locked, it lands on 4.
			if (count < 4)
			{
				count++;
			}
			else
			{
				count = 0;
			}
			// Past index 4 the search wraps to 0.
			while (islocked(count))
			{
				if (count < 4)
				{
					count++;
				}
				else
				{
					count = 0;
				}
			}
			for (int i = 0; i < Arr_Helicopters.Length; i++)
			{
				if (i != count)
				{
					Arr_Helicopters[i].SetActive(false);
				}
				else
				{
					Arr_Helicopters[i].SetActive(true);
				}
			}
			AppLevelData.PlayerHelicopter = Arr_Helicopters[count].name;
		}
	}

	public virtual void more()
	{
		UnityEngine.Application.OpenURL("https://store.example/apps/developer?id=Sample+Studio");
	}

	public virtual void store()
	{
		// Hides the four menu objects without changing showMainMenu or count.
		Play.SetActive(false);
		more1.SetActive(false);
		share1.SetActive(false);
		store1.SetActive(false);
	}

	public virtual void play()
	{
		UnityEngine.Application.LoadLevel("SelectionMenu");
		audio.PlayOneShot(ClickSound);
	}

	public virtual void share()
	{
		SocialNetworks.ShareURL("Gunship Counter Battle 3D", "https://store.example/apps/details?id=com.example.gunship.counter.battle3d");
	}

	/// <summary>
	/// Here Prev and Next step through every entry, locked ones included, so a locked model can be
	/// shown with its price. Browsing does not change PlayerHelicopter.
	/// </summary>
	public virtual void StoreUI()
	{
		// Only the balance that the shown entry is priced in is drawn: dollars for indexes 1 and
		// 2, coins for index 4.
		if ((count == 1) || (count == 2))
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect(w * 0.72f, h * 0.05f, w * 0.2f, h * 0.2f), "Total Dollers $" + UnityEngine.PlayerPrefs.GetInt("TotalDoller"), TextStyle);
		}
		else if (count == 4)
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect(w * 0.72f, h * 0.05f, w * 0.2f, h * 0.2f), "Total Coins: " + UnityEngine.PlayerPrefs.GetInt("TotalCoins"), TextStyle);
		}
		// The rank, looked up by the shown entry's name, picks the weapon icon layout.
		// object.Equals on boxed values matches only when the stored rank is an int equal to the
		// literal. Ranks 4 and 5 share the full five-icon layout.
		if (object.Equals(AppLevelData.HelicoptersRank[Arr_Helicopters[count].name], 1))
		{
			Play.SetActive(false);
			more1.SetActive(false);
			share1.SetActive(false);
			store1.SetActive(false);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.71f, h * 0.81f, w * 0.1f, h * 0.1f), RocketsTex);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.82f, h * 0.81f, w * 0.09f, h * 0.1f), GunTex);
		}
		else if (object.Equals(AppLevelData.HelicoptersRank[Arr_Helicopters[count].name], 2))
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.655f, h * 0.81f, w * 0.1f, h * 0.1f), DropBombsTex);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.765f, h * 0.81f, w * 0.1f, h * 0.1f), RocketsTex);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.875f, h * 0.81f, w * 0.09f, h * 0.1f), GunTex);
		}
		else if (object.Equals(AppLevelData.HelicoptersRank[Arr_Helicopters[count].name], 3))
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.765f, h * 0.76f, w * 0.1f, h * 0.1f), MissilesTex);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.655f, h * 0.88f, w * 0.1f, h * 0.1f), DropBombsTex);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.765f, h * 0.88f, w * 0.1f, h * 0.1f), RocketsTex);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.875f, h * 0.88f, w * 0.09f, h * 0.1f), GunTex);
		}
		else if (object.Equals(AppLevelData.HelicoptersRank[Arr_Helicopters[count].name], 4) ||
			object.Equals(AppLevelData.HelicoptersRank[Arr_Helicopters[count].name], 5))
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.71f, h * 0.76f, w * 0.1f, h * 0.1f), MissilesTex);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.82f, h * 0.76f, w * 0.1f, h * 0.1f), BigMissileTex);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.655f, h * 0.88f, w * 0.1f, h * 0.1f), DropBombsTex);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.765f, h * 0.88f, w * 0.1f, h * 0.1f), RocketsTex);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(w * 0.875f, h * 0.88f, w * 0.09f, h * 0.1f), GunTex);
		}
		// The Back button uses w for its height too, so it keeps a 10:3 shape. It returns to the
		// main menu, resets count and PlayerHelicopter to entry 0, clears the pressed flags and
		// shows the menu objects again.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(w * 0.05f, w * 0.025f, w * 0.25f, w * 0.075f), string.Empty, BackBtnGUIStyle))
		{
			showMainMenu = true;
			Arr_Helicopters[count].SetActive(false);
			count = 0;
			AppLevelData.PlayerHelicopter = Arr_Helicopters[count].name;
			ShareCheck = false;
			storeCheck = false;
			playCheck = false;
			moreCheck = false;
			Play.SetActive(true);
			more1.SetActive(true);
			share1.SetActive(true);
			store1.SetActive(true);
		}
		// BeginGroup makes the rects inside it relative to groupRect and clips to it. On 1920x1080
		// the group is 1190.4 by 270, placed at (38.4, 788.4).
		UnityEngine.Rect groupRect = new UnityEngine.Rect(w * 0.02f, h * 0.73f, w * 0.62f, h * 0.25f);
		UnityEngine.GUI.BeginGroup(groupRect);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, groupRect.width, groupRect.height), DetailsBgTex);
		// TextGUIStyle is shared and changed before each label, so each label takes its size and
		// color from the settings just above it.
		TextGUIStyle.fontSize = AppLevelData.GetFontSize(33);
		TextGUIStyle.normal.textColor = new UnityEngine.Color(0.03f, 0.74f, 0.01f, 1);
		UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.01f, groupRect.height * 0.07f, groupRect.width, groupRect.height), HelicopterDesc[count, 0], TextGUIStyle);
		TextGUIStyle.fontSize = AppLevelData.GetFontSize(42);
		TextGUIStyle.normal.textColor = UnityEngine.Color.white;
		UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.02f, groupRect.height * 0.21f, groupRect.width * 0.45f, groupRect.height), HelicopterDesc[count, 1], TextGUIStyle);
		TextGUIStyle.normal.textColor = new UnityEngine.Color(0.03f, 0.7f, 0.01f, 1);
		// These headings sit at 50% of the group height, level with the column 2 and column 3
		// values of HelicopterDesc drawn at the same height.
		UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.02f, groupRect.height * 0.5f, groupRect.width, groupRect.height), "Top Speed: \nRange: \nWeight: ", TextGUIStyle);
		UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.51f, groupRect.height * 0.5f, groupRect.width, groupRect.height), "Length: \nEngine: \n", TextGUIStyle);
		TextGUIStyle.normal.textColor = UnityEngine.Color.white;
		UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.25f, groupRect.height * 0.5f, groupRect.width, groupRect.height), HelicopterDesc[count, 2], TextGUIStyle);
		UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.73f, groupRect.height * 0.5f, groupRect.width, groupRect.height), HelicopterDesc[count, 3], TextGUIStyle);
		// Price rows appear only for a locked entry on show: the key for index 1 must read 0 while
		// count is 1, and the same holds for indexes 2 to 4.
		if (UnityEngine.PlayerPrefs.GetInt("BlackHawk") == 0 && count == 1)
		{
			TextGUIStyle.fontStyle = UnityEngine.FontStyle.Bold;
			TextGUIStyle.fontSize = AppLevelData.GetFontSize(26);
			TextGUIStyle.normal.textColor = new UnityEngine.Color(0.89f, 0.57f, 0.2f);
			UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.51f, groupRect.height * 0.75f, groupRect.width, groupRect.height), "Price: ", TextGUIStyle);
			TextGUIStyle.normal.textColor = UnityEngine.Color.white;
			UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.73f, groupRect.height * 0.75f, groupRect.width, groupRect.height), "$500", TextGUIStyle);
		}
		if (UnityEngine.PlayerPrefs.GetInt("Mi24") == 0 && count == 2)
		{
			TextGUIStyle.fontStyle = UnityEngine.FontStyle.Bold;
			TextGUIStyle.fontSize = AppLevelData.GetFontSize(26);
			TextGUIStyle.normal.textColor = new UnityEngine.Color(0.89f, 0.57f, 0.2f);
			UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.51f, groupRect.height * 0.75f, groupRect.width, groupRect.height), "Price: ", TextGUIStyle);
			TextGUIStyle.normal.textColor = UnityEngine.Color.white;
			UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.73f, groupRect.height * 0.75f, groupRect.width, groupRect.height), "$1000", TextGUIStyle);
		}
		if (UnityEngine.PlayerPrefs.GetInt("Tiger") == 0 && count == 3)
		{
			TextGUIStyle.fontStyle = UnityEngine.FontStyle.Bold;
			TextGUIStyle.fontSize = AppLevelData.GetFontSize(26);
			TextGUIStyle.normal.textColor = new UnityEngine.Color(0.89f, 0.57f, 0.2f);
			UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.51f, groupRect.height * 0.75f, groupRect.width, groupRect.height), "Price: ", TextGUIStyle);
			// For index 3 the price slot is a Share button whose click result is not read.
			// Unlocking happens through the large button below.
			UnityEngine.GUI.Button(new UnityEngine.Rect(groupRect.width * 0.73f, groupRect.height * 0.75f, groupRect.width, groupRect.height), "Share ", TextGUIStyle);
		}
		if (UnityEngine.PlayerPrefs.GetInt("F16") == 0 && count == 4)
		{
			TextGUIStyle.fontStyle = UnityEngine.FontStyle.Bold;
			TextGUIStyle.fontSize = AppLevelData.GetFontSize(26);
			TextGUIStyle.normal.textColor = new UnityEngine.Color(0.89f, 0.57f, 0.2f);
			UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.51f, groupRect.height * 0.75f, groupRect.width, groupRect.height), "Price: ", TextGUIStyle);
			TextGUIStyle.normal.textColor = UnityEngine.Color.white;
			UnityEngine.GUI.Label(new UnityEngine.Rect(groupRect.width * 0.73f, groupRect.height * 0.75f, groupRect.width, groupRect.height), "1000 Coins", TextGUIStyle);
		}
		UnityEngine.GUI.EndGroup();
		// The large lock button sits over the model when the shown entry is locked. Each branch of
		// the else-if chain needs a different count, so at most one is drawn.
		if ((UnityEngine.PlayerPrefs.GetInt("BlackHawk") == 0 && count == 1) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.4f, UnityEngine.Screen.height * 0.35f, UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.26f), string.Empty, LockedTex))
		{
			// A balance of at least 500 unlocks it. With 700 the purchase leaves 200.
			if (UnityEngine.PlayerPrefs.GetInt("TotalDoller") >= 500)
			{
				// Deducts the price, marks the key unlocked, saves, and then removes count from
				// LockedArray, so the main menu's Prev and Next can land on this entry without a
				// restart.
				UnityEngine.PlayerPrefs.SetInt("TotalDoller", UnityEngine.PlayerPrefs.GetInt("TotalDoller") - 500);
				UnityEngine.PlayerPrefs.SetInt("BlackHawk", 1);
				UnityEngine.PlayerPrefs.Save();
				LockedArray.RemoveAt(LockedArray.IndexOf(count));
			}
		}
		else if ((UnityEngine.PlayerPrefs.GetInt("Mi24") == 0 && count == 2) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.4f, UnityEngine.Screen.height * 0.35f, UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.26f), string.Empty, LockedTex))
		{
			if (UnityEngine.PlayerPrefs.GetInt("TotalDoller") >= 1000)
			{
				UnityEngine.PlayerPrefs.SetInt("TotalDoller", UnityEngine.PlayerPrefs.GetInt("TotalDoller") - 1000);
				UnityEngine.PlayerPrefs.SetInt("Mi24", 1);
				UnityEngine.PlayerPrefs.Save();
				LockedArray.RemoveAt(LockedArray.IndexOf(count));
			}
		}
		else if ((UnityEngine.PlayerPrefs.GetInt("Tiger") == 0 && count == 3) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.4f, UnityEngine.Screen.height * 0.35f, UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.26f), string.Empty, ShareToUnLockedTex))
		{
			// The share call and setting the key to 1 happen in the same click, with no balance
			// check.
			SocialNetworks.ShareURL("Gunship AirStrike", "https://store.example/apps/details?id=com.example.gunshipairstrike");
			UnityEngine.PlayerPrefs.SetInt("Tiger", 1);
			UnityEngine.PlayerPrefs.Save();
			LockedArray.RemoveAt(LockedArray.IndexOf(count));
		}
		else if ((UnityEngine.PlayerPrefs.GetInt("F16") == 0 && count == 4) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.4f, UnityEngine.Screen.height * 0.35f, UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.26f), string.Empty, LockedTex))
		{
			// Coins are a separate balance from dollars. 1000 coins are enough, and 1001 coins
			// leave 1.
			if (UnityEngine.PlayerPrefs.GetInt("TotalCoins") >= 1000)
			{
				// Same deduct, unlock, save and remove sequence as the dollar purchases, applied
				// to TotalCoins.
				UnityEngine.PlayerPrefs.SetInt("TotalCoins", UnityEngine.PlayerPrefs.GetInt("TotalCoins") - 1000);
				UnityEngine.PlayerPrefs.SetInt("F16", 1);
				UnityEngine.PlayerPrefs.Save();
				LockedArray.RemoveAt(LockedArray.IndexOf(count));
			}
		}
		// In the store, Prev and Next move one step without skipping locked entries and stop at
		// the ends instead of wrapping. They only turn the other entries off, because Update
		// activates the new one.
		if ((count != 0) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.4f, UnityEngine.Screen.width * 0.1f, UnityEngine.Screen.height * 0.2f), string.Empty, PrevGUIStyle))
		{
			if (count > 0)
			{
				count--;
			}
			for (int i = 0; i < Arr_Helicopters.Length; i++)
			{
				if (i != count)
				{
					Arr_Helicopters[i].SetActive(false);
				}
			}
		}
		// Hidden on the last index, Length - 1. With five entries, that is count 4.
		if ((count != Arr_Helicopters.Length - 1) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.85f, UnityEngine.Screen.height * 0.4f, UnityEngine.Screen.width * 0.1f, UnityEngine.Screen.height * 0.2f), string.Empty, NextGUIStyle))
		{
			if (count < 4)
			{
				count++;
			}
			for (int i = 0; i < Arr_Helicopters.Length; i++)
			{
				if (i != count)
				{
					Arr_Helicopters[i].SetActive(false);
				}
			}
		}
	}

	public virtual void ExitDialog()
	{
		// The full-screen background is drawn first so it sits under the dialog. DialogBoxRect was
		// sized once, in PositionsAndTextureLoaded.
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, w, h), DialogBgTex);
		UnityEngine.GUI.BeginGroup(DialogBoxRect);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, DialogBoxRect.width, DialogBoxRect.height), ExitTex);
		// Button rects are relative to the group, and their heights use the box width. On
		// 1920x1080 the box is 1344 by 672, so each button is 268.8 by 134.4.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(DialogBoxRect.width * 0.25f, DialogBoxRect.height * 0.5f, DialogBoxRect.width * 0.2f, DialogBoxRect.width * 0.1f), string.Empty, YesBtnStyle))
		{
			// Application.Quit ends the app on a device and does nothing in the Editor.
			UnityEngine.Application.Quit();
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(DialogBoxRect.width * 0.53f, DialogBoxRect.height * 0.5f, DialogBoxRect.width * 0.2f, DialogBoxRect.width * 0.1f), string.Empty, NoBtnStyle))
		{
			showMainMenu = true;
			showExit = false;
			// The dialog may have been opened from the store, so the chosen aircraft comes back and the
			// store button is released.
			Arr_Helicopters[count].SetActive(false);
			// count is restored by name from PlayerHelicopter, which the store's Back button
			// resets to entry 0.
			count = System.Array.FindIndex(Arr_Helicopters, helicopter => helicopter.name == AppLevelData.PlayerHelicopter);
			Arr_Helicopters[count].SetActive(true);
			storeCheck = false;
			Play.SetActive(true);
			more1.SetActive(true);
			share1.SetActive(true);
			store1.SetActive(true);
		}
		UnityEngine.GUI.EndGroup();
	}

	/// <summary>
	/// Must run before the first OnGUI, since that draws the styles and textures loaded here from
	/// Resources. Resources.Load returns null for a missing path, and the cast lets that null
	/// through.
	/// </summary>
	public virtual void PositionsAndTextureLoaded()
	{
		PlayGUIStyle.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/play_off");
		MoreGUIStyle.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/more_off");
		ShareGUIStyle.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/share_off");
		SoundGUIStyle.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/sound_on");
		NextGUIStyle.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/Next_off");
		NextGUIStyle.hover.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/Next_on");
		NextGUIStyle.active.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/Next_on");
		PrevGUIStyle.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/Prev_off");
		PrevGUIStyle.hover.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/Prev_on");
		PrevGUIStyle.active.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/Prev_on");
		BackBtnGUIStyle.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("SelectionMenu/back_off");
		BackBtnGUIStyle.hover.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("SelectionMenu/back_on");
		BackBtnGUIStyle.active.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("SelectionMenu/back_on");
		MissilesTex = (UnityEngine.Texture2D)UnityEngine.Resources.Load("StoreMenu/Missils_icon");
		RocketsTex = (UnityEngine.Texture2D)UnityEngine.Resources.Load("StoreMenu/BigGun_Icons");
		GunTex = (UnityEngine.Texture2D)UnityEngine.Resources.Load("StoreMenu/Gun_Icon");
		DropBombsTex = (UnityEngine.Texture2D)UnityEngine.Resources.Load("StoreMenu/DropBombs_icon");
		BigMissileTex = (UnityEngine.Texture2D)UnityEngine.Resources.Load("StoreMenu/Big_Missile_Icon");
		DetailsBgTex = (UnityEngine.Texture2D)UnityEngine.Resources.Load("StoreMenu/store_dialog");
		LockedTex.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("StoreMenu/Locklarge");
		ShareToUnLockedTex.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("StoreMenu/ShareToUnlock");
		// Centers a box sized from the width alone, 0.7w by 0.35w. On 1920x1080 it is 1344 by 672,
		// at x 288 and y 540 - 336 = 204.
		DialogBoxRect = new UnityEngine.Rect(w * 0.5f - w * 0.35f, h * 0.5f - w * 0.175f, w * 0.7f, w * 0.35f);
		DialogBgTex = (UnityEngine.Texture2D)UnityEngine.Resources.Load("GamePlay/dialog_bg");
		ExitTex = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/Exit_title");
		YesBtnStyle.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/tick_off");
		YesBtnStyle.hover.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/tick_on");
		YesBtnStyle.active.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/tick_on");
		NoBtnStyle.normal.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/cross_off");
		NoBtnStyle.hover.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/cross_on");
		NoBtnStyle.active.background = (UnityEngine.Texture2D)UnityEngine.Resources.Load("MainMenu/cross_on");
	}

	/// <summary>
	/// Row order must match Arr_Helicopters, because StoreUI reads the row at count. Columns 2 and
	/// 3 use \n so each value lines up with the heading drawn beside it.
	/// </summary>
	public virtual void HelicopterDetails()
	{
		HelicopterDesc[0, 0] = "Apache";

		HelicopterDesc[0, 1] = "Apache is a four-blade, twin-engine attack helicopter with tailwheel-type \nlanding gear arrangement.";

		HelicopterDesc[0, 2] = "293 km/h \n2220 km \n4,218 kg";

		HelicopterDesc[0, 3] = "18 \nTurboshaft";


		HelicopterDesc[1, 0] = "Black Hawk";

		HelicopterDesc[1, 1] = "The Sikorsky UH-60 Black Hawk is a four-bladed,twin-engine, medium-lift \nutility helicopter.";

		HelicopterDesc[1, 2] = "294 km/h \n2,220 km \n4,819 kg";

		HelicopterDesc[1, 3] = "19.76 m\nT700";


		HelicopterDesc[2, 0] = "Mi-24";

		HelicopterDesc[2, 1] = "The Mi-24 is a large helicopter gunship, attack helicopter and low-capacity\ntroop transport.";

		HelicopterDesc[2, 2] = "332 km/h \n450 km \n8,500 kg";

		HelicopterDesc[2, 3] = "17\nLHTEC T800";


		HelicopterDesc[3, 0] = "Tiger";

		HelicopterDesc[3, 1] = "The Eurocopter Tiger is four-bladed, twin-engined attack helicopter which\nfirst entered service in 2003. In Germany it's known as Tiger.";

		HelicopterDesc[3, 2] = "290 km/h \n800 km \n3060 kg";

		HelicopterDesc[3, 3] = "16 m \nMTR-390";


		HelicopterDesc[4, 0] = "F-16";

		HelicopterDesc[4, 1] = "F-16 Fighting Falcon is a single-engine multirole fighter aircraft \noriginally developed by General Dynamics.";

		HelicopterDesc[4, 2] = "2175 km/h \n4220 km \n8570 kg";

		HelicopterDesc[4, 3] = "15 m \nF110-GE-100";
	}

	public virtual bool islocked(int index)
	{
		// ArrayList.Contains compares with Equals, so a boxed int in the list matches the int
		// argument. This method also serves as the Func<int, bool> in the Next button's All check.
		return LockedArray.Contains(index);
	}
}
