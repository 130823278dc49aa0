/// <summary>
/// Runs the main menu scene from PlayerPrefs keys that it shares with the game, shop and info
/// scenes it loads. Start writes default values on a first launch. It then restores button sprites
/// and alpha, unlocks extra power-up buttons, and shows at most one achievement popup and at most
/// one game-mode unlock popup. Update turns a touch that begins and ends on the same collider into
/// a toggle, a panel change or a delayed scene load. OnGUI draws the score, unlock progress,
/// achievement text and loading labels. Input and the score label need the scene fader at z 20, and
/// the public Show and Shift methods choose which achievement text OnGUI draws.
/// </summary>
[System.Serializable]
public class menuScript : UnityEngine.MonoBehaviour {
	
	//GUI
	public UnityEngine.GUIStyle playGame;
	public UnityEngine.GUIStyle guiStyleTutorial;
	/// <summary>
	/// Draws the best-score number under its heading, at (50, 820) in the 600 by 1024 layout;
	/// guiHighScore02 draws the heading above it, and Start shrinks that heading to font size 30
	/// for modes 2 and 3.
	/// </summary>
	public UnityEngine.GUIStyle guiHighScore;
	
	//all low2 guiStyles
	public UnityEngine.GUIStyle guiHighScore02;
	/// <summary>
	/// Draws the unlock progress lines under the two extra mode buttons while the game selector is
	/// in front.
	/// </summary>
	public UnityEngine.GUIStyle gameSelectorStyle;
	/// <summary>
	/// unlockedAchievementStyle draws a card title; the Hard variant titles the MASTER OF TIME and
	/// THE INFALLIBLE cards, and the Extreme variant titles the GRANDMASTER card.
	/// </summary>
	public UnityEngine.GUIStyle unlockedAchievementStyle;
	public UnityEngine.GUIStyle unlockedAchievementStyleHard;
	public UnityEngine.GUIStyle unlockedAchievementStyleExtreme;
	/// <summary>
	/// Style 02 draws the description under every title at y 750, and style 03 draws the share
	/// line, whose rect follows shiftShareFBGUI.
	/// </summary>
	public UnityEngine.GUIStyle unlockedAchievementStyle02;
	public UnityEngine.GUIStyle unlockedAchievementStyle03;
	/// <summary>
	/// Draws the dotted loading label that LoadingWord steps through once a mode is picked.
	/// </summary>
	public UnityEngine.GUIStyle loadingGUI;
	//end of guistyles
	
	//Warnings
	private float developerNoteXPos;
	public float developerNoteEndingXPos;
    public UnityEngine.GUIStyle developerNote;
	//End of Warnings
	
	//GUI Screen
	public float native_width;
    /// <summary>
    /// native_width and native_height are the layout size every OnGUI rect is written in. The
    /// constructor's 1920 by 1080 is replaced with 600 by 1024 in Start, so the labels scale from a
    /// portrait layout.
    /// </summary>
    public float native_height;
	
	/// <summary>
	/// Update compares each of these menu objects by reference with the object whose collider the
	/// touch ray hits, so a tap registers only on an object that carries its own collider.
	/// </summary>
	public UnityEngine.GameObject playBtn;
	public UnityEngine.GameObject sfxBtn;
	/// <summary>
	/// The Off overlays show a toggle's state by depth: Start and Update put them at z -1 when the
	/// setting is 0 and at z 5 when it is 1.
	/// </summary>
	public UnityEngine.GameObject sfxBtnOff;
	public UnityEngine.GameObject musicBtn;
	public UnityEngine.GameObject musicBtnOff;
	public UnityEngine.GameObject shopBtn;
	public UnityEngine.GameObject infoBtn;
	/// <summary>
	/// Carries the menu music AudioSource, whose volume is set straight from the stored music value
	/// of 0 or 1.
	/// </summary>
	public UnityEngine.GameObject audioSource;
	/// <summary>
	/// The two character portraits: the chosen one gets its selected sprite and z 0.1, the other
	/// its plain sprite and z 0.2.
	/// </summary>
	public UnityEngine.GameObject yellowPlayerSprite;
	public UnityEngine.GameObject bluePlayerSprite;
	public UnityEngine.GameObject tutorialBtn;
	public UnityEngine.GameObject qualityBtn;
	/// <summary>
	/// The fader's z gates the whole menu. Input and the score label run only at exactly z 20, and
	/// a scene change moves it to -3, which stops both until the next scene loads.
	/// </summary>
	public UnityEngine.GameObject sceneFader;
	/// <summary>
	/// Active when qualitySetting is 1; a quality tap turns it on or off to match the new value.
	/// </summary>
	public UnityEngine.GameObject directionalLight;
	public UnityEngine.GameObject restartBox;
	public UnityEngine.GameObject yesCollider;
	public UnityEngine.GameObject noCollider;
	/// <summary>
	/// The mode picker panel. At z -1 it is in front, its buttons accept taps and its progress
	/// labels draw; at z 5 it is back, and the high score label can show again because that needs z
	/// above 0.
	/// </summary>
	public UnityEngine.GameObject gameSelector;
	/// <summary>
	/// Classic starts a game on any tap; the other two mode buttons act only once their counters
	/// reach 10000 and 1000.
	/// </summary>
	public UnityEngine.GameObject classicBtn;
	public UnityEngine.GameObject allObstaclesBtn;
	public UnityEngine.GameObject allStarsBtn;
	public UnityEngine.GameObject closeBtn;

	/// <summary>
	/// unlockingModeSprite plays the mode unlock animation over unlockingModeBGSprite, the backdrop
	/// that a tap dismisses; while the backdrop is active the score label is hidden.
	/// </summary>
	public UnityEngine.GameObject unlockingModeSprite;
	public UnityEngine.GameObject unlockingModeBGSprite;
	/// <summary>
	/// The info buttons open gameModeInfoSheet, which has two pages for each of the two extra
	/// modes.
	/// </summary>
	public UnityEngine.GameObject gameModeInfoAllObstaclesBtn;
	public UnityEngine.GameObject gameModeInfoAllStarsBtn;
	public UnityEngine.GameObject gameModeInfoSheet;
	
	//extra power-up buttons
	public UnityEngine.GameObject extraBtnRocketBoost;
	/// <summary>
	/// Start swaps these buttons to their unlocked sprites once all three matching particle effects
	/// are owned; alpha 1 marks a selected power-up and 0.5 an unselected one.
	/// </summary>
	public UnityEngine.GameObject extraBtnSupersonic;
	public UnityEngine.GameObject extraBtnDistortedSpace;	
	
	//Achievement objects
	public UnityEngine.GameObject showUnlockedAchievementObj;
	public UnityEngine.GameObject unlockedAchievementBG;
	public UnityEngine.GameObject viewAchievementBG;
	
	
	//Preferences
	//boolean
	private bool tutorialIsOn;
	/// <summary>
	/// Turned on by the first LoadingWord call, so the loading label appears only after a mode is
	/// picked.
	/// </summary>
	private bool canShowLoadingWord;
	/// <summary>
	/// Eighteen card flags, nine unlocked and nine locked. OnGUI draws the text of every true flag
	/// into the same rects, and each Show method leaves at most one of them true.
	/// </summary>
	private bool showUnlockedTimeExpertGUI;
	private bool showUnlockedTimeGeniusGUI;
	private bool showUnlockedTimeMasterGUI;
	private bool showUnlockedFastFingersGUI;
	private bool showUnlockedTheProdigyGUI;
	private bool showUnlockedTheUnbeatableGUI;
	private bool showUnlockedTheInfallibleGUI;
	private bool showUnlockedFullForceGUI;
	private bool showUnlockedGrandMasterGUI;
	private bool showLockedTimeExpertGUI;
	private bool showLockedTimeGeniusGUI;
	private bool showLockedTimeMasterGUI;
	private bool showLockedFastFingersGUI;
	private bool showLockedTheProdigyGUI;
	private bool showLockedTheUnbeatableGUI;
	private bool showLockedTheInfallibleGUI;
	private bool showLockedFullForceGUI;
	private bool showLockedGrandMasterGUI;	
	
	//Variable
	private int shiftShareFBGUI;
	/// <summary>
	/// Number of dots on the loading label, from 0 to 3; LoadingWord advances it and wraps it back
	/// to 0.
	/// </summary>
	private int loadingWordCounter;
	
	//all sprites and textures
    public UnityEngine.Sprite playBtnUp;
	/// <summary>
	/// Up sprites are the resting look; Down sprites are the pressed look that Update shows between
	/// touch begin and touch end.
	/// </summary>
	public UnityEngine.Sprite playBtnDown;
	public UnityEngine.Sprite shopBtnUp;
	public UnityEngine.Sprite shopBtnDown;
	public UnityEngine.Sprite infoBtnUp;
	public UnityEngine.Sprite infoBtnDown;
	/// <summary>
	/// Portrait looks for the chosen and the unchosen character, used by Start and by the portrait
	/// taps in Update.
	/// </summary>
	public UnityEngine.Sprite selectedYellowSprite;
	public UnityEngine.Sprite notSelectedYellowSprite;
	public UnityEngine.Sprite selectedBlueSprite;
	public UnityEngine.Sprite notSelectedBlueSprite;
	/// <summary>
	/// Tutorial and quality buttons use the On or High sprite at alpha 1 and the Off or Low sprite
	/// at alpha 0.5.
	/// </summary>
	public UnityEngine.Sprite tutorialBtnOn;
	public UnityEngine.Sprite tutorialBtnOff;
	public UnityEngine.Sprite qualityBtnLow;
	public UnityEngine.Sprite qualityBtnHigh;
	/// <summary>
	/// Replace the locked look of the two extra mode buttons once their counters pass the unlock
	/// thresholds.
	/// </summary>
	public UnityEngine.Sprite allObstacles;
	public UnityEngine.Sprite allStars;
	
