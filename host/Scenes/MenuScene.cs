// The MenuScene builder: menuScript on the camera, its buttons, the mode selector, the info sheet, the
// mode-unlock overlay, the achievement pop-up, badge and panel.
using UnityEngine;
using static Build;

public static partial class Scenes
{
    /// <summary>
    /// When Engine.LoadScene runs this builder, Engine.Awake returns at once because the building
    /// flag is set, so every field assigned here is already in place when the scripts get Awake
    /// after this method returns.
    /// </summary>
    static void Menu()
    {
        // The pop-up's medal stands on its own, its renderer off until the menu shows it. It is built
        // first, so its Start, which clears its flags, runs before menuScript.Start raises them.
        GameObject shownMedal = Sprite("showUnlockedAchievementObj", 0, 1, -4.5f);
        shownMedal.GetComponent<SpriteRenderer>().enabled = false;
        shownMedal.AddComponent<AudioSource>();
        showUnlockedAchievementScript shown = Script<showUnlockedAchievementScript>(shownMedal);
        Script<viewAchievementMedalScript>(shownMedal);
        shown.effect = Hidden(Obj("effect", 0, 1, -4.6f, shownMedal));
        shown.orangeEffect = Hidden(Obj("orangeEffect", 0, 1, -4.6f, shownMedal));
        shown.purpleEffect = Hidden(Obj("purpleEffect", 0, 1, -4.6f, shownMedal));
        GameObject camera = Build.Camera();
        camera.AddComponent<AudioSource>();
        menuScript menu = Script<menuScript>(camera);
        menu.sceneFader = Fader();
        // The music object's AudioSource starts at volume 0, so it stays silent until a script
        // raises that volume.
        menu.audioSource = Obj("music");
        menu.audioSource.AddComponent<AudioSource>().volume = 0;
        menu.directionalLight = Obj("directionalLight");
        menu.directionalLight.SetActive(false);

        menu.playBtn = Button("playBtn", 0, 1);
        menu.shopBtn = Button("shopBtn", -1.5f, -1);
        menu.infoBtn = Button("infoBtn", 1.5f, -1);
        // Each Off sprite is placed at the same x and y as its button, (-2, -4) for sfx and (-1,
        // -4) for music, at z 5.
        menu.sfxBtn = Button("sfxBtn", -2, -4);
        menu.sfxBtnOff = Sprite("sfxBtnOff", -2, -4, 5);
        menu.musicBtn = Button("musicBtn", -1, -4);
        menu.musicBtnOff = Sprite("musicBtnOff", -1, -4, 5);
        menu.tutorialBtn = Button("tutorialBtn", 0, -4);
        menu.qualityBtn = Button("qualityBtn", 1, -4);
        menu.yellowPlayerSprite = Button("yellowPlayerSprite", -1, 3);
        menu.bluePlayerSprite = Button("bluePlayerSprite", 1, 3);
        menu.extraBtnSupersonic = Button("extraBtnSupersonic", -1.5f, -2.5f);
        menu.extraBtnDistortedSpace = Button("extraBtnDistortedSpace", 0, -2.5f);
        menu.extraBtnRocketBoost = Button("extraBtnRocketBoost", 1.5f, -2.5f);
        // The restart box and its yes and no colliders share z 30, with yes and no at x -1 and 1
        // on the box's row.
        menu.restartBox = Sprite("restartBox", 0, 0, 30);
        menu.yesCollider = Button("yesCollider", -1, 0, 30);
        menu.noCollider = Button("noCollider", 1, 0, 30);

        // The mode selector rests behind the menu, shrunk; its buttons are its children.
        menu.gameSelector = Sprite("gameSelector", 0, 0, 5);
        menu.gameSelector.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        gameSelectorScript selector = Script<gameSelectorScript>(menu.gameSelector);
        // These six buttons are children of the selector, built at z 4.9 against its 5.
        menu.classicBtn = Button("classicBtn", 0, 1.5f, 4.9f, menu.gameSelector);
        menu.allObstaclesBtn = Button("allObstaclesBtn", 0, 0, 4.9f, menu.gameSelector);
        menu.allStarsBtn = Button("allStarsBtn", 0, -1.5f, 4.9f, menu.gameSelector);
        menu.closeBtn = Button("closeBtn", 2, 3, 4.9f, menu.gameSelector);
        menu.gameModeInfoAllObstaclesBtn = Button("gameModeInfoAllObstaclesBtn", 2, 0, 4.9f, menu.gameSelector);
        menu.gameModeInfoAllStarsBtn = Button("gameModeInfoAllStarsBtn", 2, -1.5f, 4.9f, menu.gameSelector);
        // The info sheet has a null parent, so it is a root object, not a selector child; it gets
        // its own 0.01 scale and is switched off on its own.
        menu.gameModeInfoSheet = Button("gameModeInfoSheet", 0, 0, -3, null, 5, 8);
        menu.gameModeInfoSheet.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        Script<gameModeInfoSheetScript>(menu.gameModeInfoSheet);
        menu.gameModeInfoSheet.SetActive(false);

        // The mode-unlock overlay: a tap on it hides it with the unlocking sprite, its child.
        menu.unlockingModeBGSprite = Button("unlockingModeBGSprite", 0, 0, -2, null, 7.5f, 12.8f);
        menu.unlockingModeBGSprite.SetActive(false);
        // The unlocking sprite is a child of the overlay, which is already switched off when the
        // sprite is built.
        menu.unlockingModeSprite = Sprite("unlockingModeSprite", 0, 0, -2.5f, menu.unlockingModeBGSprite);
        menu.unlockingModeSprite.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        menu.unlockingModeSprite.AddComponent<AudioSource>();
        modeUnlockingScript unlocking = Script<modeUnlockingScript>(menu.unlockingModeSprite);
        // Both unlocking effects are root objects rather than children of the unlocking sprite;
        // each is switched off as soon as it is built.
        unlocking.unlockingEffect01 = Obj("unlockingEffect01");
        unlocking.unlockingEffect01.SetActive(false);
        unlocking.unlockingEffect02 = Obj("unlockingEffect02");
        unlocking.unlockingEffect02.SetActive(false);

        // The pop-up of a newly reached achievement, with its share button.
        GameObject shareFB = Obj("shareFBObj");
        // This one share object is handed to both the pop-up, as shareFBObj, and the achievements
        // panel, as shareFB, so both scripts act on the same object.
        Script<shareToFBAchievementScript>(shareFB);
        menu.unlockedAchievementBG = Button("unlockedAchievementBG", 0, 0, -4, null, 5, 10);
        unlockAchievementBGScript popUp = Script<unlockAchievementBGScript>(menu.unlockedAchievementBG);
        popUp.shareFBObj = shareFB;
        // The share button is a child of the pop-up background.
        popUp.shareFBBtn = Button("shareFBBtn", 0, -4.5f, -4.5f, menu.unlockedAchievementBG);
        // menuScript and the pop-up script hold the same medal object built at the top, not two
        // copies.
        menu.showUnlockedAchievementObj = shownMedal;
        popUp.showUnlockedSprite = shownMedal;
        // The pop-up is switched off only after all its children and references are in place.
        menu.unlockedAchievementBG.SetActive(false);

        // The achievements panel, opened by the badge; it covers the menu while it is up.
        menu.viewAchievementBG = Button("viewAchievementBG", 0, 0, -4, null, 7.5f, 12.8f);
        // The panel's collider is a child of the panel background, and the nine medals below hang
        // from it in turn.
        GameObject panelCollider = Button("viewAchievementBGCollider", 0, 0, -4.2f, menu.viewAchievementBG, 6, 4);
        panelCollider.AddComponent<AudioSource>();
        viewAchievementsColliderScript panel = Script<viewAchievementsColliderScript>(panelCollider);
        // The script gets its own object as viewAchievementCollider; each medal's script below
        // gets that same object.
        panel.viewAchievementCollider = panelCollider;
        panel.shareFB = shareFB;
        panel.shareFBBtn = Button("viewShareFBBtn", 0, -4.5f, -4.5f, menu.viewAchievementBG);
        panel.closeBtn = Button("viewCloseBtn", 2.3f, 4.5f, -4.5f, menu.viewAchievementBG);
        // The game controller is an inactive root object carrying GameControllerScript; of the
        // scripts here, only the panel holds it.
        panel.gameController = Obj("gameController");
        panel.gameController.AddComponent<GameControllerScript>();
        panel.gameController.SetActive(false);
        // The name is "medal0" plus i + 1, which gives medal01 to medal09 only while there are at
        // most nine medals; a tenth would be named medal010.
        GameObject[] medals = new GameObject[9];
        for (int i = 0; i < 9; i++)
        {
            // Medals step 2.5 along x: for i = 2 the sprite is medal03 at x 5, and for i = 8 it is
            // medal09 at x 20.
            medals[i] = Sprite("medal0" + (i + 1), i * 2.5f, 0, -4.4f, panelCollider);
            Script<viewAchievementMedalScript>(medals[i]).viewAchievementCollider = panelCollider;
        }
        panel.medal01 = medals[0]; panel.medal02 = medals[1]; panel.medal03 = medals[2];
        panel.medal04 = medals[3]; panel.medal05 = medals[4]; panel.medal06 = medals[5];
        panel.medal07 = medals[6]; panel.medal08 = medals[7]; panel.medal09 = medals[8];
        // Each effect takes its medal's x, so medal03 at 5, medal06 at 12.5 (i = 5) and medal09 at
        // 20 (i = 8), and is that medal's child.
        panel.medal03Effect = Obj("medal03Effect", 5, 0, -4.5f, medals[2]);
        panel.medal06Effect = Obj("medal06Effect", 12.5f, 0, -4.5f, medals[5]);
        panel.medal09Effect = Obj("medal09Effect", 20, 0, -4.5f, medals[8]);
        // The squibbit pop-up is a root object at y -10.
        GameObject squibbit = Button("squibbitPopUp", 0, -10, -4.6f);
        squibbit.AddComponent<Animator>();
        squibbitPopUpScript squibbitScript = Script<squibbitPopUpScript>(squibbit);
        // This line must follow the AddComponent above; before it there is no Animator on the
        // object to fetch.
        squibbitScript.anim = squibbit.GetComponent<Animator>();
        // mainCam is the camera object, the one carrying menuScript.
        squibbitScript.mainCam = camera;
        squibbit.SetActive(false);
        // The panel and the badge are both given this same squibbit object.
        panel.squibbitPopUp = squibbit;
        menu.viewAchievementBG.SetActive(false);

        // The badge that opens the panel, shown once the selector has grown.
        GameObject badge = Button("achievementClassicSprite", -3.9f, 7.2f, -1);
        badge.AddComponent<AudioSource>();
        achievementClassicSpriteScript badgeScript = Script<achievementClassicSpriteScript>(badge);
        // The badge gets the very panel and panel collider built above, not new ones.
        badgeScript.viewAchievementBG = menu.viewAchievementBG;
        badgeScript.viewAchievementBGCollider = panelCollider;
        badgeScript.squibbitPopUp = squibbit;
        // Both badge effects take the badge's x and y (-3.9, 7.2) at z -1.1 and are its children.
        badgeScript.orangeEffect = Obj("badgeOrangeEffect", -3.9f, 7.2f, -1.1f, badge);
        badgeScript.orangeEffect.AddComponent<ParticleAnimator>();
        badgeScript.orangeEffect.SetActive(false);
        badgeScript.purpleEffect = Obj("badgePurpleEffect", -3.9f, 7.2f, -1.1f, badge);
        badgeScript.purpleEffect.AddComponent<ParticleAnimator>();
        badgeScript.purpleEffect.SetActive(false);
        badge.SetActive(false);
        // The selector is the only script here handed the badge.
        selector.achievementClassicSprite = badge;
    }
}
