/*
 * Sets up one run of the game scene: Awake applies saved PlayerPrefs choices to the scene (extra
 * background objects for one quality setting, a faster global time scale for one skin, a camera
 * overlay effect for another), and Start then resets every run flag, counter and static value
 * before choosing tutorial or normal mode. Both steps read the same PlayerPrefs keys that other
 * scenes write, so a missing key falls back to GetInt's default. Unity calls Awake before Start,
 * so the quality and skin choices are already applied when Start resets state. The class is
 * partial, so the fields declared here are also read by its other parts.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

[global::System.Serializable]
public partial class GameControllerScript : MonoBehaviour
{
    /// <summary>
    /// Public fields are serialized, so they are assigned in the Unity Inspector. Awake and Start
    /// dereference many of them with no null check, including the quality backgrounds, both
    /// pause-menu toggle buttons, audioSource, tutorialCollider and the four booster sprite
    /// objects, so each of those must be assigned or the scene throws on load.
    /// </summary>
    public GameObject player01;
    public GameObject player01Sprite;
    public GameObject player02;
    public GameObject player02Sprite;
    public GameObject playerMergedSprite;
    public GameObject mergedEffect;
    public GameObject obstacle01;
    public GameObject obstacle01b;
    public GameObject obstacle01c;
    public GameObject obstacle01d;
    public GameObject obstacle01e;
    public GameObject obstacle01Orb;
    public GameObject obstacle01bOrb;
    public GameObject obstacle01cOrb;
    public GameObject obstacle01dOrb;
    public GameObject obstacle01eOrb;
    public GameObject obstacle02;
    public GameObject obstacle02b;
    public GameObject obstacle02c;
    public GameObject obstacle02d;
    public GameObject obstacle02e;
    public GameObject obstacle02Orb;
    public GameObject obstacle02bOrb;
    public GameObject obstacle02cOrb;
    public GameObject obstacle02dOrb;
    public GameObject obstacle02eOrb;
    public GameObject blockage;
    public GameObject blockage02;
    public GameObject blockage02ToLeft;
    public GameObject blockage02ToRight;
    public GameObject blockageLaser;
    public GameObject blockageLaser02;
    public GameObject powerUp01;
    public GameObject powerUp02;
    public GameObject powerUp03;
    public GameObject mergedTexture;
    public GameObject protectionLayer;
    public GameObject protectionLayerParticleEffect;
    public GameObject pauseMenu;
    public GameObject pauseMenuPlayBtn;
    public GameObject pauseMenuReplayBtn;
    public GameObject pauseMenuHomeBtn;
    public GameObject gameOverMenuHomeBtn;
    public GameObject gameOverMenuReplayBtn;
    public GameObject gameOverMenuShopBtn;
    public GameObject gameOverMenuShareFBBtn;
    public GameObject pauseMenuMusicBtn;
    public GameObject pauseMenuSFXBtn;
    public GameObject gameOverMenu;
    public GameObject audioSource;
    public GameObject tutorialCollider;
    public GameObject magnetParticleEffect;
    public GameObject magnetParticleEffect02;
    public GameObject tapTutorialParticleEffect;
    public Sprite gameOverByMeteoriteSprite;
    public Sprite gameOverByWrongColorSprite;
    public Sprite gameOverByMissingStarSprite;
    public Sprite gameOverByLaserSprite;
    public Sprite gameOverByBlackHoleSprite;
    public GameObject mergedCollider;
    public GameObject x2PowerUpParticleEffect;
    public GameObject magnetPowerUpParticleEffect;
    public GameObject boostPowerUpParticleEffect;
    public GameObject mergeToSwapRayCastObj;
    public GameObject mergeToSwapRayCastObj02;
    public GameObject tutorialPic01;
    public GameObject tutorialPic02;
    public GameObject tutorialPic03;
    public GameObject tutorialPic04;
    public GameObject x2BuffIcon;
    public GameObject magnetBuffIcon;
    public GameObject speedBoostBuffIcon;
    public Sprite crystalx1SpriteBG;
    public Sprite crystalx2SpriteBG;
    public Sprite crystalx3SpriteBG;
    public Sprite crystalx4SpriteBG;
    public Sprite crystalx5SpriteBG;
    public Sprite musicOnSprite;
    public Sprite musicOffSprite;
    public Sprite sfxOnSprite;
    public Sprite sfxOffSprite;
    public Sprite playBtnDownSprite; // stylePause Play Btn
    public Sprite playBtnUpSprite; // stylePause Play Btn
    public Sprite restartBtnDownSprite; // stylePause Replay Btn
    public Sprite restartBtnUpSprite; // stylePause Replay Btn
    public Sprite homeBtnDownSprite; // stylePause Home Btn
    public Sprite homeBtnUpSprite; // stylePause Home Btn
    public Sprite shopBtnDownSprite; // GameOver Shop Btn
    public Sprite shopBtnUpSprite; // GameOver Shop Btn
    public Sprite shareFBBtnUpSprite; // GameOver Share FB Btn
    public Sprite shareFBBtnDownSprite; // GameOver Share FB Btn
    public GameObject yellowSpritePawForMerged;
    public GameObject blueSpritePawForMerged;
    public GameObject extraLifeSpriteObj;
    public GameObject getLifeParticleEffect;
    public GameObject startBoosterSpriteObj;
    public GameObject startBoosterx2SpriteObj;
    public GameObject randomBoosterSpriteObj;
    public GameObject randomGift;
    public GameObject randomGiftBG;
    public GameObject randomGiftEffect01;
    public GameObject randomGiftEffect02;
    public GameObject randomGiftEffect01B;
    public GameObject randomGiftEffect02B;
    public GameObject sceneFader;
    public GameObject gameOverScreenBGSprite;
    public GameObject gamePowerUpLifeBuffIcon;
    public GameObject crystalx1;
    public GameObject crystalx2;
    public GameObject crystalx3;
    public GameObject crystalx4;
    public GameObject crystalx5;
    public GameObject pe05;
    public GameObject pe05B;
    public GameObject pe05C;
    public GameObject bgmSource;
    public GameObject bonusSprite;
    public GameObject bonusPE;
    public GameObject bonusPE02;
    public GameObject bonusEndingPE;
    public GameObject bonusGoodSprite;
    public GameObject bonusGreatSprite;
    public GameObject bonusAwesomeSprite;
    public GameObject bonusPerfectSprite;
    public GameObject handSprite;
    public GameObject bgOverlay;
    public GameObject bgColorOverlay;
    public GameObject bg02;
    public GameObject bg02B;
    public GameObject bg03;
    public GameObject bg03B;
    public GameObject directionalLight;
    public GameObject highScorePaw;
    public GameObject earnCrystalBtn;
    public GameObject shareToFBObj;
    public Sprite earnCrystalBtnUp;
    public Sprite earnCrystalBtnDown;
    public int playerAchievement;
    /// <summary>
    /// Start writes these private flags again even though they already have initializers, so every
    /// run begins from the same known state.
    /// </summary>
    bool canSwap = false;
    bool canMerge = false;
    bool gameOver = false;
    bool blockageWasJustHere = false;
    bool powerUpWasJustHere = false;
    bool powerUpCooldownTrigger = false;
    /// <summary>
    /// Static, so the value outlives this instance and is shared with any code that reads it. Start
    /// sets it to 0 in tutorial mode and to -4 otherwise.
    /// </summary>
    public static float gameTime;
    public static bool gamePowerUpSpeedUp = false;
    public static bool gamePowerUpMagnet = false;
    bool doubleScore = false;
    bool spawnObstacleRateIsNormal;
    bool gameOverHasBeenCalledOnce = false;
    bool gameHasBeenPaused = false;
    bool showEndTutorialMsg = false;
    bool canShowStarCash = false; // Cash - power up Stars
    bool hasGift = false;
    bool gameOverByMeteorite = false;
    bool gameOverByWrongColor = false;
    bool gameOverByMissingStar = false;
    bool gameOverByLaser = false;
    bool gameOverByBlackHole = false;
    bool gamePowerUpLife = false;
    /// <summary>
    /// Static tutorial state. Start writes all three of these every run, so the values left from a
    /// previous run never carry over.
    /// </summary>
    public static bool gameSpeedDoesNotChangeDueToTutorial = false;
    public static int tutorialCounter;
    public static int tapTutorialCounter;
    public static bool goBackHome = false;
    bool hasVortex = false;
    bool noSpawnForMagnetCooldown = false;
    bool canPlay = false;
    bool canRestart = false;
    bool canGoHome = false;
    bool canGoToShop = false;
    bool canShareToFB = false;
    bool x2BuffCooldown = false;
    bool speedBoostCooldown = false;
    bool magnetCooldown = false;
    bool canShowGameOverBtn = false;
    bool hasBoostMiniGame = false;
    bool canTapForMiniGame = false;
    bool canGrowGUIStyleBonusGame = false;
    bool canRemoveBonusSprite = false;
    bool canShowPlusScoreFromBonus = false;
    bool hasHighScore = false;
    bool pauseCounterIsActive = false;
    bool canGoToFullAdv = false;
    bool tutorialTextCanDisappear = false;
    int swapCount;
    int spawnObstacleNumber;
    int score = 0;
    int life;
    int finalScore;
    int randomBoosterNumber = 0;
    int numberOfCrystalsAcquired = 0;
    int showCrystalAmount = 0;
    int bonusGameTapCounter = 0;
    int obstaclesAvoidedCount = 0;
    public static bool spawnx2Effect;
    public GUIStyle guiStyleTimer;
    public GUIStyle guiStyle01;
    public GUIStyle guiStyle02;
    public GUIStyle guiStyleTutorial;
    public GUIStyle guiStyleTutorial02;
    public GUIStyle guiStyleCash;
    public GUIStyle guiStyleGem;
    public GUIStyle guiStyleFinalScore;
    public GUIStyle guiStyleFinalHighScore;
    public GUIStyle guiStylePaused;
    public GUIStyle guiStyleBonusGame;
    public GUIStyle guiStyleBonusGame02;
    public GUIStyle guiStyleTimeHighScore;
    public GUIStyle guiStyleCashHighScore;
    public GUIStyle guiStylePauseCounter;
    public GUIStyle guiStylePauseCounter02;
    float spawnRateFunctionCall = 0;
    float spawnRate;
    float showGameTime = 0;
    float pauseCounter = 0;
    float native_width;
    float native_height;
    public AudioClip addScoreAudio;
    public AudioClip btnPressed;
    public AudioClip mergedAudio;
    public AudioClip swapAudio;
    public AudioClip magnetAudio;
    public AudioClip doubleScoreAudio;
    public AudioClip speedBoostAudio;
    public AudioClip blackHoleSFX;
    public AudioClip driftSFX;
    public AudioClip gameOverSFX;
    public AudioClip errorSFX;
    RaycastHit hit;

    public virtual void Awake()
    {
        // GetInt returns 0 for a missing key, so the extra backgrounds and light are switched on
        // only when the key was saved as exactly 1. With any other value they are left as the
        // scene was authored, not switched off.
        if (PlayerPrefs.GetInt("qualitySetting") == 1)
        {
            bgOverlay.SetActive(true);
            bgColorOverlay.SetActive(true);
            bg02.SetActive(true);
            bg02B.SetActive(true);
            bg03.SetActive(true);
            bg03B.SetActive(true);
            directionalLight.SetActive(true);
        }

        // Time.timeScale is global and survives scene loads, so 1.5 makes all scaled time run 50%
        // faster. It applies only when the tutorial key is 0 or missing. Awake only raises it and
        // nothing in this file sets it back to 1.
        if (PlayerPrefs.GetInt("selectedSupersonic") == 1 && PlayerPrefs.GetInt("tutorial") == 0) Time.timeScale = 1.5f; // Special Skins
        if (PlayerPrefs.GetInt("selectedDistortedSpace") == 1)
        {
            // Script controlls on/off of Screen Overlay component
            ScreenOverlay screenOverlay = (ScreenOverlay)Camera.main.GetComponent(typeof(ScreenOverlay));
            screenOverlay.enabled = true;
        }
    }

    public virtual void Start()
    {
        // Check settings
        if (PlayerPrefs.GetInt("music", 1) != 0)
        {
            // Only the music-on branch touches the volume, setting it to 0.5. When music is off,
            // the volume is left as it is and only the button sprite changes.
            var sourceAudio = audioSource.GetComponent(typeof(AudioSource)) as AudioSource;
            sourceAudio.volume = 0.5f;

            var spr = pauseMenuMusicBtn.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
            spr.sprite = musicOnSprite;
        }
        else
        {
            var spr = pauseMenuMusicBtn.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
            spr.sprite = musicOffSprite;
        }

        // Same pattern as music, again defaulting to on, but only the pause-menu button sprite is
        // set here.
        if (PlayerPrefs.GetInt("sfx", 1) != 0)
        {
            var spr = pauseMenuSFXBtn.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
            spr.sprite = sfxOnSprite;
        }
        else
        {
            var spr = pauseMenuSFXBtn.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
            spr.sprite = sfxOffSprite;
        }

        // Color is a struct, so the copy is changed and written back. guiStyle01 text ends up 50%
        // opaque and guiStyle02 text 20% opaque. GUIStyle is a class, so this changes the style
        // instance that any later drawing with these fields uses.
        var alpha = 0.5f;
        var color = guiStyle01.normal.textColor;
        color.a = alpha;
        guiStyle01.normal.textColor = color;
        var alpha01 = 0.2f;
        var color01 = guiStyle02.normal.textColor;
        color01.a = alpha01;
        guiStyle02.normal.textColor = color01;

        canSwap = false;
        canMerge = false;
        gameOver = false;

        blockageWasJustHere = false;
        powerUpWasJustHere = false;
        powerUpCooldownTrigger = false;
        // These three are static, so they must be cleared here or a power-up still active when the
        // last run ended would carry over into this one.
        gamePowerUpSpeedUp = false;
        gamePowerUpMagnet = false;
        spawnx2Effect = false;

        doubleScore = false;
        // This field has no initializer and so starts false. It is the only one of these flags
        // that Start sets to true.
        spawnObstacleRateIsNormal = true;

        gameOverHasBeenCalledOnce = false;
        gameHasBeenPaused = false;
        showEndTutorialMsg = false;
        hasGift = false;
        gameOverByMeteorite = false;
        gameOverByWrongColor = false;
        gameOverByMissingStar = false;
        gameOverByLaser = false;
        gameOverByBlackHole = false;
        gamePowerUpLife = false;
        goBackHome = false;
        hasVortex = false;

        noSpawnForMagnetCooldown = false;

        // Fixed 600 by 1024 values, set again on every Start.
        native_width = 600;
        native_height = 1024;

        // A run starts with two swaps and one life. Score and every counter below are reset to
        // zero.
        swapCount = 2;
        score = 0;
        life = 1;
        randomBoosterNumber = 0;
        numberOfCrystalsAcquired = 0;
        showCrystalAmount = 0;
        bonusGameTapCounter = 0;
        obstaclesAvoidedCount = 0;
        pauseCounter = 0;
        spawnRateFunctionCall = 0;
        showGameTime = 0;

        // Menu button and buff cooldown flags all start false, so no button action or cooldown is
        // armed when a run begins.
        canPlay = false;
        canRestart = false;
        canGoHome = false;
        canGoToShop = false;
        x2BuffCooldown = false;
        speedBoostCooldown = false;
        magnetCooldown = false;
        canShowGameOverBtn = false;
        hasBoostMiniGame = false;
        canTapForMiniGame = false;
        canGrowGUIStyleBonusGame = false;
        canRemoveBonusSprite = false;
        canShowPlusScoreFromBonus = false;
        hasHighScore = false;
        pauseCounterIsActive = false;
        canGoToFullAdv = false;
        tutorialTextCanDisappear = false;

        // Tutorial mode only when the key is saved as 1. A missing key reads as 0, so a fresh
        // install plays the normal branch unless something earlier saved 1.
        if (PlayerPrefs.GetInt("tutorial") == 1)
        {
            // Both tutorial counters start at 1 here and at 0 in the normal branch, so a nonzero
            // value is what separates a tutorial run.
            tutorialCounter = 1;
            tapTutorialCounter = 1;
            gameTime = 0;
            // Set true only for the tutorial. The normal branch explicitly sets it false, since
            // the static value would otherwise keep the last run's setting.
            gameSpeedDoesNotChangeDueToTutorial = true;
            // Star cash display is turned off for the tutorial and on in the normal branch.
            canShowStarCash = false;

            // Essentially hides the obj correctly so that it dont appear on top of the rest
            var pos = extraLifeSpriteObj.transform.position;
            // Only z is changed, so x and y stay where the scene placed them. Position is a
            // Vector3 struct, so it must be copied, edited and assigned back, and the same pos
            // variable is reused for each object below.
            pos.z = 50;
            extraLifeSpriteObj.transform.position = pos;

            pos = startBoosterSpriteObj.transform.position;
            pos.z = 50;
            startBoosterSpriteObj.transform.position = pos;

            pos = startBoosterx2SpriteObj.transform.position;
            pos.z = 50;
            startBoosterx2SpriteObj.transform.position = pos;

            pos = randomBoosterSpriteObj.transform.position;
            pos.z = 50;
            randomBoosterSpriteObj.transform.position = pos;
 
            // The tutorial uses 1.6 and a normal run 1.2. Nothing in this file reads spawnRate.
            spawnRate = 1.6f; 
        }
        else
        {
            tutorialCounter = 0;
            tapTutorialCounter = 0;

            // Essentially hides the object correctly so that it dont appear on top of the rest
            var pos = tutorialCollider.transform.position;
            pos.z = 50;
            tutorialCollider.transform.position = pos;

            // A normal run begins at -4 instead of 0, so gameTime only reaches 0 after four more
            // units have been added to it.
            gameTime = -4;
            gameSpeedDoesNotChangeDueToTutorial = false;
            canShowStarCash = true;
            // spawnRate is 1.2 here against 1.6 in the tutorial.
            spawnRate = 1.2f;
        }
    }
}