	//game mode information
	public UnityEngine.Sprite gameModeInfoSheetAllObstacles01;
	/// <summary>
	/// Info sheet pages: a tap on page 01 shows page 02 of the same mode, and a tap on page 02
	/// closes the sheet.
	/// </summary>
	public UnityEngine.Sprite gameModeInfoSheetAllObstacles02;
	public UnityEngine.Sprite gameModeInfoSheetAllStars01;
	public UnityEngine.Sprite gameModeInfoSheetAllStars02;
	
	//unlockedPower-up sprites
	public UnityEngine.Sprite extraBtnSupersonicUnlocked;
	/// <summary>
	/// Assigned in Start once the matching power-up is unlocked; a locked button keeps the sprite
	/// the scene gives it.
	/// </summary>
	public UnityEngine.Sprite extraBtnDistortedSpaceUnlocked;
	public UnityEngine.Sprite extraBtnRocketBoostUnlocked;
	
	//Unlocking Achievements
	public UnityEngine.Sprite unlocked150Sprite;
	/// <summary>
	/// Badge sprites for each achievement tier, placed on showUnlockedAchievementObj by the popup
	/// checks in Start.
	/// </summary>
	public UnityEngine.Sprite unlocked300Sprite;
	public UnityEngine.Sprite unlocked500Sprite;
	public UnityEngine.Sprite unlockedBonusTaps120;
	public UnityEngine.Sprite unlocked100KSprite;
	public UnityEngine.Sprite unlocked500KSprite;
	public UnityEngine.Sprite unlocked1MSprite;
	public UnityEngine.Sprite unlockedAllPowerupsSprite;
	public UnityEngine.Sprite unlockedChampionSprite;
	//End of Sprites and Textures
	
	
	//Audio
	public UnityEngine.AudioClip btnPressed;
	/// <summary>
	/// Played at half volume by the two unlock effect methods, and only while sfx is 1.
	/// </summary>
	public UnityEngine.AudioClip unlockGameModeSFX01;

	/// <summary>
	/// Shared by both raycasts in Update: the begin-touch hit chooses pressedBtn, and the end-touch
	/// hit must match it.
	/// </summary>
	private UnityEngine.RaycastHit hit;
	/// <summary>
	/// The object under the touch when it began; Update sets it back to null on every release.
	/// </summary>
	private UnityEngine.GameObject pressedBtn;

	public menuScript() {
		// Starting reference size; Start overwrites both with 600 by 1024.
		native_width = 1920;
		native_height = 1080;
	}

	/// <summary>
	/// Transform.position returns a Vector3 value, so the new z must be written back as a whole
	/// vector; this menu moves panels and overlays in front or behind by depth.
	/// </summary>
	private static void SetPositionZ(UnityEngine.GameObject target, float z) {
		UnityEngine.Vector3 position = target.transform.position;
		position.z = z;
		target.transform.position = position;
	}

	/// <summary>
	/// Same copy, change and write-back for a Color; used to dim a button to 0.5 or restore it to
	/// 1.
	/// </summary>
	private static void SetAlpha(UnityEngine.SpriteRenderer spriteRenderer, float alpha) {
		UnityEngine.Color color = spriteRenderer.color;
		color.a = alpha;
		spriteRenderer.color = color;
	}

	//use this for initialization
	public virtual void Start () {
		//Set buttonstate to normal state sprite (non-pressed)
		playBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = playBtnUp;
		shopBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = shopBtnUp;
		infoBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = infoBtnUp;
		// The two mode info buttons reuse the general info sprites for both their up and down
		// looks.
		gameModeInfoAllObstaclesBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = infoBtnUp;
		gameModeInfoAllStarsBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = infoBtnUp;

		// Every OnGUI rect is laid out for a 600 by 1024 screen, and these values override the
		// constructor's.
		native_width = 600;
		native_height = 1024;
		
		developerNoteXPos = 800;
		// The share line starts at the middle position (2); ShiftShareFBGUILeft and
		// ShiftShareFBGUIRight move it to 1 or 3.
		shiftShareFBGUI = 2;
		
		// Every card flag starts false, so no achievement text draws until the popup check below
		// or a Show method sets one.
		canShowLoadingWord = false;
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
		
		// Starts at 0, but the first LoadingWord call raises it to 1 before the label is first
		// drawn.
		loadingWordCounter = 0;

		
		// The sfx key marks a returning player. The else branch runs only when sfx is absent, as
		// on a first launch, and writes the defaults this menu and the other scenes read.
		if(UnityEngine.PlayerPrefs.HasKey("sfx")){
			if(UnityEngine.PlayerPrefs.GetInt("sfx") == 1) {
				//Sound effects is ON
				SetPositionZ(sfxBtnOff, 5);
			}
			else {
				//Sound effects if OFF
				SetPositionZ(sfxBtnOff, -1);
			}
			
			// music has no HasKey check of its own; it is written in the same default block as
			// sfx, and a missing key would read as 0, which means music off.
			if(UnityEngine.PlayerPrefs.GetInt("music") == 1) {
				SetPositionZ(musicBtnOff, 5);
			}
			else {
				//music is off
				SetPositionZ(musicBtnOff, -1);
			}
		}
		else {
			//Sound Effect is default On -- Initial Game Launch
			UnityEngine.PlayerPrefs.SetInt("sfx", 1);
			// A first launch starts with both sound effects and music on.
			UnityEngine.PlayerPrefs.SetInt("music", 1);
			
			//Tutorial is default On
			UnityEngine.PlayerPrefs.SetInt("tutorial", 1);

			//Tutorial Freebies (Freebie for Classic)
			UnityEngine.PlayerPrefs.SetInt("tutorialGiveLife", 1);
			//End of tutorial

			UnityEngine.PlayerPrefs.SetInt("timeHighScore", 0);
			// Time, cash and score bests for each mode: no suffix for Classic, AllObs for All
			// Obstacles, AllStars for All Stars. OnGUI shows highScore, highScoreAllObs or
			// highScoreAllStars depending on gameMode.
			UnityEngine.PlayerPrefs.SetInt("cashHighScore", 0);
			UnityEngine.PlayerPrefs.SetInt("highScore", 0);
			
			UnityEngine.PlayerPrefs.SetInt("timeHighScoreAllObs", 0);
			UnityEngine.PlayerPrefs.SetInt("cashHighScoreAllObs", 0);
			UnityEngine.PlayerPrefs.SetInt("highScoreAllObs", 0);
			
			UnityEngine.PlayerPrefs.SetInt("timeHighScoreAllStars", 0);
			UnityEngine.PlayerPrefs.SetInt("cashHighScoreAllStars", 0);
			UnityEngine.PlayerPrefs.SetInt("highScoreAllStars", 0);
			
			// Starting balances for starCash and gem; the advert reward at the end of Start adds 5
			// to gem.
			UnityEngine.PlayerPrefs.SetInt("starCash", 50000);
			
			//gem processing
			UnityEngine.PlayerPrefs.SetInt("gem", 50); //green emerald
			
			// Every power-up starts at level 1; the all power-ups achievement below needs all four
			// at exactly 5.
			UnityEngine.PlayerPrefs.SetInt("powerUpDoubleScoreLvl", 1);
			UnityEngine.PlayerPrefs.SetInt("powerUpSpeedBoostLvl", 1);
			UnityEngine.PlayerPrefs.SetInt("powerUpMagnetLvl", 1);
			UnityEngine.PlayerPrefs.SetInt("powerUpScoreMultiplierLvl", 1);
			
			//selectCharacter   //0 - YP, 1 -- BSW
			UnityEngine.PlayerPrefs.SetInt("selectCharacter", 0);
			
			//QualitySetting
			UnityEngine.PlayerPrefs.SetInt("qualitySetting", 1);
			
			
			//UnlockAllObstacles Game Mode
			UnityEngine.PlayerPrefs.SetInt("unlockAllObstaclesCount", 0);
			
			//UnlockAllStars
			UnityEngine.PlayerPrefs.SetInt("unlockAllStarsCount", 0);
			
			//Game Mode Selection
			UnityEngine.PlayerPrefs.SetInt("gameMode", 1); //1 is Classic mode - 2 is AllObstacles - 3 is AllStars
			
			//has Shown Unlock all obstacles and stars
			UnityEngine.PlayerPrefs.SetInt("hasShownUnlockingAllObstacles", 0);
			// Each mode unlock popup shows once; Start sets the matching key to 1 when it
			// schedules the effect.
			UnityEngine.PlayerPrefs.SetInt("hasShownUnlockingAllStars", 0);
			

			//Achievements
				//Unlocking Time - 150, 300, 500
				UnityEngine.PlayerPrefs.SetInt("achievementTime", 0); //0 - none, 1 - 150, 2 - 300, 3 - 500
				// Achievement keys hold the tier reached and show keys the highest tier already
				// popped up, both from 0 to 3. A tier that was reached but already shown only
				// updates the achievement key.
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementTime", 0);
					
				//Achieving High Score 100K, 500K, 1M
				UnityEngine.PlayerPrefs.SetInt("achievementHighScore", 0);
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementHighScore", 0);

				// bonusTap120 and champion are read as 0 or 1 flags; their show keys keep each
				// popup to a single launch.
				UnityEngine.PlayerPrefs.SetInt("bonusTap120", 0);
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementBonusTap120", 0);

				UnityEngine.PlayerPrefs.SetInt("unlockAllPowerUps", 0);
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementUnlockAllPowerups", 0);

				UnityEngine.PlayerPrefs.SetInt("champion", 0);
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementChampion", 0);
			
			//Extra Power-up Button Unlock
			UnityEngine.PlayerPrefs.SetInt("unlockedSupersonic", 0);
			// unlocked marks that the extra power-up button can be used, and selected whether the
			// player has it switched on.
			UnityEngine.PlayerPrefs.SetInt("selectedSupersonic", 0);
			
			UnityEngine.PlayerPrefs.SetInt("unlockedDistortedSpace", 0);
			UnityEngine.PlayerPrefs.SetInt("selectedDistortedSpace", 0);
			
			UnityEngine.PlayerPrefs.SetInt("unlockedRocketBoost", 0);
			UnityEngine.PlayerPrefs.SetInt("selectedRocketBoost", 0);
			
			//Counter to show advert
			UnityEngine.PlayerPrefs.SetInt("showAdvertCounter", 4);
			// The advert reward check at the end of Start reads and resets showFullAdvert and
			// hasShownFullAdvert, and resets showFullAdvertCounter.
			UnityEngine.PlayerPrefs.SetInt("showFullAdvertCounter", 0);
			UnityEngine.PlayerPrefs.SetInt("showFullAdvert", 0);
			UnityEngine.PlayerPrefs.SetInt("hasFullAdvert", 1);
			UnityEngine.PlayerPrefs.SetInt("hasShownFullAdvert", 0);
			
			//Particle Effect -- Player Select
			UnityEngine.PlayerPrefs.SetInt("selectedParticleEffectPlayer01", 0); //YP
			UnityEngine.PlayerPrefs.SetInt("selectedParticleEffectPlayer02", 0); //BSW
			UnityEngine.PlayerPrefs.SetInt("selectedParticleEffectPlayer03", 0);
			
			// Three particle effect keys for each numbered set. Owning all three of set 03, 04 or
			// 05 unlocks Supersonic, DistortedSpace or RocketBoost in Start.
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE01", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE01B", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE01C", 0);

			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE02", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE02B", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE02C", 0);
			
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE03", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE03B", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE03C", 0);
			
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE04", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE04B", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE04C", 0);
			
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE05", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE05B", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedPE05C", 0);

			//Characters
			UnityEngine.PlayerPrefs.SetInt("collectibles", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedCollectibleB", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedCollectibleC", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedCollectibleD", 0);
			UnityEngine.PlayerPrefs.SetInt("hasUnlockedCollectibleE", 0);

		}
		
		//Character Selection
		if(UnityEngine.PlayerPrefs.GetInt("selectCharacter") == 0) {
			// Character 0 shows yellow as chosen and any other value shows blue; the chosen
			// portrait moves to z 0.1 and the other to z 0.2, the same placement Update uses on a
			// portrait tap.
			yellowPlayerSprite.GetComponent<UnityEngine.SpriteRenderer>().sprite = selectedYellowSprite;
			bluePlayerSprite.GetComponent<UnityEngine.SpriteRenderer>().sprite = notSelectedBlueSprite;
			SetPositionZ(yellowPlayerSprite, 0.1f);
			SetPositionZ(bluePlayerSprite, 0.2f);
		}
		else {
			bluePlayerSprite.GetComponent<UnityEngine.SpriteRenderer>().sprite = selectedBlueSprite;
			yellowPlayerSprite.GetComponent<UnityEngine.SpriteRenderer>().sprite = notSelectedYellowSprite;
			SetPositionZ(bluePlayerSprite, 0.1f);
			SetPositionZ(yellowPlayerSprite, 0.2f);
		}
		
		//Tutorial Selection
		if(UnityEngine.PlayerPrefs.GetInt("tutorial") == 1) {
			// Update applies the same sprite and alpha rule again after each tutorial tap.
			tutorialBtn.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>().sprite = tutorialBtnOn;
			SetAlpha(tutorialBtn.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), 1);
		}
		else {
			tutorialBtn.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>().sprite = tutorialBtnOff;
			SetAlpha(tutorialBtn.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), .5f);
			// With the tutorial off, the tutorial freebie is cleared; in this script only the
			// first-launch defaults set it to 1.
			if(UnityEngine.PlayerPrefs.GetInt("tutorialGiveLife") == 1) UnityEngine.PlayerPrefs.SetInt("tutorialGiveLife", 0);
		}
		
