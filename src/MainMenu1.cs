/*
 * Runs an immediate-mode GUI menu with three views, chosen each frame by the showMainMenu and
 * showExit flags: the main menu, an exit dialog, and a store that lists aircraft with their stats
 * and prices. Start must run first, because it caches the screen size, seeds PlayerPrefs on first
 * launch, fills LockedArray with the indices whose PlayerPrefs flag is 0, loads textures and the
 * description table, and places the button rects. The shared index count picks the visible entry
 * of Arr_Helicopters and the row of HelicopterDesc. Main menu navigation skips locked indices and
 * publishes the chosen name to AppLevelData.PlayerHelicopter. Store purchases write the
 * PlayerPrefs flag and drop the index from LockedArray together.
 */
using System.Collections;
[System.Serializable]
public class MainMenu1 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Screen width in pixels, read once in Start; every rect built from w and h keeps that
    /// resolution afterwards.
    /// </summary>
    private int w;

    private int h;

    public UnityEngine.GameObject Play;

    public UnityEngine.GameObject more1;

    public UnityEngine.GameObject share1;

    public UnityEngine.GameObject store1;

    /// <summary>
    /// LeanTween animates the position of these LTRects; GUI code draws their current .rect each
    /// frame.
    /// </summary>
    private LTRect PlayBtnRect;

    private LTRect StoreBtnRect;

    private LTRect ShareBtnRect;

    private LTRect MoreBtnRect;

    private LTRect SoundBtnRect;

    /// <summary>
    /// Touch hit regions, tested against Touch.position, which has its origin at the bottom-left of
    /// the screen, unlike GUI rects, which start at the top-left.
    /// </summary>
    private UnityEngine.Rect playRect;

    private UnityEngine.Rect storeRect;

    private UnityEngine.Rect shareRect;

    private UnityEngine.Rect moreRect;

    /// <summary>
    /// Each *Check flag marks a button as held: it turns true when a stationary touch first fires
    /// the action and turns false only when a touch ends inside the same rect, so holding a finger
    /// fires the action once.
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

    private bool showMainMenu;

    private bool showExit;

    private float Timer;

    private float Timer_Delay = 1;

    private AppLevelData AppLDATA;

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
    /// One row per aircraft index, in the same order as Arr_Helicopters: column 0 is the title, 1
    /// the description, 2 the values for speed, range and weight, and 3 the values for length and
    /// engine.
    /// </summary>
    public string[,] HelicopterDesc = new string[5, 4];

    private UnityEngine.Rect DialogBoxRect;

    private UnityEngine.Texture2D DialogBgTex;

    private UnityEngine.Texture2D ExitTex;

    public UnityEngine.GUIStyle YesBtnStyle;

    public UnityEngine.GUIStyle NoBtnStyle;

    /// <summary>
    /// Index of the displayed aircraft, used for both Arr_Helicopters and HelicopterDesc.
    /// </summary>
    private int count;

    public UnityEngine.GameObject[] Arr_Helicopters;

    /// <summary>
    /// Boxed int indices of locked aircraft; islocked compares by value, so an int index matches
    /// the entries added in Start.
    /// </summary>
    public System.Collections.ArrayList LockedArray;

    public UnityEngine.GUIStyle LockedTex;

    public UnityEngine.GUIStyle ShareToUnLockedTex;

    /// <summary>
    /// Sets up all shared state before the first OnGUI, so the GUI methods can rely on the rects,
    /// textures and LockedArray existing.
    /// </summary>
    public virtual void Start()
    {
        AdsManager.ShowBanner();
        AdsManager.ShowAdmobInterstitial();
        this.w = UnityEngine.Screen.width;
        this.h = UnityEngine.Screen.height;
        this.AppLDATA = AppLevelData.GetInstance();
        this.LockedArray = new System.Collections.ArrayList();
        this.showMainMenu = true;
        this.showExit = false;
        this.count = 0;
        this.TextStyle.fontSize = AppLevelData.GetFontSize(34);
        // GetInt returns 0 for a key that is missing, so this block runs only on the first launch:
        // it unlocks the key for index 0, locks the other four keys and zeroes both balances.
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
        // Reads exactly five entries, so Arr_Helicopters needs at least five, and their GameObject
        // names serve as the PlayerPrefs keys.
        for (int i = 0; i < 5; i++)
        {
            if (UnityEngine.PlayerPrefs.GetInt(this.Arr_Helicopters[i].name) == 0) this.LockedArray.Add(i);
        }
        // Leaves only entry count (0 at this point) active, so exactly one aircraft shows on
        // screen.
        for (int i = 0; i < this.Arr_Helicopters.Length; i++)
        {
            if (i != this.count) this.Arr_Helicopters[i].SetActive(false);
        }
        AppLevelData.PlayerHelicopter = this.Arr_Helicopters[this.count].name;
        this.PositionsAndTextureLoaded();
        this.HelicopterDetails();
        // The share and more rects start off-screen to the left and right, and the store and play
        // rects start below the bottom edge; MainMenu tweens only the store and sound rects into
        // view.
        this.ShareBtnRect = new LTRect(this.w * -0.25f, this.h * 0.74f, this.w * 0.1f, this.h * 0.14f);
        this.StoreBtnRect = new LTRect(this.w * 0.01f, this.h * 1.25f, this.w * 0.17f, this.h * 0.19f);
        this.MoreBtnRect = new LTRect(this.w * 1.25f, this.h * 0.74f, this.w * 0.1f, this.h * 0.14f);
        this.PlayBtnRect = new LTRect(this.w * 0.65f, this.h * 1.25f, this.w * 0.32f, this.h * 0.2f);
        // This second assignment replaces the line above, so the play rect is a fixed 150 by 130
        // pixels; at w = 1920 its left edge is at 0.831 * 1920 = 1595.5.
        this.PlayBtnRect = new LTRect(this.w * 0.831f, this.h * 1.25f, 150, 130);
        this.SoundBtnRect = new LTRect(this.w * -0.25f, this.h * 0.02f, this.w * 0.1f, this.h * 0.1f);
        // This rect covers the store button's final position in touch coordinates: at h = 1080 the
        // button is tweened to a top of 842.4 and a bottom of 1047.6 in GUI space, which is 32.4
        // to 237.6 from the bottom, and storeRect spans 32.4 to 464.4.
        this.storeRect = new UnityEngine.Rect(this.w * 0.02f, this.h * 0.03f, this.w * 0.1f, this.h * 0.4f);
        this.ShareCheck = false;
        this.storeCheck = false;
        this.playCheck = false;
        this.moreCheck = false;
    }

    public virtual void Update()
    {
        // Re-activates the current aircraft every frame; the store's prev/next buttons only
        // deactivate the others, so the newly chosen entry appears through this line on the
        // following frame.
        this.Arr_Helicopters[this.count].SetActive(true);
        // Escape works from any view: it shows the exit dialog and hides the four button objects
        // until "No" restores them.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
        {
            this.showMainMenu = false;
            this.showExit = true;
            this.Play.SetActive(false);
            this.more1.SetActive(false);
            this.share1.SetActive(false);
            this.store1.SetActive(false);
        }
    }

    public virtual void OnGUI()
    {
        // The store view is the remaining case, shown when both flags are false, which is what the
        // store touch and the dialog's flags produce.
        if (this.showMainMenu) this.MainMenu(); else if (!this.showMainMenu && this.showExit) ExitDialog(); else this.StoreUI();
    }

    /// <summary>
    /// Draws the balances, handles the touch buttons, runs the entry tweens once, then draws the
    /// sound toggle and the prev/next arrows that move between unlocked aircraft.
    /// </summary>
    public virtual void MainMenu()
    {
        // The balances are read from PlayerPrefs on each GUI call, so purchases show up at once.
        UnityEngine.GUI.Label(new UnityEngine.Rect(this.w * 0.72f, this.h * 0.05f, this.w * 0.2f, this.h * 0.2f), "Total Dollers $" + UnityEngine.PlayerPrefs.GetInt("TotalDoller"), this.TextStyle);
        UnityEngine.GUI.Label(new UnityEngine.Rect(this.w * 0.72f, this.h * 0.1f, this.w * 0.2f, this.h * 0.2f), "Total Coins: " + UnityEngine.PlayerPrefs.GetInt("TotalCoins"), this.TextStyle);
        // Actions fire on the Stationary phase, not on Began, so a touch must rest on the button
        // for at least one frame before it counts.
        foreach (UnityEngine.Touch touch in UnityEngine.Input.touches)
        {
            if (touch.phase == UnityEngine.TouchPhase.Stationary)
            {
                if (this.shareRect.Contains(touch.position) && !this.ShareCheck)
                {
                    this.ShareCheck = true;
                    GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.ClickSound);
                    SocialNetworks.ShareURL("Gunship AirStrike", "https://play.google.com/store/apps/details?id=com.weltafen.gunshipairstrike");
                }
                if (this.storeRect.Contains(touch.position) && !this.storeCheck)
                {
                    // Entering the store resets the view to index 0 and clears showMainMenu;
                    // showExit is already false, so OnGUI switches to StoreUI, and Update
                    // re-activates entry 0.
                    this.storeCheck = true;
                    GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.ClickSound);
                    this.Arr_Helicopters[this.count].SetActive(false);
                    this.count = 0;
                    this.showMainMenu = false;
                }
                if (this.moreRect.Contains(touch.position) && !this.moreCheck)
                {
                    this.moreCheck = true;
                    GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.ClickSound);
                    UnityEngine.Application.OpenURL("https://play.google.com/store/apps/developer?id=Game+Canvas");
                }
            }
            else if (touch.phase == UnityEngine.TouchPhase.Ended)
            {
                if (this.shareRect.Contains(touch.position)) this.ShareCheck = false;
                if (this.storeRect.Contains(touch.position)) this.storeCheck = false;
                if (this.playRect.Contains(touch.position)) this.playCheck = false;
                if (this.moreRect.Contains(touch.position)) this.moreCheck = false;
            }
        }
        // The "on" texture is drawn while a button's flag is set, which gives pressed feedback for
        // as long as the touch lasts.
        if (!this.ShareCheck) UnityEngine.GUI.DrawTexture(this.ShareBtnRect.rect, this.ShareOff); else UnityEngine.GUI.DrawTexture(this.ShareBtnRect.rect, this.ShareOn);
        if (!this.storeCheck) UnityEngine.GUI.DrawTexture(this.StoreBtnRect.rect, this.storeOff); else UnityEngine.GUI.DrawTexture(this.StoreBtnRect.rect, this.storeOn);
        if (!this.playCheck) UnityEngine.GUI.DrawTexture(this.PlayBtnRect.rect, this.playOff); else UnityEngine.GUI.DrawTexture(this.PlayBtnRect.rect, this.playOn);
        if (!this.moreCheck) UnityEngine.GUI.DrawTexture(this.MoreBtnRect.rect, this.moreOff); else UnityEngine.GUI.DrawTexture(this.MoreBtnRect.rect, this.moreOn);
        // The flag is never reset, so the store and sound buttons slide in once per component
        // lifetime, over one second with easeOutQuad, and not again after a return from the store.
        if (!this.animated)
        {
            this.animated = true;
            LeanTween.move(this.StoreBtnRect, new UnityEngine.Vector2(this.StoreBtnRect.x, this.h * 0.78f), 1).setEase(LeanTweenType.easeOutQuad);
            LeanTween.move(this.SoundBtnRect, new UnityEngine.Vector2(this.w * 0.02f, this.SoundBtnRect.y), 1).setEase(LeanTweenType.easeOutQuad);
        }
        // Toggles global audio through AudioListener.pause; the click sound is started before the
        // pause, and the style's background swaps to match the new state.
        if (UnityEngine.GUI.Button(this.SoundBtnRect.rect, string.Empty, this.SoundGUIStyle))
        {
            GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.ClickSound);
            if (this.SoundOn)
            {
                this.SoundOn = false;
                UnityEngine.AudioListener.pause = true;
                this.SoundGUIStyle.normal.background = (UnityEngine.Resources.Load("MainMenu/sound_off") as UnityEngine.Texture2D);
            }
            else
            {
                this.SoundOn = true;
                UnityEngine.AudioListener.pause = false;
                this.SoundGUIStyle.normal.background = (UnityEngine.Resources.Load("MainMenu/sound_on") as UnityEngine.Texture2D);
            }
        }
        // Hidden at index 0. It steps down and keeps stepping past locked indices; for example,
        // count 3 with locked {1, 2} goes 2, then 1, then stops at 0.
        if (this.count != 0 && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.4f, UnityEngine.Screen.width * 0.1f, UnityEngine.Screen.height * 0.2f), string.Empty, this.PrevGUIStyle))
        {
            if (this.count > 0) this.count--; else this.count = this.Arr_Helicopters.Length;
            while (this.islocked(this.count))
            {
                // If index 0 itself is locked, the search wraps to index 4 and carries on
                // downward.
                if (this.count > 0) this.count--; else this.count = 4;
            }
            // Activates only the chosen entry and publishes its name, which is the value the
            // ExitDialog "No" handler later uses to find its way back.
            for (int i = 0; i < this.Arr_Helicopters.Length; i++)
            {
                if (i != this.count) this.Arr_Helicopters[i].SetActive(false); else this.Arr_Helicopters[i].SetActive(true);
            }
            AppLevelData.PlayerHelicopter = this.Arr_Helicopters[this.count].name;
        }
        // The next arrow hides at the last unlocked index, where every index after count is locked.
        if (!System.Linq.Enumerable.All(System.Linq.Enumerable.Range(this.count + 1, this.Arr_Helicopters.Length - this.count - 1), this.islocked) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.85f, UnityEngine.Screen.height * 0.4f, UnityEngine.Screen.width * 0.1f, UnityEngine.Screen.height * 0.2f), string.Empty, this.NextGUIStyle))
        {
            // Steps up with a wrap from 4 to 0 and skips locked indices; for example, count 0 with
            // locked {1, 2, 3} lands on 4. Because the arrow shows only while some higher index is
            // unlocked, the search stops before it wraps.
            if (this.count < 4) this.count++; else this.count = 0;
            while (this.islocked(this.count))
            {
                if (this.count < 4) this.count++; else this.count = 0;
            }
            for (int i = 0; i < this.Arr_Helicopters.Length; i++)
            {
                if (i != this.count) this.Arr_Helicopters[i].SetActive(false); else this.Arr_Helicopters[i].SetActive(true);
            }
            AppLevelData.PlayerHelicopter = this.Arr_Helicopters[this.count].name;
        }
    }

    /// <summary>
    /// Opens an external store page; nothing in this class calls it.
    /// </summary>
    public virtual void more()
    {
        UnityEngine.Application.OpenURL("https://play.google.com/store/apps/developer?id=Games+Planet+-+Zombies,+Sniper,+Racing,+Simulation");
    }

    /// <summary>
    /// Hides the four button objects but does not change showMainMenu, so on its own it does not
    /// switch views.
    /// </summary>
    public virtual void store()
    {
        this.Play.SetActive(false);
        this.more1.SetActive(false);
        this.share1.SetActive(false);
        this.store1.SetActive(false);
    }

    /// <summary>
    /// Switches to the "SelectionMenu" scene, then plays the click sound.
    /// </summary>
    public virtual void play()
    {
        UnityEngine.Application.LoadLevel("SelectionMenu");
        GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.ClickSound);
    }

    public virtual void share()
    {
        SocialNetworks.ShareURL("Gunship Counter Battle 3D", "https://play.google.com/store/apps/details?id=com.dorsarex.gunship.counter.battle3d");
    }

    /// <summary>
    /// Draws the store view: the balance matching the shown aircraft's currency, weapon icons by
    /// rank, a back button, the stats panel, a price and an unlock button for locked entries, and
    /// plain prev/next arrows.
    /// </summary>
    public virtual void StoreUI()
    {
        // Indices 1 and 2 are priced in dollars and index 4 in coins, so only that balance is
        // shown; index 3 unlocks by sharing and index 0 starts unlocked, so neither shows one.
        if (this.count == 1 || this.count == 2)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect(this.w * 0.72f, this.h * 0.05f, this.w * 0.2f, this.h * 0.2f), "Total Dollers $" + UnityEngine.PlayerPrefs.GetInt("TotalDoller"), this.TextStyle);
        }
        else if (this.count == 4)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect(this.w * 0.72f, this.h * 0.05f, this.w * 0.2f, this.h * 0.2f), "Total Coins: " + UnityEngine.PlayerPrefs.GetInt("TotalCoins"), this.TextStyle);
        }
        // AppLevelData.HelicoptersRank, keyed by the aircraft name, picks the icon set: rank 1
        // shows two icons, 2 shows three, 3 shows four in two rows, and 4 or 5 shows five. Rank 1
        // also hides the four button objects on every pass.
        if (AppLevelData.HelicoptersRank[this.Arr_Helicopters[this.count].name].Equals(1))
        {
            this.Play.SetActive(false);
            this.more1.SetActive(false);
            this.share1.SetActive(false);
            this.store1.SetActive(false);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.71f, this.h * 0.81f, this.w * 0.1f, this.h * 0.1f), this.RocketsTex);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.82f, this.h * 0.81f, this.w * 0.09f, this.h * 0.1f), this.GunTex);
        }
        else if (AppLevelData.HelicoptersRank[this.Arr_Helicopters[this.count].name].Equals(2))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.655f, this.h * 0.81f, this.w * 0.1f, this.h * 0.1f), this.DropBombsTex);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.765f, this.h * 0.81f, this.w * 0.1f, this.h * 0.1f), this.RocketsTex);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.875f, this.h * 0.81f, this.w * 0.09f, this.h * 0.1f), this.GunTex);
        }
        else if (AppLevelData.HelicoptersRank[this.Arr_Helicopters[this.count].name].Equals(3))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.765f, this.h * 0.76f, this.w * 0.1f, this.h * 0.1f), this.MissilesTex);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.655f, this.h * 0.88f, this.w * 0.1f, this.h * 0.1f), this.DropBombsTex);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.765f, this.h * 0.88f, this.w * 0.1f, this.h * 0.1f), this.RocketsTex);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.875f, this.h * 0.88f, this.w * 0.09f, this.h * 0.1f), this.GunTex);
        }
        else if (AppLevelData.HelicoptersRank[this.Arr_Helicopters[this.count].name].Equals(4) || AppLevelData.HelicoptersRank[this.Arr_Helicopters[this.count].name].Equals(5))
        {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.71f, this.h * 0.76f, this.w * 0.1f, this.h * 0.1f), this.MissilesTex);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.82f, this.h * 0.76f, this.w * 0.1f, this.h * 0.1f), this.BigMissileTex);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.655f, this.h * 0.88f, this.w * 0.1f, this.h * 0.1f), this.DropBombsTex);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.765f, this.h * 0.88f, this.w * 0.1f, this.h * 0.1f), this.RocketsTex);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(this.w * 0.875f, this.h * 0.88f, this.w * 0.09f, this.h * 0.1f), this.GunTex);
        }
        // Both dimensions scale with w, so the button keeps its shape on any aspect ratio: 0.25w
        // by 0.075w, 480 by 144 at w = 1920.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.w * 0.05f, this.w * 0.025f, this.w * 0.25f, this.w * 0.075f), string.Empty, this.BackBtnGUIStyle))
        {
            // Going back resets the selection to index 0 and republishes its name, so a store
            // visit never leaves a locked aircraft chosen, then clears the held flags and shows
            // the button objects again.
            this.showMainMenu = true;
            this.Arr_Helicopters[this.count].SetActive(false);
            this.count = 0;
            AppLevelData.PlayerHelicopter = this.Arr_Helicopters[this.count].name;
            this.ShareCheck = false;
            this.storeCheck = false;
            this.playCheck = false;
            this.moreCheck = false;
            this.Play.SetActive(true);
            this.more1.SetActive(true);
            this.share1.SetActive(true);
            this.store1.SetActive(true);
        }
        // Inside BeginGroup every rect is relative to dialogRect; at 1920 by 1080 the group sits
        // at (38.4, 788.4) and is 1190.4 by 270.
        UnityEngine.Rect dialogRect = new UnityEngine.Rect(this.w * 0.02f, this.h * 0.73f, this.w * 0.62f, this.h * 0.25f);
        UnityEngine.GUI.BeginGroup(dialogRect);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, dialogRect.width, dialogRect.height), this.DetailsBgTex);
        // TextGUIStyle is one shared object, so its size and color are set again before each
        // label, in drawing order.
        this.TextGUIStyle.fontSize = AppLevelData.GetFontSize(33);
        this.TextGUIStyle.normal.textColor = new UnityEngine.Color(0.03f, 0.74f, 0.01f, 1);
        UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.01f, dialogRect.height * 0.07f, dialogRect.width, dialogRect.height), this.HelicopterDesc[this.count, 0], this.TextGUIStyle);
        this.TextGUIStyle.fontSize = AppLevelData.GetFontSize(42);
        this.TextGUIStyle.normal.textColor = UnityEngine.Color.white;
        UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.02f, dialogRect.height * 0.21f, dialogRect.width * 0.45f, dialogRect.height), this.HelicopterDesc[this.count, 1], this.TextGUIStyle);
        this.TextGUIStyle.normal.textColor = new UnityEngine.Color(0.03f, 0.7f, 0.01f, 1);
        // The value columns from HelicopterDesc are drawn at 0.25 and 0.73 of the width, on the
        // same rows as these newline-separated headings, so each value lines up with its heading
        // line.
        UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.02f, dialogRect.height * 0.5f, dialogRect.width, dialogRect.height), "Top Speed: \nRange: \nWeight: ", this.TextGUIStyle);
        UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.51f, dialogRect.height * 0.5f, dialogRect.width, dialogRect.height), "Length: \nEngine: \n", this.TextGUIStyle);
        this.TextGUIStyle.normal.textColor = UnityEngine.Color.white;
        UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.25f, dialogRect.height * 0.5f, dialogRect.width, dialogRect.height), this.HelicopterDesc[this.count, 2], this.TextGUIStyle);
        UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.73f, dialogRect.height * 0.5f, dialogRect.width, dialogRect.height), this.HelicopterDesc[this.count, 3], this.TextGUIStyle);
        // A price row appears only while the current index's PlayerPrefs flag is still 0; once
        // that index is bought, the flag is 1 and the row disappears.
        if (UnityEngine.PlayerPrefs.GetInt("BlackHawk") == 0 && this.count == 1)
        {
            this.TextGUIStyle.fontStyle = UnityEngine.FontStyle.Bold;
            this.TextGUIStyle.fontSize = AppLevelData.GetFontSize(26);
            this.TextGUIStyle.normal.textColor = new UnityEngine.Color(0.89f, 0.57f, 0.2f);
            UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.51f, dialogRect.height * 0.75f, dialogRect.width, dialogRect.height), "Price: ", this.TextGUIStyle);
            this.TextGUIStyle.normal.textColor = UnityEngine.Color.white;
            UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.73f, dialogRect.height * 0.75f, dialogRect.width, dialogRect.height), "$500", this.TextGUIStyle);
        }
        if (UnityEngine.PlayerPrefs.GetInt("Mi24") == 0 && this.count == 2)
        {
            this.TextGUIStyle.fontStyle = UnityEngine.FontStyle.Bold;
            this.TextGUIStyle.fontSize = AppLevelData.GetFontSize(26);
            this.TextGUIStyle.normal.textColor = new UnityEngine.Color(0.89f, 0.57f, 0.2f);
            UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.51f, dialogRect.height * 0.75f, dialogRect.width, dialogRect.height), "Price: ", this.TextGUIStyle);
            this.TextGUIStyle.normal.textColor = UnityEngine.Color.white;
            UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.73f, dialogRect.height * 0.75f, dialogRect.width, dialogRect.height), "$1000", this.TextGUIStyle);
        }
        if (UnityEngine.PlayerPrefs.GetInt("Tiger") == 0 && this.count == 3)
        {
            this.TextGUIStyle.fontStyle = UnityEngine.FontStyle.Bold;
            this.TextGUIStyle.fontSize = AppLevelData.GetFontSize(26);
            this.TextGUIStyle.normal.textColor = new UnityEngine.Color(0.89f, 0.57f, 0.2f);
            UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.51f, dialogRect.height * 0.75f, dialogRect.width, dialogRect.height), "Price: ", this.TextGUIStyle);
            // Index 3 shows the word "Share" in place of a price; the state change comes only from
            // the large button drawn after the group.
            UnityEngine.GUI.Button(new UnityEngine.Rect(dialogRect.width * 0.73f, dialogRect.height * 0.75f, dialogRect.width, dialogRect.height), "Share ", this.TextGUIStyle);
        }
        if (UnityEngine.PlayerPrefs.GetInt("F16") == 0 && this.count == 4)
        {
            this.TextGUIStyle.fontStyle = UnityEngine.FontStyle.Bold;
            this.TextGUIStyle.fontSize = AppLevelData.GetFontSize(26);
            this.TextGUIStyle.normal.textColor = new UnityEngine.Color(0.89f, 0.57f, 0.2f);
            UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.51f, dialogRect.height * 0.75f, dialogRect.width, dialogRect.height), "Price: ", this.TextGUIStyle);
            this.TextGUIStyle.normal.textColor = UnityEngine.Color.white;
            UnityEngine.GUI.Label(new UnityEngine.Rect(dialogRect.width * 0.73f, dialogRect.height * 0.75f, dialogRect.width, dialogRect.height), "1000 Coins", this.TextGUIStyle);
        }
        UnityEngine.GUI.EndGroup();
        // The else-if chain draws at most one lock button, the one for the displayed index. It
        // sits outside the group, so it uses full-screen coordinates.
        if (UnityEngine.PlayerPrefs.GetInt("BlackHawk") == 0 && this.count == 1)
        {
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.4f, UnityEngine.Screen.height * 0.35f, UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.26f), string.Empty, this.LockedTex))
            {
                // A balance of at least the price buys it: 500 here, and likewise 1000 dollars and
                // 1000 coins below.
                if (UnityEngine.PlayerPrefs.GetInt("TotalDoller") >= 500)
                {
                    // The balance deduction, the unlock flag and Save go together.
                    // LockedArray.IndexOf finds count because Start added every index whose flag
                    // was 0; for example, a balance of 700 becomes 200 and index 1 becomes
                    // selectable in the main menu.
                    UnityEngine.PlayerPrefs.SetInt("TotalDoller", UnityEngine.PlayerPrefs.GetInt("TotalDoller") - 500);
                    UnityEngine.PlayerPrefs.SetInt("BlackHawk", 1);
                    UnityEngine.PlayerPrefs.Save();
                    LockedArray.RemoveAt(LockedArray.IndexOf(count));
                }
            }
        }
        else if (UnityEngine.PlayerPrefs.GetInt("Mi24") == 0 && this.count == 2)
        {
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.4f, UnityEngine.Screen.height * 0.35f, UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.26f), string.Empty, this.LockedTex))
            {
                if (UnityEngine.PlayerPrefs.GetInt("TotalDoller") >= 1000)
                {
                    UnityEngine.PlayerPrefs.SetInt("TotalDoller", UnityEngine.PlayerPrefs.GetInt("TotalDoller") - 1000);
                    UnityEngine.PlayerPrefs.SetInt("Mi24", 1);
                    UnityEngine.PlayerPrefs.Save();
                    LockedArray.RemoveAt(LockedArray.IndexOf(count));
                }
            }
        }
        else if (UnityEngine.PlayerPrefs.GetInt("Tiger") == 0 && this.count == 3)
        {
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.4f, UnityEngine.Screen.height * 0.35f, UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.26f), string.Empty, this.ShareToUnLockedTex))
            {
                // This unlock follows the button press alone; no result from ShareURL is read.
                SocialNetworks.ShareURL("Gunship AirStrike", "https://play.google.com/store/apps/details?id=com.weltafen.gunshipairstrike");
                UnityEngine.PlayerPrefs.SetInt("Tiger", 1);
                UnityEngine.PlayerPrefs.Save();
                LockedArray.RemoveAt(LockedArray.IndexOf(count));
            }
        }
        else if (UnityEngine.PlayerPrefs.GetInt("F16") == 0 && this.count == 4)
        {
            // GUI.Button is evaluated first, so the lock button is drawn even when there are fewer
            // than 1000 coins; only the purchase depends on the balance.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.4f, UnityEngine.Screen.height * 0.35f, UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.26f), string.Empty, this.LockedTex) && UnityEngine.PlayerPrefs.GetInt("TotalCoins") >= 1000)
            {
                UnityEngine.PlayerPrefs.SetInt("TotalCoins", UnityEngine.PlayerPrefs.GetInt("TotalCoins") - 1000);
                UnityEngine.PlayerPrefs.SetInt("F16", 1);
                UnityEngine.PlayerPrefs.Save();
                this.LockedArray.RemoveAt(this.LockedArray.IndexOf(this.count));
            }
        }
        // Store arrows step one index at a time with no wrap and do not skip locked entries, so
        // locked aircraft can be viewed and bought; they also leave PlayerHelicopter unchanged.
        if (this.count != 0 && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.4f, UnityEngine.Screen.width * 0.1f, UnityEngine.Screen.height * 0.2f), string.Empty, this.PrevGUIStyle))
        {
            if (this.count > 0) this.count--;
            for (int i = 0; i < this.Arr_Helicopters.Length; i++)
            {
                if (i != this.count) this.Arr_Helicopters[i].SetActive(false);
            }
        }
        // Hidden at the last index, so index 4 is the highest reachable here.
        if (this.count != this.Arr_Helicopters.Length - 1 && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.85f, UnityEngine.Screen.height * 0.4f, UnityEngine.Screen.width * 0.1f, UnityEngine.Screen.height * 0.2f), string.Empty, this.NextGUIStyle))
        {
            if (this.count < 4) this.count++;
            for (int i = 0; i < this.Arr_Helicopters.Length; i++)
            {
                if (i != this.count) this.Arr_Helicopters[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Draws a full-screen backdrop, then the dialog box with Yes and No buttons in group-relative
    /// coordinates.
    /// </summary>
    public virtual void ExitDialog()
    {
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, this.w, this.h), this.DialogBgTex);
        UnityEngine.GUI.BeginGroup(this.DialogBoxRect);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, this.DialogBoxRect.width, this.DialogBoxRect.height), this.ExitTex);
        // Button height also scales with the box width, 0.1 of it, so the buttons keep a fixed
        // shape.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.DialogBoxRect.width * 0.25f, this.DialogBoxRect.height * 0.5f, this.DialogBoxRect.width * 0.2f, this.DialogBoxRect.width * 0.1f), string.Empty, this.YesBtnStyle))
        {
            // Application.Quit closes a built player; it has no effect in the editor.
            UnityEngine.Application.Quit();
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.DialogBoxRect.width * 0.53f, this.DialogBoxRect.height * 0.5f, this.DialogBoxRect.width * 0.2f, this.DialogBoxRect.width * 0.1f), string.Empty, this.NoBtnStyle))
        {
            // "No" returns to the main menu at the chosen aircraft, releases the store button in
            // case the dialog was opened from the store, and re-enables the button objects that
            // Escape hid.
            this.showMainMenu = true;
            this.showExit = false;
            this.Arr_Helicopters[this.count].SetActive(false);
            // Restores count from the last published name, which the main menu arrows and the back
            // button set, so the store's own arrows do not change where "No" returns to.
            this.count = System.Array.FindIndex(this.Arr_Helicopters, helicopter => helicopter.name == AppLevelData.PlayerHelicopter);
            this.Arr_Helicopters[this.count].SetActive(true);
            this.storeCheck = false;
            this.Play.SetActive(true);
            this.more1.SetActive(true);
            this.share1.SetActive(true);
            this.store1.SetActive(true);
        }
        UnityEngine.GUI.EndGroup();
    }

    /// <summary>
    /// Loads the button textures from Resources and lays out the exit dialog; `as` leaves a field
    /// null if the asset is missing or is not a Texture2D. Start calls it before any GUI pass, so
    /// ExitDialog finds DialogBoxRect ready.
    /// </summary>
    public virtual void PositionsAndTextureLoaded()
    {
        // These GUIStyle objects are fields on this component, so the changes last for its
        // lifetime and the sound toggle later swaps the same background.
        this.PlayGUIStyle.normal.background = (UnityEngine.Resources.Load("MainMenu/play_off") as UnityEngine.Texture2D);
        this.MoreGUIStyle.normal.background = (UnityEngine.Resources.Load("MainMenu/more_off") as UnityEngine.Texture2D);
        this.ShareGUIStyle.normal.background = (UnityEngine.Resources.Load("MainMenu/share_off") as UnityEngine.Texture2D);
        this.SoundGUIStyle.normal.background = (UnityEngine.Resources.Load("MainMenu/sound_on") as UnityEngine.Texture2D);
        this.NextGUIStyle.normal.background = (UnityEngine.Resources.Load("MainMenu/Next_off") as UnityEngine.Texture2D);
        this.NextGUIStyle.hover.background = (UnityEngine.Resources.Load("MainMenu/Next_on") as UnityEngine.Texture2D);
        this.NextGUIStyle.active.background = (UnityEngine.Resources.Load("MainMenu/Next_on") as UnityEngine.Texture2D);
        this.PrevGUIStyle.normal.background = (UnityEngine.Resources.Load("MainMenu/Prev_off") as UnityEngine.Texture2D);
        this.PrevGUIStyle.hover.background = (UnityEngine.Resources.Load("MainMenu/Prev_on") as UnityEngine.Texture2D);
        this.PrevGUIStyle.active.background = (UnityEngine.Resources.Load("MainMenu/Prev_on") as UnityEngine.Texture2D);
        this.BackBtnGUIStyle.normal.background = (UnityEngine.Resources.Load("SelectionMenu/back_off") as UnityEngine.Texture2D);
        this.BackBtnGUIStyle.hover.background = (UnityEngine.Resources.Load("SelectionMenu/back_on") as UnityEngine.Texture2D);
        this.BackBtnGUIStyle.active.background = (UnityEngine.Resources.Load("SelectionMenu/back_on") as UnityEngine.Texture2D);
        this.MissilesTex = (UnityEngine.Resources.Load("StoreMenu/Missils_icon") as UnityEngine.Texture2D);
        this.RocketsTex = (UnityEngine.Resources.Load("StoreMenu/BigGun_Icons") as UnityEngine.Texture2D);
        this.GunTex = (UnityEngine.Resources.Load("StoreMenu/Gun_Icon") as UnityEngine.Texture2D);
        this.DropBombsTex = (UnityEngine.Resources.Load("StoreMenu/DropBombs_icon") as UnityEngine.Texture2D);
        this.BigMissileTex = (UnityEngine.Resources.Load("StoreMenu/Big_Missile_Icon") as UnityEngine.Texture2D);
        this.DetailsBgTex = (UnityEngine.Resources.Load("StoreMenu/store_dialog") as UnityEngine.Texture2D);
        this.LockedTex.normal.background = (UnityEngine.Resources.Load("StoreMenu/Locklarge") as UnityEngine.Texture2D);
        this.ShareToUnLockedTex.normal.background = (UnityEngine.Resources.Load("StoreMenu/ShareToUnlock") as UnityEngine.Texture2D);
        // Centers a box that is 0.7w wide and 0.35w tall; at 1920 by 1080 that gives x = 960 - 672
        // = 288, y = 540 - 336 = 204, and a size of 1344 by 672.
        this.DialogBoxRect = new UnityEngine.Rect(this.w * 0.5f - this.w * 0.35f, this.h * 0.5f - this.w * 0.175f, this.w * 0.7f, this.w * 0.35f);
        this.DialogBgTex = (UnityEngine.Resources.Load("GamePlay/dialog_bg") as UnityEngine.Texture2D);
        this.ExitTex = (UnityEngine.Resources.Load("MainMenu/Exit_title") as UnityEngine.Texture2D);
        this.YesBtnStyle.normal.background = (UnityEngine.Resources.Load("MainMenu/tick_off") as UnityEngine.Texture2D);
        this.YesBtnStyle.hover.background = (UnityEngine.Resources.Load("MainMenu/tick_on") as UnityEngine.Texture2D);
        this.YesBtnStyle.active.background = (UnityEngine.Resources.Load("MainMenu/tick_on") as UnityEngine.Texture2D);
        this.NoBtnStyle.normal.background = (UnityEngine.Resources.Load("MainMenu/cross_off") as UnityEngine.Texture2D);
        this.NoBtnStyle.hover.background = (UnityEngine.Resources.Load("MainMenu/cross_on") as UnityEngine.Texture2D);
        this.NoBtnStyle.active.background = (UnityEngine.Resources.Load("MainMenu/cross_on") as UnityEngine.Texture2D);
    }

    /// <summary>
    /// Fills all 20 cells of HelicopterDesc. Row order must match Arr_Helicopters, since StoreUI
    /// reads row count for whichever aircraft is shown.
    /// </summary>
    public virtual void HelicopterDetails()
    {
        this.HelicopterDesc[0, 0] = "Apache";
        this.HelicopterDesc[0, 1] = "Apache is a four-blade, twin-engine attack helicopter with tailwheel-type \nlanding gear arrangement.";
        // The three newline-separated values line up with the "Top Speed", "Range" and "Weight"
        // headings, and column 3's two values line up with "Length" and "Engine".
        this.HelicopterDesc[0, 2] = "293 km/h \n2220 km \n4,218 kg";
        this.HelicopterDesc[0, 3] = "18 \nTurboshaft";
        this.HelicopterDesc[1, 0] = "Black Hawk";
        this.HelicopterDesc[1, 1] = "The Sikorsky UH-60 Black Hawk is a four-bladed,twin-engine, medium-lift \nutility helicopter.";
        this.HelicopterDesc[1, 2] = "294 km/h \n2,220 km \n4,819 kg";
        this.HelicopterDesc[1, 3] = "19.76 m\nT700";
        this.HelicopterDesc[2, 0] = "Mi-24";
        this.HelicopterDesc[2, 1] = "The Mi-24 is a large helicopter gunship, attack helicopter and low-capacity\ntroop transport.";
        this.HelicopterDesc[2, 2] = "332 km/h \n450 km \n8,500 kg";
        this.HelicopterDesc[2, 3] = "17\nLHTEC T800";
        this.HelicopterDesc[3, 0] = "Tiger";
        this.HelicopterDesc[3, 1] = "The Eurocopter Tiger is four-bladed, twin-engined attack helicopter which\nfirst entered service in 2003. In Germany it's known as Tiger.";
        this.HelicopterDesc[3, 2] = "290 km/h \n800 km \n3060 kg";
        this.HelicopterDesc[3, 3] = "16 m \nMTR-390";
        this.HelicopterDesc[4, 0] = "F-16";
        this.HelicopterDesc[4, 1] = "F-16 Fighting Falcon is a single-engine multirole fighter aircraft \noriginally developed by General Dynamics.";
        this.HelicopterDesc[4, 2] = "2175 km/h \n4220 km \n8570 kg";
        this.HelicopterDesc[4, 3] = "15 m \nF110-GE-100";
    }

    /// <summary>
    /// Checks by value whether index is still in LockedArray. MainMenu also passes it as a method
    /// group to Enumerable.All to decide whether the next arrow shows.
    /// </summary>
    public virtual bool islocked(int index)
    {
        return LockedArray.Contains(index);
    }
}