		//Unlocking Game Modes Selections
		if(UnityEngine.PlayerPrefs.GetInt("unlockAllObstaclesCount") >= 10000) allObstaclesBtn.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>().sprite = allObstacles;
		// The unlock thresholds 10000 and 1000 also appear in Update and OnGUI, so a change has to
		// be made in all three places.
		if(UnityEngine.PlayerPrefs.GetInt("unlockAllStarsCount") >= 1000) allStarsBtn.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>().sprite = allStars;

		//Quality Settings
		if(UnityEngine.PlayerPrefs.GetInt("qualitySetting") == 1) {
			// Quality 1 means high: High sprite at alpha 1. Any other value shows the Low sprite
			// at 0.5.
			qualityBtn.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>().sprite = qualityBtnHigh;
			SetAlpha(qualityBtn.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), 1);
		}
		else {
			qualityBtn.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>().sprite = qualityBtnLow;
			SetAlpha(qualityBtn.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), .5f);
		}
		
		
		
		//Music management
		if(UnityEngine.PlayerPrefs.GetInt("music") == 1) audioSource.GetComponent<UnityEngine.AudioSource>().volume = 1;
		
		//Directional Light for HQ only.
		if(UnityEngine.PlayerPrefs.GetInt("qualitySetting") == 1) directionalLight.SetActive(true);
		
		//Game mode high score label font size
		if(UnityEngine.PlayerPrefs.GetInt("gameMode") == 2 || UnityEngine.PlayerPrefs.GetInt("gameMode") == 3)
			guiHighScore02.fontSize = 30;
			
			
		
		
		//All Power-up Button Unlock and Effect
		if(UnityEngine.PlayerPrefs.GetInt("hasUnlockedPE03") == 1 && 
			UnityEngine.PlayerPrefs.GetInt("hasUnlockedPE03B") == 1 && 
			UnityEngine.PlayerPrefs.GetInt("hasUnlockedPE03C") == 1 &&
			UnityEngine.PlayerPrefs.GetInt("unlockedSupersonic") == 0) {
			// First Start after all three set-03 effects are owned: store the unlock and show the
			// button unlocked but not selected, at alpha 0.5. Later Starts take one of the two
			// branches below.
			UnityEngine.PlayerPrefs.SetInt("unlockedSupersonic", 1);
			extraBtnSupersonic.GetComponent<UnityEngine.SpriteRenderer>().sprite = extraBtnSupersonicUnlocked;
			SetAlpha(extraBtnSupersonic.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), .5f);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("unlockedSupersonic") == 1 && UnityEngine.PlayerPrefs.GetInt("selectedSupersonic") == 0) {
			// Unlocked but not selected: half alpha. A button that is still locked matches no
			// branch and keeps its scene sprite.
			extraBtnSupersonic.GetComponent<UnityEngine.SpriteRenderer>().sprite = extraBtnSupersonicUnlocked;
			SetAlpha(extraBtnSupersonic.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), .5f);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("unlockedSupersonic") == 1 && UnityEngine.PlayerPrefs.GetInt("selectedSupersonic") == 1) {
			// Unlocked and selected: full alpha, the same alpha Update sets when a tap selects it.
			extraBtnSupersonic.GetComponent<UnityEngine.SpriteRenderer>().sprite = extraBtnSupersonicUnlocked;
			SetAlpha(extraBtnSupersonic.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), 1);
		}
		
		//TV Space distorted power-up button unlocking
		if(UnityEngine.PlayerPrefs.GetInt("hasUnlockedPE04") == 1 && 
			UnityEngine.PlayerPrefs.GetInt("hasUnlockedPE04B") == 1 && 
			UnityEngine.PlayerPrefs.GetInt("hasUnlockedPE04C") == 1 &&
			UnityEngine.PlayerPrefs.GetInt("unlockedDistortedSpace") == 0) {
			// Same three-branch rule for DistortedSpace, driven by the set-04 effect keys.
			UnityEngine.PlayerPrefs.SetInt("unlockedDistortedSpace", 1);
			extraBtnDistortedSpace.GetComponent<UnityEngine.SpriteRenderer>().sprite = extraBtnDistortedSpaceUnlocked;
			SetAlpha(extraBtnDistortedSpace.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), .5f);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("unlockedDistortedSpace") == 1 && UnityEngine.PlayerPrefs.GetInt("selectedDistortedSpace") == 0) {
			extraBtnDistortedSpace.GetComponent<UnityEngine.SpriteRenderer>().sprite = extraBtnDistortedSpaceUnlocked;
			SetAlpha(extraBtnDistortedSpace.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), .5f);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("unlockedDistortedSpace") == 1 && UnityEngine.PlayerPrefs.GetInt("selectedDistortedSpace") == 1) {
			extraBtnDistortedSpace.GetComponent<UnityEngine.SpriteRenderer>().sprite = extraBtnDistortedSpaceUnlocked;
			SetAlpha(extraBtnDistortedSpace.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), 1);
		}
		
		//RocketBoost power-up button unlocking
		if(UnityEngine.PlayerPrefs.GetInt("hasUnlockedPE05") == 1 && 
			UnityEngine.PlayerPrefs.GetInt("hasUnlockedPE05B") == 1 && 
			UnityEngine.PlayerPrefs.GetInt("hasUnlockedPE05C") == 1 &&
			UnityEngine.PlayerPrefs.GetInt("unlockedRocketBoost") == 0) {
			// Same three-branch rule for RocketBoost, driven by the set-05 effect keys.
			UnityEngine.PlayerPrefs.SetInt("unlockedRocketBoost", 1);
			extraBtnRocketBoost.GetComponent<UnityEngine.SpriteRenderer>().sprite = extraBtnRocketBoostUnlocked;
			SetAlpha(extraBtnRocketBoost.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), 0.5f);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("unlockedRocketBoost") == 1 && UnityEngine.PlayerPrefs.GetInt("selectedRocketBoost") == 0) {
			extraBtnRocketBoost.GetComponent<UnityEngine.SpriteRenderer>().sprite = extraBtnRocketBoostUnlocked;
			SetAlpha(extraBtnRocketBoost.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), 0.5f);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("unlockedRocketBoost") == 1 && UnityEngine.PlayerPrefs.GetInt("selectedRocketBoost") == 1) {
			extraBtnRocketBoost.GetComponent<UnityEngine.SpriteRenderer>().sprite = extraBtnRocketBoostUnlocked;
			SetAlpha(extraBtnRocketBoost.gameObject.transform.GetComponent<UnityEngine.SpriteRenderer>(), 1);
		}


		//Achievement - Show Unlocked Achievements;
		if(UnityEngine.PlayerPrefs.GetInt("timeHighScore") >= 150 && UnityEngine.PlayerPrefs.GetInt("achievementTime") < 1) {
			// All achievement checks form one else-if chain, so at most one popup shows per Start
			// and a player past several tiers climbs one tier per launch. Example: timeHighScore
			// 520 with achievementTime 0 takes this branch for tier 1. The next launch fails it,
			// since achievementTime is then 1, and takes the 300 branch, and the launch after that
			// takes the 500 branch.
			if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementTime") < 1) {
				unlockedAchievementBG.SetActive(true);
				// The achievement key and its show key both move to the tier just shown, so this
				// branch fails on the next launch.
				UnityEngine.PlayerPrefs.SetInt("achievementTime", 1);
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementTime", 1);
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().sprite = unlocked150Sprite;
				// IncreaseSize and the background's AchievementTime01 start the popup, and the
				// flag set between them makes OnGUI draw the TIME EXPERT text while the background
				// is active.
				showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().IncreaseSize();
				showUnlockedTimeExpertGUI = true;
				unlockedAchievementBG.GetComponent<unlockAchievementBGScript>().AchievementTime01();
			}
			else if (UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementTime") >= 1) UnityEngine.PlayerPrefs.SetInt("achievementTime", 1); 
		}
		else if(UnityEngine.PlayerPrefs.GetInt("timeHighScore") >= 300 && UnityEngine.PlayerPrefs.GetInt("achievementTime") < 2) {
			// As in the tier above, a show key that already reached this tier only raises
			// achievementTime to match; nothing pops up, and the chain still stops here for this
			// launch.
			if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementTime") < 2) {
				unlockedAchievementBG.SetActive(true);
				UnityEngine.PlayerPrefs.SetInt("achievementTime", 2);
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementTime", 2);
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().sprite = unlocked300Sprite;
				showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().IncreaseSize();
				showUnlockedTimeGeniusGUI = true;
				unlockedAchievementBG.GetComponent<unlockAchievementBGScript>().AchievementTime02();
			}
			else if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementTime") >= 2) UnityEngine.PlayerPrefs.SetInt("achievementTime", 2);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("timeHighScore") >= 500 && UnityEngine.PlayerPrefs.GetInt("achievementTime") < 3) {
			if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementTime") < 3) {
				unlockedAchievementBG.SetActive(true);
				UnityEngine.PlayerPrefs.SetInt("achievementTime", 3);
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementTime", 3);
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().sprite = unlocked500Sprite;
				showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().IncreaseSize();
				// The top time tier also gets the orange effect on its badge.
				showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().ShowOrangeEffect();
				showUnlockedTimeMasterGUI = true;
				unlockedAchievementBG.GetComponent<unlockAchievementBGScript>().AchievementTime03();
			}
			else if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementTime") >= 3) UnityEngine.PlayerPrefs.SetInt("achievementTime", 3);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("bonusTap120") == 1 && UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementBonusTap120") < 1) {
			// Bonus taps has a single tier tracked only by its show key. Once that key is 1 this
			// branch is skipped and the chain moves on to the score checks.
			unlockedAchievementBG.SetActive(true);
			UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementBonusTap120", 1);
			showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
			showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().sprite = unlockedBonusTaps120;
			showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().IncreaseSize();
			showUnlockedFastFingersGUI = true;
			unlockedAchievementBG.GetComponent<unlockAchievementBGScript>().AchievementBonusTaps120();
		}
		else if(UnityEngine.PlayerPrefs.GetInt("highScore") >= 100000 && UnityEngine.PlayerPrefs.GetInt("achievementHighScore") < 1) {
			// Score tiers of 100000, 500000 and 1000000 climb one tier per launch like the time
			// tiers. They are reached only when no time branch and no bonus branch matched first.
			if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementHighScore") < 1) {
				unlockedAchievementBG.SetActive(true);
				UnityEngine.PlayerPrefs.SetInt("achievementHighScore", 1);
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementHighScore", 1);
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().sprite = unlocked100KSprite;
				showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().IncreaseSize();
				showUnlockedTheProdigyGUI = true;
				unlockedAchievementBG.GetComponent<unlockAchievementBGScript>().AchievementHighScore01();
			}
			else if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementHighScore") >= 1) UnityEngine.PlayerPrefs.SetInt("achievementHighScore", 1);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("highScore") >= 500000 && UnityEngine.PlayerPrefs.GetInt("achievementHighScore") < 2) {
			if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementHighScore") < 2) {
				unlockedAchievementBG.SetActive(true);
				UnityEngine.PlayerPrefs.SetInt("achievementHighScore", 2);
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementHighScore", 2);
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().sprite = unlocked500KSprite;
				showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().IncreaseSize();
				showUnlockedTheUnbeatableGUI = true;
				unlockedAchievementBG.GetComponent<unlockAchievementBGScript>().AchievementHighScore02();
			}
			else if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementHighScore") >= 2) UnityEngine.PlayerPrefs.SetInt("achievementHighScore", 2);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("highScore") >= 1000000 && UnityEngine.PlayerPrefs.GetInt("achievementHighScore") < 3) {
			if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementHighScore") < 3) {
				unlockedAchievementBG.SetActive(true);
				UnityEngine.PlayerPrefs.SetInt("achievementHighScore", 3);
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementHighScore", 3);
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().sprite = unlocked1MSprite;
				showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().IncreaseSize();
				// The top score tier adds the orange effect, like the top time tier.
				showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().ShowOrangeEffect();
				showUnlockedTheInfallibleGUI = true;
				unlockedAchievementBG.GetComponent<unlockAchievementBGScript>().AchievementHighScore03();
			}
			else if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementHighScore") >= 3) UnityEngine.PlayerPrefs.SetInt("achievementHighScore", 3);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 5 && 
				UnityEngine.PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 5 &&
				UnityEngine.PlayerPrefs.GetInt("powerUpMagnetLvl") == 5 &&
				UnityEngine.PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 5 &&
				UnityEngine.PlayerPrefs.GetInt("unlockAllPowerUps") < 1) {
			// All four power-up levels must equal exactly 5. The show key keeps the popup to one
			// launch even if unlockAllPowerUps reads 0 again.
			if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementUnlockAllPowerups") < 1) {
				unlockedAchievementBG.SetActive(true);
				UnityEngine.PlayerPrefs.SetInt("unlockAllPowerUps", 1);
				UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementUnlockAllPowerups", 1);
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
				showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().sprite = unlockedAllPowerupsSprite;
				showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().IncreaseSize();
				showUnlockedFullForceGUI = true;
				unlockedAchievementBG.GetComponent<unlockAchievementBGScript>().AchievementAllPowerups();
			}
			else if(UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementUnlockAllPowerups") >= 1) UnityEngine.PlayerPrefs.SetInt("unlockAllPowerUps", 1);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("champion") == 1 && UnityEngine.PlayerPrefs.GetInt("showUnlockedAchievementChampion") < 1) {
			// Champion uses only its show key, like bonus taps, and its badge gets the purple
			// effect instead of the orange one.
			unlockedAchievementBG.SetActive(true);
			UnityEngine.PlayerPrefs.SetInt("showUnlockedAchievementChampion", 1);
			showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
			showUnlockedAchievementObj.GetComponent<UnityEngine.SpriteRenderer>().sprite = unlockedChampionSprite;
			showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().IncreaseSize();
			showUnlockedAchievementObj.GetComponent<showUnlockedAchievementScript>().ShowPurpleEffect();
			showUnlockedGrandMasterGUI = true;
			unlockedAchievementBG.GetComponent<unlockAchievementBGScript>().AchievementChampion();
		}
		
		//Showing Unlocking Mode
		if(UnityEngine.PlayerPrefs.GetInt("unlockAllObstaclesCount") >= 10000 && UnityEngine.PlayerPrefs.GetInt("hasShownUnlockingAllObstacles") == 0 && !unlockedAchievementBG.activeSelf) {
			// The mode unlock popup waits while an achievement popup is active this launch. Its
			// hasShown key stays 0, so it shows on a later launch. When both modes qualify, All
			// Obstacles shows first and All Stars on the next launch that qualifies.
			unlockingModeBGSprite.SetActive(true);
			UnityEngine.PlayerPrefs.SetInt("hasShownUnlockingAllObstacles", 1);
			// The effect and sound start one second later through Invoke, which calls the method
			// by its name, so the method must keep the name ShowUnlockingEffect.
			Invoke("ShowUnlockingEffect", 1f);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("unlockAllStarsCount") >= 1000 && UnityEngine.PlayerPrefs.GetInt("hasShownUnlockingAllStars") == 0 && !unlockedAchievementBG.activeSelf) {
			unlockingModeBGSprite.SetActive(true);
			UnityEngine.PlayerPrefs.SetInt("hasShownUnlockingAllStars", 1);
			// Same one-second delayed start for the All Stars effect, through
			// ShowUnlockingEffect02.
			Invoke("ShowUnlockingEffect02", 1f);
		}
		
		//advert reward -- gives 5 gems if has shown full advert
		if(UnityEngine.PlayerPrefs.GetInt("showFullAdvert") == 1 && 
				UnityEngine.PlayerPrefs.GetInt("hasShownFullAdvert") == 1) {
			// A full advert that was both flagged and shown pays 5 gems, so 50 becomes 55, and all
			// three advert keys go back to 0 so that the reward is paid only once.
			UnityEngine.PlayerPrefs.SetInt("gem", UnityEngine.PlayerPrefs.GetInt("gem") + 5);
			UnityEngine.PlayerPrefs.SetInt("showFullAdvertCounter", 0);
			UnityEngine.PlayerPrefs.SetInt("showFullAdvert", 0);
			UnityEngine.PlayerPrefs.SetInt("hasShownFullAdvert", 0);
		}
		else if(UnityEngine.PlayerPrefs.GetInt("showFullAdvert") == 1 && 
				UnityEngine.PlayerPrefs.GetInt("hasShownFullAdvert") != 1) {
			// Flagged but not shown: the same three keys are cleared and no gems are added.
			UnityEngine.PlayerPrefs.SetInt("showFullAdvertCounter", 0);
			UnityEngine.PlayerPrefs.SetInt("showFullAdvert", 0);
			UnityEngine.PlayerPrefs.SetInt("hasShownFullAdvert", 0);
		}

	}
	
	// Update reads the menu's taps: the pressed sprite on touch begin, the action on touch end over
	// the same object, and only while the scene fader rests at z 20.
	public virtual void Update () {
		// One ray built from Input.mousePosition each frame serves both the press check and the
		// release check.
		UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
		// Press: the first touch began, the fader is idle at z 20, and the ray hits a collider at
		// any distance. With no hit, pressedBtn keeps its value.
		if(sceneFader.transform.position.z == 20 && UnityEngine.Input.touchCount > 0 && UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Began && UnityEngine.Physics.Raycast(ray, out hit, UnityEngine.Mathf.Infinity)) {
			// The selector's buttons count only while it is open in front (z < 0).
			if(hit.collider.transform.parent != gameSelector.transform || gameSelector.transform.position.z < 0) pressedBtn = hit.collider.gameObject;
			// Only these buttons have a pressed sprite; other tapped objects are simply remembered
			// in pressedBtn.
			if(pressedBtn == playBtn) playBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = playBtnDown;
			if(pressedBtn == shopBtn) shopBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = shopBtnDown;
			if(pressedBtn == infoBtn) infoBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = infoBtnDown;
			if(pressedBtn == gameModeInfoAllObstaclesBtn || pressedBtn == gameModeInfoAllStarsBtn) pressedBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = infoBtnDown;
		}
		// Runs on every release of the first touch while the fader is idle, hit or no hit, so the
		// sprite reset at the end always follows a release.
		if(sceneFader.transform.position.z == 20 && UnityEngine.Input.touchCount > 0 && UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Ended) {
			// The action runs only if the release lands on the object the press chose, so sliding
			// off a button cancels it. A press that the selector check ignored leaves pressedBtn
			// null after any earlier release, and nothing matches.
			if(UnityEngine.Physics.Raycast(ray, out hit, UnityEngine.Mathf.Infinity) && hit.collider.gameObject == pressedBtn) {
				if(pressedBtn == playBtn) {
					// z -1 brings the selector forward, which makes its buttons accept taps and
					// lets OnGUI draw its progress lines.
					SetPositionZ(gameSelector, -1);
					gameSelector.GetComponent<gameSelectorScript>().CanIncreaseSize();
				}
				else if(pressedBtn == closeBtn) {
					// The selector's Reset runs before it moves back to z 5, which also lets the
					// high score label show again.
					gameSelector.GetComponent<gameSelectorScript>().Reset();
					SetPositionZ(gameSelector, 5);
				}
				else if(pressedBtn == classicBtn || (pressedBtn == allObstaclesBtn && UnityEngine.PlayerPrefs.GetInt("unlockAllObstaclesCount") >= 10000) || (pressedBtn == allStarsBtn && UnityEngine.PlayerPrefs.GetInt("unlockAllStarsCount") >= 1000)) {
					// Picks the mode number from the button: classic 1, obstacles 2, stars 3.
					// Example: allStarsBtn with unlockAllStarsCount 1200 stores 3. At 800 the
					// condition fails, no later branch matches, pressedBtn becomes null and no
					// click sound plays.
					UnityEngine.PlayerPrefs.SetInt("gameMode", pressedBtn == classicBtn ? 1 : pressedBtn == allObstaclesBtn ? 2 : 3);
					// FadeOut together with z -3 stops further taps and the score label for the
					// rest of this scene.
					sceneFader.GetComponent<fadingSceneScript>().FadeOut();
					SetPositionZ(sceneFader, -3);
					// LoadingWord runs at once and then every 0.25 seconds, stepping the label
					// until the scene changes; LoadGame starts the load one second after the pick.
					InvokeRepeating("LoadingWord", 0, 0.25f);
					// Both methods are named by string, so renaming LoadingWord or LoadGame breaks
					// these calls without a compile error.
					Invoke("LoadGame", 1);
				}
				else if(pressedBtn == gameModeInfoAllObstaclesBtn || pressedBtn == gameModeInfoAllStarsBtn) {
					gameModeInfoSheet.SetActive(true);
					// Opens page 01 of the mode whose info button was tapped; the sheet tap branch
					// below reads this sprite to know the mode and the page.
					gameModeInfoSheet.GetComponent<UnityEngine.SpriteRenderer>().sprite = pressedBtn == gameModeInfoAllObstaclesBtn ? gameModeInfoSheetAllObstacles01 : gameModeInfoSheetAllStars01;
					gameModeInfoSheet.GetComponent<gameModeInfoSheetScript>().CanIncreaseSize();
				}
				else if(pressedBtn == gameModeInfoSheet) {
					// The first page turns to the second; a tap on the second page closes the sheet.
					if(gameModeInfoSheet.GetComponent<UnityEngine.SpriteRenderer>().sprite == gameModeInfoSheetAllObstacles01) gameModeInfoSheet.GetComponent<UnityEngine.SpriteRenderer>().sprite = gameModeInfoSheetAllObstacles02;
					else if(gameModeInfoSheet.GetComponent<UnityEngine.SpriteRenderer>().sprite == gameModeInfoSheetAllStars01) gameModeInfoSheet.GetComponent<UnityEngine.SpriteRenderer>().sprite = gameModeInfoSheetAllStars02;
					else {
						// Page 02, or any sprite other than the two first pages, resets the sheet
						// and closes it.
						gameModeInfoSheet.GetComponent<gameModeInfoSheetScript>().Reset();
						gameModeInfoSheet.SetActive(false);
					}
				}
				else if(pressedBtn == unlockingModeBGSprite) unlockingModeBGSprite.SetActive(false);
				else if(pressedBtn == shopBtn || pressedBtn == infoBtn) {
					sceneFader.GetComponent<fadingSceneScript>().FadeOut();
					SetPositionZ(sceneFader, -3);
					// Shop and info share the fade, and the matching load method runs one second
					// after the fade begins.
					Invoke(pressedBtn == shopBtn ? "LoadShop" : "LoadCredits", 1);
				}
				else if(pressedBtn == sfxBtn) {
					// Flips 1 to 0 and any other value to 1, then places the Off overlay from the
					// new stored value, as Start does.
					UnityEngine.PlayerPrefs.SetInt("sfx", UnityEngine.PlayerPrefs.GetInt("sfx") == 1 ? 0 : 1);
					SetPositionZ(sfxBtnOff, UnityEngine.PlayerPrefs.GetInt("sfx") == 1 ? 5 : -1);
				}
				else if(pressedBtn == musicBtn) {
					UnityEngine.PlayerPrefs.SetInt("music", UnityEngine.PlayerPrefs.GetInt("music") == 1 ? 0 : 1);
					SetPositionZ(musicBtnOff, UnityEngine.PlayerPrefs.GetInt("music") == 1 ? 5 : -1);
					// The stored int 0 or 1 is used directly as the volume.
					audioSource.GetComponent<UnityEngine.AudioSource>().volume = UnityEngine.PlayerPrefs.GetInt("music");
				}
				else if(pressedBtn == tutorialBtn) {
					UnityEngine.PlayerPrefs.SetInt("tutorial", UnityEngine.PlayerPrefs.GetInt("tutorial") == 1 ? 0 : 1);
					// Turning the tutorial off clears the freebie; turning it back on does not
					// restore it.
					if(UnityEngine.PlayerPrefs.GetInt("tutorial") == 0) UnityEngine.PlayerPrefs.SetInt("tutorialGiveLife", 0);
					tutorialBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = UnityEngine.PlayerPrefs.GetInt("tutorial") == 1 ? tutorialBtnOn : tutorialBtnOff;
					SetAlpha(tutorialBtn.GetComponent<UnityEngine.SpriteRenderer>(), UnityEngine.PlayerPrefs.GetInt("tutorial") == 1 ? 1 : .5f);
				}
				else if(pressedBtn == qualityBtn) {
					// Flips quality and applies sprite, alpha and light together. Start applies
					// the same sprite and alpha rule from the stored value when the scene loads.
					UnityEngine.PlayerPrefs.SetInt("qualitySetting", UnityEngine.PlayerPrefs.GetInt("qualitySetting") == 1 ? 0 : 1);
					qualityBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = UnityEngine.PlayerPrefs.GetInt("qualitySetting") == 1 ? qualityBtnHigh : qualityBtnLow;
					SetAlpha(qualityBtn.GetComponent<UnityEngine.SpriteRenderer>(), UnityEngine.PlayerPrefs.GetInt("qualitySetting") == 1 ? 1 : .5f);
					directionalLight.SetActive(UnityEngine.PlayerPrefs.GetInt("qualitySetting") == 1);
				}
				else if(pressedBtn == yellowPlayerSprite || pressedBtn == bluePlayerSprite) {
					// Yellow stores 0 and blue 1, matching the check in Start.
					UnityEngine.PlayerPrefs.SetInt("selectCharacter", pressedBtn == yellowPlayerSprite ? 0 : 1);
					yellowPlayerSprite.GetComponent<UnityEngine.SpriteRenderer>().sprite = pressedBtn == yellowPlayerSprite ? selectedYellowSprite : notSelectedYellowSprite;
					bluePlayerSprite.GetComponent<UnityEngine.SpriteRenderer>().sprite = pressedBtn == bluePlayerSprite ? selectedBlueSprite : notSelectedBlueSprite;
					SetPositionZ(yellowPlayerSprite, pressedBtn == yellowPlayerSprite ? 0.1f : 0.2f);
					SetPositionZ(bluePlayerSprite, pressedBtn == bluePlayerSprite ? 0.1f : 0.2f);
				}
				// An extra power-up button acts only once unlocked.
				else if(pressedBtn == extraBtnSupersonic && UnityEngine.PlayerPrefs.GetInt("unlockedSupersonic") == 1) {
					// Flips the selection; alpha 1 means selected and 0.5 not selected, the same
					// looks Start restores when the scene loads.
					UnityEngine.PlayerPrefs.SetInt("selectedSupersonic", UnityEngine.PlayerPrefs.GetInt("selectedSupersonic") == 1 ? 0 : 1);
					SetAlpha(extraBtnSupersonic.GetComponent<UnityEngine.SpriteRenderer>(), UnityEngine.PlayerPrefs.GetInt("selectedSupersonic") == 1 ? 1 : .5f);
				}
				else if(pressedBtn == extraBtnDistortedSpace && UnityEngine.PlayerPrefs.GetInt("unlockedDistortedSpace") == 1) {
					UnityEngine.PlayerPrefs.SetInt("selectedDistortedSpace", UnityEngine.PlayerPrefs.GetInt("selectedDistortedSpace") == 1 ? 0 : 1);
					SetAlpha(extraBtnDistortedSpace.GetComponent<UnityEngine.SpriteRenderer>(), UnityEngine.PlayerPrefs.GetInt("selectedDistortedSpace") == 1 ? 1 : .5f);
				}
				else if(pressedBtn == extraBtnRocketBoost && UnityEngine.PlayerPrefs.GetInt("unlockedRocketBoost") == 1) {
					UnityEngine.PlayerPrefs.SetInt("selectedRocketBoost", UnityEngine.PlayerPrefs.GetInt("selectedRocketBoost") == 1 ? 0 : 1);
					SetAlpha(extraBtnRocketBoost.GetComponent<UnityEngine.SpriteRenderer>(), UnityEngine.PlayerPrefs.GetInt("selectedRocketBoost") == 1 ? 1 : .5f);
				}
				else pressedBtn = null;
				// The click sounds for the menu's own buttons, not for the objects of other scripts.
				if(pressedBtn != null && UnityEngine.PlayerPrefs.GetInt("sfx") == 1) this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(btnPressed, 2);
			}
			// Any release puts the pressed sprites back up and forgets the press.
			playBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = playBtnUp;
			shopBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = shopBtnUp;
			infoBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = infoBtnUp;
			gameModeInfoAllObstaclesBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = infoBtnUp;
			gameModeInfoAllStarsBtn.GetComponent<UnityEngine.SpriteRenderer>().sprite = infoBtnUp;
			pressedBtn = null;
		}
	}
	
	//GUI Stuff
	public virtual void OnGUI () {
		var scaleFactor = .0f;
		var heightFactor = .0f;
		// Scales from the 600 by 1024 layout to the real screen separately on each axis. Example:
		// on 1080 by 1920, scaleFactor is 1.8 and heightFactor 1.875, so the rect at (55, 760)
		// draws at (99, 1425).
		scaleFactor = UnityEngine.Screen.width/native_width;
		heightFactor = UnityEngine.Screen.height/native_height;
		// Every GUI call below goes through this matrix, so all rects are given in layout units.
		UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS (new UnityEngine.Vector3(0,0,0), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(scaleFactor,heightFactor,1));
		
		// Score label: the fader is idle, the selector is behind (z above 0), and no unlock,
		// achievement or view backdrop is active; gameMode 1, 2 or 3 picks which best score is
		// shown.
		if(sceneFader.transform.position.z == 20) {
			if(!(gameSelector.transform.position.z <= 0) && UnityEngine.PlayerPrefs.GetInt("gameMode") == 1 && !unlockingModeBGSprite.activeSelf && !unlockedAchievementBG.activeSelf && !viewAchievementBG.activeSelf) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,760,500,200), "HIGHSCORE", guiHighScore02);
				UnityEngine.GUI.Label(new UnityEngine.Rect(50,820,500,200), UnityEngine.PlayerPrefs.GetInt("highScore").ToString(), guiHighScore);	
			}
			else if(!(gameSelector.transform.position.z <= 0) && UnityEngine.PlayerPrefs.GetInt("gameMode") == 2 && !unlockingModeBGSprite.activeSelf && !unlockedAchievementBG.activeSelf && !viewAchievementBG.activeSelf) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,760,500,200), "ALL OBSTACLES HIGHSCORE", guiHighScore02);
				UnityEngine.GUI.Label(new UnityEngine.Rect(50,820,500,200), UnityEngine.PlayerPrefs.GetInt("highScoreAllObs").ToString(), guiHighScore);
			}
			else if(!(gameSelector.transform.position.z <= 0) && UnityEngine.PlayerPrefs.GetInt("gameMode") == 3 && !unlockingModeBGSprite.activeSelf && !unlockedAchievementBG.activeSelf && !viewAchievementBG.activeSelf) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,760,500,200), "ALL STARS HIGHSCORE", guiHighScore02);
				UnityEngine.GUI.Label(new UnityEngine.Rect(50,820,500,200), UnityEngine.PlayerPrefs.GetInt("highScoreAllStars").ToString(), guiHighScore);
			}
		}
		
		// Progress lines draw only while the selector is in front (z below 0), only for a mode
		// still locked, and not over the info sheet or the achievement view. Example:
		// unlockAllObstaclesCount 4321 draws 4321/10000, and at 10000 the line disappears.
		if(!(gameSelector.transform.position.z >= 0) && UnityEngine.PlayerPrefs.GetInt("unlockAllObstaclesCount") < 10000) {
			if(sceneFader.transform.position.z == 20 && !gameModeInfoSheet.activeSelf && !viewAchievementBG.activeSelf) UnityEngine.GUI.Label(new UnityEngine.Rect(54,575,500,200), UnityEngine.PlayerPrefs.GetInt("unlockAllObstaclesCount").ToString() + "/10000 STARS COLLECTED", gameSelectorStyle);
		}
		if(!(gameSelector.transform.position.z >= 0) && UnityEngine.PlayerPrefs.GetInt("unlockAllStarsCount") < 1000) {
			if(sceneFader.transform.position.z == 20 && !gameModeInfoSheet.activeSelf && !viewAchievementBG.activeSelf) UnityEngine.GUI.Label(new UnityEngine.Rect(54,805,500,200), UnityEngine.PlayerPrefs.GetInt("unlockAllStarsCount").ToString() + "/1000 OBSTACLES AVOIDED", gameSelectorStyle);
		}
		
		//Show Achievements;
		if(unlockedAchievementBG.activeSelf == true || viewAchievementBG.activeSelf == true) {
			// The text of every true card flag draws into the same rects, title at y 250 and
			// description at y 750; the Show methods and Start keep to one flag at a time.
			if(showUnlockedTimeExpertGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "TIME EXPERT", unlockedAchievementStyle);
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "You have achieved 150 seconds or more in Classic Mode!", unlockedAchievementStyle02);
      
                // shiftShareFBGUI picks the share line rect: 2 is wide at (55, 990), 1 is narrow
                // at the left (5, 900), and 3 is narrow at the right (350, 900). Any other value
                // draws no share line. Every unlocked card repeats this three-way choice.
                if(shiftShareFBGUI == 2 && shiftShareFBGUI != 1 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(55,990,500,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if(shiftShareFBGUI == 1 && shiftShareFBGUI !=2 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(5,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if (shiftShareFBGUI == 3 && shiftShareFBGUI !=1 && shiftShareFBGUI !=2) 
                    UnityEngine.GUI.Label(new UnityEngine.Rect(350,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
            }
			if(showUnlockedTimeGeniusGUI) {
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "TIME GENIUS", unlockedAchievementStyle);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "You have achieved 300 seconds or more in Classic Mode!", unlockedAchievementStyle02);
				
				if(shiftShareFBGUI == 2 && shiftShareFBGUI != 1 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(55,990,500,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if(shiftShareFBGUI == 1 && shiftShareFBGUI !=2 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(5,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if (shiftShareFBGUI == 3 && shiftShareFBGUI !=2 && shiftShareFBGUI !=1) 
                    UnityEngine.GUI.Label(new UnityEngine.Rect(350,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
             
            }
			if(showUnlockedTimeMasterGUI) {
                // The top tiers use the Hard title style and a share line that calls the milestone
                // extreme.
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "MASTER OF TIME", unlockedAchievementStyleHard);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Congratulations, you have achieved 500 seconds or more in Classic Mode!", unlockedAchievementStyle02);

                if(shiftShareFBGUI == 2 && shiftShareFBGUI != 1 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(55,990,500,200), "Share this extreme milestone with your friends!", unlockedAchievementStyle03);
                else if(shiftShareFBGUI == 1 && shiftShareFBGUI !=2 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(5,900,250,200), "Share this extreme milestone with your friends!", unlockedAchievementStyle03);
                else if (shiftShareFBGUI == 3 && shiftShareFBGUI !=2 && shiftShareFBGUI !=1) 
                    UnityEngine.GUI.Label(new UnityEngine.Rect(350,900,250,200), "Share this extreme milestone with your friends!", unlockedAchievementStyle03);
            }
			if(showUnlockedFastFingersGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "FAST FINGERS", unlockedAchievementStyle);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "You have achieved 100 taps or more in Bonus Taps!", unlockedAchievementStyle02);

                if(shiftShareFBGUI == 2 && shiftShareFBGUI != 1 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(55,990,500,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if(shiftShareFBGUI == 1 && shiftShareFBGUI !=2 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(5,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if (shiftShareFBGUI == 3 && shiftShareFBGUI !=1 && shiftShareFBGUI !=2) 
                    UnityEngine.GUI.Label(new UnityEngine.Rect(350,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
			}
			if(showUnlockedTheProdigyGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "THE PRODIGY", unlockedAchievementStyle);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "You have achieved a total score of 100,000 or more in Classic Mode!", unlockedAchievementStyle02);
           
                if(shiftShareFBGUI == 2 && shiftShareFBGUI != 1 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(55,990,500,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if(shiftShareFBGUI == 1 && shiftShareFBGUI !=2 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(5,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if (shiftShareFBGUI == 3 && shiftShareFBGUI !=1 && shiftShareFBGUI !=2) 
                    UnityEngine.GUI.Label(new UnityEngine.Rect(350,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
		    }
			if(showUnlockedTheUnbeatableGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "THE UNBEATABLE", unlockedAchievementStyle);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "You have achieved a total score of 500,000 or more in Classic Mode!", unlockedAchievementStyle02);

                if(shiftShareFBGUI == 2 && shiftShareFBGUI != 1 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(55,990,500,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if(shiftShareFBGUI == 1 && shiftShareFBGUI !=2 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(5,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if (shiftShareFBGUI == 3 && shiftShareFBGUI !=1 && shiftShareFBGUI !=2) 
                    UnityEngine.GUI.Label(new UnityEngine.Rect(350,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
            }
			if(showUnlockedTheInfallibleGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "THE INFALLIBLE", unlockedAchievementStyleHard);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Congratulations, you have achieved a total score of 1,000,000 or more in Classic Mode!", unlockedAchievementStyle02);

                if(shiftShareFBGUI == 2 && shiftShareFBGUI != 1 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(55,990,500,200), "Share this extreme milestone with your friends!", unlockedAchievementStyle03);
                else if(shiftShareFBGUI == 1 && shiftShareFBGUI !=2 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(5,900,250,200), "Share this extreme milestone with your friends!", unlockedAchievementStyle03);
                else if (shiftShareFBGUI == 3 && shiftShareFBGUI !=1 && shiftShareFBGUI !=2) 
                    UnityEngine.GUI.Label(new UnityEngine.Rect(350,900,250,200), "Share this extreme milestone with your friends!", unlockedAchievementStyle03);
			}
			if(showUnlockedFullForceGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "ALL OUT", unlockedAchievementStyle);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "You have upgraded all Power-ups to their maximum levels!", unlockedAchievementStyle02);
				
				if(shiftShareFBGUI == 2 && shiftShareFBGUI != 1 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(55,990,500,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if(shiftShareFBGUI == 1 && shiftShareFBGUI !=2 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(5,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
                else if (shiftShareFBGUI == 3 && shiftShareFBGUI !=1 && shiftShareFBGUI !=2) 
                    UnityEngine.GUI.Label(new UnityEngine.Rect(350,900,250,200), "Share this milestone with your friends!", unlockedAchievementStyle03);
            }
			if(showUnlockedGrandMasterGUI) {
				// GRANDMASTER is the only card that uses the Extreme title style.
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "GRANDMASTER", unlockedAchievementStyleExtreme);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Congratulations, you have conquered 80 seconds or more in Classic Mode with all extreme conditions ON!", unlockedAchievementStyle02);

                if(shiftShareFBGUI == 2 && shiftShareFBGUI != 1 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(55,990,500,200), "Share this extreme milestone with your friends!", unlockedAchievementStyle03);
                else if(shiftShareFBGUI == 1 && shiftShareFBGUI !=2 && shiftShareFBGUI !=3)
                    UnityEngine.GUI.Label(new UnityEngine.Rect(5,900,250,200), "Share this extreme milestone with your friends!", unlockedAchievementStyle03);
                else if (shiftShareFBGUI == 3 && shiftShareFBGUI !=1 && shiftShareFBGUI !=2) 
                    UnityEngine.GUI.Label(new UnityEngine.Rect(350,900,250,200), "Share this extreme milestone with your friends!", unlockedAchievementStyle03);
			}
						
			// Locked cards show the title and the goal text, with no share line.
			if(showLockedTimeExpertGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "TIME EXPERT", unlockedAchievementStyle);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Survive 150 seconds or more in Classic Mode to unlock this achievement!", unlockedAchievementStyle02);
			}
			if(showLockedTimeGeniusGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "TIME GENIUS", unlockedAchievementStyle);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Survive 300 seconds or more in Classic Mode to unlock this achievement!", unlockedAchievementStyle02);
			}
			if(showLockedTimeMasterGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "MASTER OF TIME", unlockedAchievementStyleHard);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Survive 500 seconds or more in Classic Mode to unlock this achievement!", unlockedAchievementStyle02);
			}
			if(showLockedFastFingersGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "FAST FINGERS", unlockedAchievementStyle);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Obtain 100 taps or more in Bonus Taps to unlock this achievement!", unlockedAchievementStyle02);
			}
			if(showLockedTheProdigyGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "THE PRODIGY", unlockedAchievementStyle);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Obtain a total score of 100,000 or more in Classic Mode to unlock this achievement!", unlockedAchievementStyle02);
			}
			if(showLockedTheUnbeatableGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "THE UNBEATABLE", unlockedAchievementStyle);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Obtain a total score of 500,000 or more in Classic Mode to unlock this achievement!", unlockedAchievementStyle02);
			}
			if(showLockedTheInfallibleGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "THE INFALLIBLE", unlockedAchievementStyleHard);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Obtain a total score of 1,000,000 or more in Classic Mode to unlock this achievement!", unlockedAchievementStyle02);
			}
			if(showLockedFullForceGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "ALL OUT", unlockedAchievementStyle);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Upgrade all Power-ups to their maximum levels to unlock this achievement!", unlockedAchievementStyle02);
			}
			if(showLockedGrandMasterGUI) {
				UnityEngine.GUI.Label(new UnityEngine.Rect(55,250,500,200), "GRANDMASTER", unlockedAchievementStyleExtreme);
                UnityEngine.GUI.Label(new UnityEngine.Rect(55,750,500,200), "Survive 80 seconds or more in Classic Mode with all extreme conditions ON to unlock this achievement!", unlockedAchievementStyle02);
			}
		}
		
		//Loading Label
		if(canShowLoadingWord) {
			// The loading text follows gameMode, stored just before the loading starts, and the
			// counter adds 0 to 3 dots. Example: counter 2 in mode 3 draws Loading Stars with two
			// dots.
			if(UnityEngine.PlayerPrefs.GetInt("gameMode") == 1) {
				if(loadingWordCounter == 0) UnityEngine.GUI.Label(new UnityEngine.Rect(135,950,500,200), "Loading Classic", loadingGUI);
				else if(loadingWordCounter == 1) UnityEngine.GUI.Label(new UnityEngine.Rect(135,950,500,200), "Loading Classic.", loadingGUI);
				else if(loadingWordCounter == 2) UnityEngine.GUI.Label(new UnityEngine.Rect(135,950,500,200), "Loading Classic..", loadingGUI);
				else if(loadingWordCounter == 3) UnityEngine.GUI.Label(new UnityEngine.Rect(135,950,500,200), "Loading Classic...", loadingGUI);
			}
			else if(UnityEngine.PlayerPrefs.GetInt("gameMode") == 2) {
				// Each mode's text starts at its own x: 135 for Classic, 75 here, and 175 for
				// Stars.
				if(loadingWordCounter == 0) UnityEngine.GUI.Label(new UnityEngine.Rect(75,950,500,200), "Loading Obstacles", loadingGUI);
				else if(loadingWordCounter == 1) UnityEngine.GUI.Label(new UnityEngine.Rect(75,950,500,200), "Loading Obstacles.", loadingGUI);
				else if(loadingWordCounter == 2) UnityEngine.GUI.Label(new UnityEngine.Rect(75,950,500,200), "Loading Obstacles..", loadingGUI);
				else if(loadingWordCounter == 3) UnityEngine.GUI.Label(new UnityEngine.Rect(75,950,500,200), "Loading Obstacles...", loadingGUI);
			}
			else if(UnityEngine.PlayerPrefs.GetInt("gameMode") == 3) {
				if(loadingWordCounter == 0) UnityEngine.GUI.Label(new UnityEngine.Rect(175,950,500,200), "Loading Stars", loadingGUI);
				else if(loadingWordCounter == 1) UnityEngine.GUI.Label(new UnityEngine.Rect(175,950,500,200), "Loading Stars.", loadingGUI);
				else if(loadingWordCounter == 2) UnityEngine.GUI.Label(new UnityEngine.Rect(175,950,500,200), "Loading Stars..", loadingGUI);
				else if(loadingWordCounter == 3) UnityEngine.GUI.Label(new UnityEngine.Rect(175,950,500,200), "Loading Stars...", loadingGUI);
			}
		}
		
	}
	
	/// <summary>
	/// Called by InvokeRepeating every 0.25 seconds after a mode is picked; the first call turns
	/// the label on. The counter runs 1, 2, 3, 0, 1 and on, which shows one, two, three and then no
	/// dots.
	/// </summary>
	public virtual void LoadingWord() {
		canShowLoadingWord = true;
		loadingWordCounter++;
		if(loadingWordCounter > 3) loadingWordCounter = 0;
	}
	
	/// <summary>
	/// Loads by scene name, so a scene with this name must be in the build; the call returns at
	/// once and the menu keeps running until the new scene takes over.
	/// </summary>
	public virtual void LoadGame() {
		UnityEngine.Application.LoadLevelAsync("GameScene01");
	}

	/// <summary>
	/// Shop scene load, started one second after the shop tap begins the fade.
	/// </summary>
	public virtual void LoadShop() {
		UnityEngine.Application.LoadLevelAsync("ShopScene");
	}
	
	/// <summary>
	/// Info scene load, started one second after the info tap begins the fade.
	/// </summary>
	public virtual void LoadCredits() {
		UnityEngine.Application.LoadLevelAsync("InfoScene");
	}
	
	//For Unlocking gamemodes
	public virtual void ShowUnlockingEffect() {
		// Called one second after Start through Invoke; animates the All Obstacles unlock and
		// plays the unlock sound at half volume when sfx is 1.
		unlockingModeSprite.GetComponent<modeUnlockingScript>().IncreaseSizeForAllObstacles();
		if(UnityEngine.PlayerPrefs.GetInt("sfx") == 1) this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(unlockGameModeSFX01, 0.50f);
	}
	/// <summary>
	/// All Stars version of ShowUnlockingEffect, with the same sound and volume.
	/// </summary>
	public virtual void ShowUnlockingEffect02() {
		unlockingModeSprite.GetComponent<modeUnlockingScript>().IncreaseSizeForAllStars();
		if(UnityEngine.PlayerPrefs.GetInt("sfx") == 1) this.GetComponent<UnityEngine.AudioSource>().PlayOneShot(unlockGameModeSFX01, 0.50f);
	}
	
	//GUI Achievements
	public virtual void ShowLockedTimeExpert() {
		// Each Show method turns on one card flag and clears the other seventeen, so OnGUI draws a
		// single card; this one shows the locked TIME EXPERT goal.
		showLockedTimeExpertGUI = true;
		showLockedTimeGeniusGUI = false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI = false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Unlocked TIME EXPERT card, drawn with its share line.
	/// </summary>
	public virtual void ShowUnlockedTimeExpert() {
		showUnlockedTimeExpertGUI = true;
		showUnlockedTimeGeniusGUI = false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI = false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
	}
		
	/// <summary>
	/// Locked TIME GENIUS goal, 300 seconds.
	/// </summary>
	public virtual void ShowLockedTimeGenius() {
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI = true;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI = false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
	}

	/// <summary>
	/// Unlocked TIME GENIUS card with its share line.
	/// </summary>
	public virtual void ShowUnlockedTimeGenius() {
		showUnlockedTimeGeniusGUI = true;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI = false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Locked MASTER OF TIME goal, drawn with the Hard title style.
	/// </summary>
	public virtual void ShowLockedTimeMaster() {
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = true;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Unlocked MASTER OF TIME card with the extreme share line.
	/// </summary>
	public virtual void ShowUnlockedTimeMaster() {
		showUnlockedTimeMasterGUI = true;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Locked FAST FINGERS goal for bonus taps.
	/// </summary>
	public virtual void ShowLockedFastFingers() {
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = true;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Unlocked FAST FINGERS card with its share line.
	/// </summary>
	public virtual void ShowUnlockedFastFingers() {
		showUnlockedFastFingersGUI = true;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Locked THE PRODIGY goal, a score of 100,000.
	/// </summary>
	public virtual void ShowLockedTheProdigy() {
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = true;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Unlocked THE PRODIGY card with its share line.
	/// </summary>
	public virtual void ShowUnlockedTheProdigy() {
		showUnlockedTheProdigyGUI = true;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Locked THE UNBEATABLE goal, a score of 500,000.
	/// </summary>
	public virtual void ShowLockedTheUnbeatable() {
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = true;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Unlocked THE UNBEATABLE card with its share line.
	/// </summary>
	public virtual void ShowUnlockedTheUnbeatable() {
		showUnlockedTheUnbeatableGUI = true;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Locked THE INFALLIBLE goal, a score of 1,000,000, with the Hard title style.
	/// </summary>
	public virtual void ShowLockedTheInfallible() {
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = true;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Unlocked THE INFALLIBLE card with the extreme share line.
	/// </summary>
	public virtual void ShowUnlockedTheInfallible() {
		showUnlockedTheInfallibleGUI = true;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Locked ALL OUT goal for maximum power-up levels.
	/// </summary>
	public virtual void ShowLockedFullForce() {
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = true;
		showLockedGrandMasterGUI = false;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Unlocked ALL OUT card with its share line.
	/// </summary>
	public virtual void ShowUnlockedFullForce() {
		showUnlockedFullForceGUI = true;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedGrandMasterGUI = false;
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Locked GRANDMASTER goal, drawn with the Extreme title style.
	/// </summary>
	public virtual void ShowLockedGrandMaster() {
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = true;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Unlocked GRANDMASTER card with the extreme share line.
	/// </summary>
	public virtual void ShowUnlockedGrandMaster() {
		showUnlockedGrandMasterGUI = true;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Clears all eighteen flags, so an active backdrop shows no card text.
	/// </summary>
	public virtual void ShowLockedNone() {
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
	}
	
	/// <summary>
	/// Clears the same eighteen flags as ShowLockedNone and has the same effect.
	/// </summary>
	public virtual void ShowNone() {
		showUnlockedTimeExpertGUI = false;
		showUnlockedTimeGeniusGUI =false;
		showUnlockedTimeMasterGUI = false;
		showUnlockedFastFingersGUI = false;
		showUnlockedTheProdigyGUI = false;
		showUnlockedTheUnbeatableGUI = false;
		showUnlockedTheInfallibleGUI = false;
		showUnlockedFullForceGUI = false;
		showUnlockedGrandMasterGUI = false;
		showLockedTimeExpertGUI = false;
		showLockedTimeGeniusGUI =false;
		showLockedTimeMasterGUI = false;
		showLockedFastFingersGUI = false;
		showLockedTheProdigyGUI = false;
		showLockedTheUnbeatableGUI = false;
		showLockedTheInfallibleGUI = false;
		showLockedFullForceGUI = false;
		showLockedGrandMasterGUI = false;
	}
    
    /// <summary>
    /// The Left, Mid and Right methods set the share line position that OnGUI reads, as 1, 2 and 3.
    /// </summary>
    public virtual void ShiftShareFBGUILeft() {
        shiftShareFBGUI = 1;
    }
    
    /// <summary>
    /// Middle position, the value Start sets.
    /// </summary>
    public virtual void ShiftShareFBGUIMid() {
        shiftShareFBGUI = 2;
    }
    
    /// <summary>
    /// Right position, at x 350 with the narrow width.
    /// </summary>
    public virtual void ShiftShareFBGUIRight() {
        shiftShareFBGUI = 3;
    }
}
