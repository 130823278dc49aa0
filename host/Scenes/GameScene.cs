// The GameScene01 builder: the camera with its image effects, GameControllerScript on "GameController" with
// every object its fields point at, the players (lanes x -2 and 2 at y -3), the tap areas in front of them, the
// pause menu, the game-over buttons and gift card, the start boosters, and the prefabs that fall (stars, orbs,
// meteorites, lasers, black holes, power-ups). Falling things and the players sit at z 5, behind the tap areas.
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using static Build;

public static partial class Scenes
{
    static void Game()
    {
        GameObject camera = Build.Camera();
        camera.AddComponent<Vortex>().enabled = false;
        camera.AddComponent<MotionBlur>().enabled = false;
        camera.AddComponent<ScreenOverlay>().enabled = false;

        GameObject controller = Obj("GameController");
        controller.AddComponent<AudioSource>();
        GameControllerScript game = Script<GameControllerScript>(controller);
        game.sceneFader = Fader();
        game.audioSource = Obj("music");
        game.audioSource.AddComponent<AudioSource>().volume = 0;
        game.bgmSource = game.audioSource;

        // The players: triggers tagged for the stars, and below each a texture whose child is the animated sprite.
        game.player01 = Player("Player01", "player01", -2, out game.player01Sprite);
        game.player02 = Player("Player02", "player02", 2, out game.player02Sprite);
        Script<player01PawSpriteScript>(Sprite("player01Paw", -2, -3, -1.1f, game.player01Sprite));
        Script<player02PawSpriteScript>(Sprite("player02Paw", 2, -3, -1.1f, game.player02Sprite));
        game.mergedTexture = Sprite("mergedTexture", 0, -3, 10);
        game.playerMergedSprite = Sprite("playerMergedSprite", 0, -3, 10, game.mergedTexture);
        Script<playerMergedSpriteScript>(game.playerMergedSprite).anim = game.playerMergedSprite.AddComponent<Animator>();
        game.yellowSpritePawForMerged = Sprite("yellowSpritePawForMerged", 0, -3, 10);
        game.blueSpritePawForMerged = Sprite("blueSpritePawForMerged", 0, -3, 10);
        game.mergedEffect = Engine.Prefab(Obj("mergedEffect", 0, -3, 4));

        // The trail effects chosen in the shop, off until their script's Start turns on the chosen one.
        GameObject[] trail = Trail("player01Effect", game.player01);
        unlockedParticleEffect01Script trail01 = Script<unlockedParticleEffect01Script>(game.player01);
        trail01.unlockedParticleEffect01 = trail[0]; trail01.unlockedParticleEffect02 = trail[1]; trail01.unlockedParticleEffect03 = trail[2];
        trail01.unlockedParticleEffect04 = trail[3]; trail01.unlockedParticleEffect05 = trail[4];
        trail = Trail("player02Effect", game.player02);
        unlockedParticleEffect02Script trail02 = Script<unlockedParticleEffect02Script>(game.player02);
        trail02.unlockedParticleEffect01B = trail[0]; trail02.unlockedParticleEffect02B = trail[1]; trail02.unlockedParticleEffect03B = trail[2];
        trail02.unlockedParticleEffect04B = trail[3]; trail02.unlockedParticleEffect05B = trail[4];
        trail = Trail("mergedEffect", game.mergedTexture);
        unlockedParticleEffect03Script trail03 = Script<unlockedParticleEffect03Script>(game.mergedTexture);
        trail03.unlockedParticleEffect01C = trail[0]; trail03.unlockedParticleEffect02C = trail[1]; trail03.unlockedParticleEffect03C = trail[2];
        trail03.unlockedParticleEffect04C = trail[3]; trail03.unlockedParticleEffect05C = trail[4];

        // Tap areas: either half swaps, the middle strip merges; the split areas wait at z 20 until a merge.
        Area("swapRayCastObjLeft", "swapRayCastObj", -2.125f, 1, 3.25f);
        Area("swapRayCastObjRight", "swapRayCastObj", 2.125f, 1, 3.25f);
        game.mergedCollider = Area("mergedCollider", "mergeRayCastObj", 0, 0, 1);
        game.mergeToSwapRayCastObj = Area("mergeToSwapRayCastObj", "mergeToSwapRayCastObj", -2.125f, 20, 3.25f);
        game.mergeToSwapRayCastObj02 = Area("mergeToSwapRayCastObj02", "mergeToSwapRayCastObj02", 2.125f, 20, 3.25f);
        game.tutorialCollider = Area("tutorialCollider", "tutorialBoxCollider", 0, -5, 7.5f);
        Button("pauseBtn", 3.2f, 5.9f, -2).tag = "pauseBtn";

        // Stars caught or missed, obstacles avoided, and (in game mode 2) obstacles drifted past.
        GameObject below = Obj("belowScreenCollider", 0, -6, 5);
        below.tag = "belowScreenCollider";
        Box(below, 12, 2, true).size = new Vector3(12, 2, 40);
        GameObject drift = Obj("driftCollider", 0, -3, 5);
        Box(drift, 7.5f, 0.4f, true);
        driftColliderScript driftScript = Script<driftColliderScript>(drift);
        driftScript.gameController = controller;
        driftScript.driftEffect = Engine.Prefab(Obj("driftEffect"));

        // The pause menu rests behind the scene at z 15 and comes to z -7.
        game.pauseMenu = Sprite("pauseMenu", 0, 0, 15);
        game.pauseMenuPlayBtn = Tagged(Button("pauseMenuPlayBtn", 0, 1.5f, 14.9f, game.pauseMenu), "pauseMenuPlayBtn");
        game.pauseMenuReplayBtn = Tagged(Button("pauseMenuReplayBtn", -1.2f, 0, 14.9f, game.pauseMenu), "pauseMenuReplayBtn");
        game.pauseMenuHomeBtn = Tagged(Button("pauseMenuHomeBtn", 1.2f, 0, 14.9f, game.pauseMenu), "pauseMenuHomeBtn");
        game.pauseMenuMusicBtn = Tagged(Button("pauseMenuMusicBtn", -1, -1.5f, 14.9f, game.pauseMenu), "pauseMenuMusicBtn");
        game.pauseMenuSFXBtn = Tagged(Button("pauseMenuSFXBtn", 1, -1.5f, 14.9f, game.pauseMenu), "pauseMenuSFXBtn");

        // The game-over screen: a backdrop that fades in, its buttons, and the gift card parked at z 20.
        game.gameOverScreenBGSprite = Sprite("gameOverScreenBGSprite", 0, 0, -6);
        game.gameOverScreenBGSprite.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        game.gameOverMenu = Obj("gameOverMenu");
        game.highScorePaw = Sprite("highScorePaw", 0, 2, -7);
        game.gameOverMenuHomeBtn = Hidden(Tagged(Button("gameOverMenuHomeBtn", -1.5f, -3.5f, -8), "gameOverHomeBtn"));
        game.gameOverMenuReplayBtn = Hidden(Tagged(Button("gameOverMenuReplayBtn", 0, -3.5f, -8), "gameOverReplayBtn"));
        game.gameOverMenuShopBtn = Hidden(Tagged(Button("gameOverMenuShopBtn", 1.5f, -3.5f, -8), "gameOverShopBtn"));
        game.gameOverMenuShareFBBtn = Hidden(Tagged(Button("gameOverMenuShareFBBtn", 0, -4.7f, -8), "gameOverShareFBBtn"));
        game.earnCrystalBtn = Hidden(Button("earnCrystalBtn", 0, -5.8f, -8));
        game.shareToFBObj = Obj("shareToFBObj");
        Script<shareToFBScript>(game.shareToFBObj);
        game.randomGift = Obj("randomGift", 0, 0, 20);
        game.randomGiftBG = Button("randomGiftBG", 0, -3, 19.9f, game.randomGift, 2, 3);
        cardFlipAnimationScript card = Script<cardFlipAnimationScript>(game.randomGiftBG);
        card.randomGift = game.randomGift;
        card.gameController = controller;
        card.darkBG = Hidden(Sprite("darkBG", 0, 0, -9));
        game.crystalx1 = Crystal("crystalx1", game.randomGiftBG);
        game.crystalx2 = Crystal("crystalx2", game.randomGiftBG);
        game.crystalx3 = Crystal("crystalx3", game.randomGiftBG);
        game.crystalx4 = Crystal("crystalx4", game.randomGiftBG);
        game.crystalx5 = Crystal("crystalx5", game.randomGiftBG);
        game.randomGiftEffect01 = Hidden(Obj("randomGiftEffect01", 0, 1, 19.7f, game.randomGift));
        game.randomGiftEffect02 = Hidden(Obj("randomGiftEffect02", 0, 1, 19.7f, game.randomGift));
        game.randomGiftEffect01B = Hidden(Obj("randomGiftEffect01B", 0, 1, 19.7f, game.randomGift));
        game.randomGiftEffect02B = Hidden(Obj("randomGiftEffect02B", 0, 1, 19.7f, game.randomGift));

        // The start boosters, shown during the countdown: the three of Classic mode and the extra life.
        GameObject boosters = Obj("startingBoostPE", 0, 0, -1);
        Script<startingBoostPEScript>(boosters).gameController = controller;
        GameObject classicBoosters = Obj("startingHideBoostPE", 0, -1, -1, boosters);
        Script<startingHideBoostPEScript>(classicBoosters);
        game.startBoosterSpriteObj = Button("startBoosterSpriteObj", -0.6f, -1, -1, classicBoosters);
        game.startBoosterx2SpriteObj = Button("startBoosterx2SpriteObj", 0.6f, -1, -1, classicBoosters);
        game.randomBoosterSpriteObj = Button("randomBoosterSpriteObj", 1.8f, -1, -1, classicBoosters);
        GameObject lifeBooster = Obj("startingLifeBoostPE", -1.8f, -1, -1, boosters);
        Script<startingLifeBoostPEScript>(lifeBooster);
        game.extraLifeSpriteObj = Button("extraLifeSpriteObj", -1.8f, -1, -1, lifeBooster);
        game.getLifeParticleEffect = Hidden(Obj("getLifeParticleEffect", 0, -3, 4));

        // Buff icons wait at z 50; the speed-boost and bonus-round objects.
        game.x2BuffIcon = Sprite("x2BuffIcon", -3.2f, 5, 50);
        game.magnetBuffIcon = Sprite("magnetBuffIcon", -3.2f, 5, 50);
        game.speedBoostBuffIcon = Sprite("speedBoostBuffIcon", -3.2f, 5, 50);
        game.gamePowerUpLifeBuffIcon = Sprite("gamePowerUpLifeBuffIcon", -3.2f, 5, 50);
        game.pe05 = Obj("pe05", -2, -7, 4);
        Script<particleEffect05Script>(game.pe05);
        game.pe05B = Obj("pe05B", 2, -7, 4);
        Script<particleEffect05Script>(game.pe05B);
        game.pe05C = Obj("pe05C", 0, -7, 4);
        Script<particleEffect05CScript>(game.pe05C);
        game.bonusSprite = Hidden(Sprite("bonusSprite", 0, 2, -4));
        game.handSprite = Sprite("handSprite", 0, 1, -5, game.bonusSprite);
        game.bonusPE = Hidden(Obj("bonusPE", 0, 2, -4));
        game.bonusPE02 = Hidden(Obj("bonusPE02", 0, 2, -4));
        game.bonusEndingPE = Hidden(Obj("bonusEndingPE", 0, 4, -4));
        Script<bonusEndingPEScript>(game.bonusEndingPE);
        game.bonusGoodSprite = BonusWord("bonusGoodSprite");
        game.bonusGreatSprite = BonusWord("bonusGreatSprite");
        game.bonusAwesomeSprite = BonusWord("bonusAwesomeSprite");
        game.bonusPerfectSprite = BonusWord("bonusPerfectSprite");

        // The backgrounds and light that the quality setting turns on.
        game.bgOverlay = Hidden(Sprite("bgOverlay", 0, 0, 30));
        game.bgColorOverlay = Hidden(Sprite("bgColorOverlay", 0, 0, 31));
        game.bg02 = Hidden(Sprite("bg02", 0, 0, 32));
        game.bg02B = Hidden(Sprite("bg02B", 0, 11, 32));
        game.bg03 = Hidden(Sprite("bg03", 0, 0, 33));
        game.bg03B = Hidden(Sprite("bg03B", 0, 11, 33));
        game.directionalLight = Hidden(Obj("directionalLight"));

        // The tutorial's pictures and tap hint, and the power-up effects: prefabs.
        game.tapTutorialParticleEffect = Engine.Prefab(Sprite("tapTutorialParticleEffect", 0, -3, -2));
        Script<tapTutorialParticleEffectScript>(game.tapTutorialParticleEffect);
        Script<tutorialArrowScript>(game.tapTutorialParticleEffect);
        game.tutorialPic01 = Engine.Prefab(Sprite("tutorialPic01", 0, 2, -4));
        Script<tutorialPic01Script>(game.tutorialPic01);
        game.tutorialPic02 = Engine.Prefab(Sprite("tutorialPic02", 0, 2, -4));
        Script<tutorialPic02Script>(game.tutorialPic02);
        game.tutorialPic03 = Engine.Prefab(Sprite("tutorialPic03", 0, 2, -4));
        Script<tutorialPic03Script>(game.tutorialPic03);
        game.tutorialPic04 = Engine.Prefab(Sprite("tutorialPic04", 0, 2, -4));
        Script<tutorialPic04Script>(game.tutorialPic04);
        game.x2PowerUpParticleEffect = Engine.Prefab(Obj("x2PowerUpParticleEffect", 0, -3, 4));
        game.magnetPowerUpParticleEffect = Engine.Prefab(Obj("magnetPowerUpParticleEffect", 0, -3, 4));
        game.boostPowerUpParticleEffect = Engine.Prefab(Obj("boostPowerUpParticleEffect", 0, -3, 4));
        game.protectionLayerParticleEffect = Engine.Prefab(Obj("protectionLayerParticleEffect", 0, -3, 4));
        game.magnetParticleEffect = Obj("magnetParticleEffect", 0, -3, 4);
        game.magnetParticleEffect.AddComponent<ParticleAnimator>();
        Script<magnetParticleEffect01Script>(game.magnetParticleEffect);
        Engine.Prefab(game.magnetParticleEffect);
        game.magnetParticleEffect02 = Obj("magnetParticleEffect02", 0, -3, 4);
        game.magnetParticleEffect02.AddComponent<ParticleAnimator>();
        Script<magnetParticleEffect02Script>(game.magnetParticleEffect02);
        Engine.Prefab(game.magnetParticleEffect02);
        // The shield, turned upside down so that, once the boost is over, its script's upward step carries it down and away.
        game.protectionLayer = Obj("protectionLayer", 0, -3, 5);
        game.protectionLayer.transform.rotation = Quaternion.Euler(0, 0, 180);
        game.protectionLayer.tag = "protectionLayer";
        Box(game.protectionLayer, 7.5f, 1.2f, true);
        Script<protectionLayerScript>(game.protectionLayer);
        Script<protectionLayerSpriteScript>(Sprite("protectionLayerSprite", 0, -3, 5, game.protectionLayer));
        Engine.Prefab(game.protectionLayer);

        // Stars: blue ones (obstacle01Script) belong to Player01's lane at x -2, yellow ones to Player02's at x 2.
        GameObject blueEffect = Engine.Prefab(Obj("blueStarParticleEffect", 0, 0, 4));
        GameObject x2BlueEffect = Engine.Prefab(Obj("x2BlueStarParticleEffect", 0, 0, 4));
        GameObject yellowEffect = Engine.Prefab(Obj("yellowStarParticleEffect", 0, 0, 4));
        GameObject x2YellowEffect = Engine.Prefab(Obj("x2YellowStarParticleEffect", 0, 0, 4));
        game.obstacle01 = BlueStar("obstacle01", blueEffect, x2BlueEffect);
        game.obstacle01b = BlueStar("obstacle01b", blueEffect, x2BlueEffect);
        game.obstacle01c = BlueStar("obstacle01c", blueEffect, x2BlueEffect);
        game.obstacle01d = BlueStar("obstacle01d", blueEffect, x2BlueEffect);
        game.obstacle01e = BlueStar("obstacle01e", blueEffect, x2BlueEffect);
        game.obstacle01Orb = BlueStar("obstacle01Orb", blueEffect, x2BlueEffect);
        game.obstacle01bOrb = BlueStar("obstacle01bOrb", blueEffect, x2BlueEffect);
        game.obstacle01cOrb = BlueStar("obstacle01cOrb", blueEffect, x2BlueEffect);
        game.obstacle01dOrb = BlueStar("obstacle01dOrb", blueEffect, x2BlueEffect);
        game.obstacle01eOrb = BlueStar("obstacle01eOrb", blueEffect, x2BlueEffect);
        game.obstacle02 = YellowStar("obstacle02", yellowEffect, x2YellowEffect);
        game.obstacle02b = YellowStar("obstacle02b", yellowEffect, x2YellowEffect);
        game.obstacle02c = YellowStar("obstacle02c", yellowEffect, x2YellowEffect);
        game.obstacle02d = YellowStar("obstacle02d", yellowEffect, x2YellowEffect);
        game.obstacle02e = YellowStar("obstacle02e", yellowEffect, x2YellowEffect);
        game.obstacle02Orb = YellowStar("obstacle02Orb", yellowEffect, x2YellowEffect);
        game.obstacle02bOrb = YellowStar("obstacle02bOrb", yellowEffect, x2YellowEffect);
        game.obstacle02cOrb = YellowStar("obstacle02cOrb", yellowEffect, x2YellowEffect);
        game.obstacle02dOrb = YellowStar("obstacle02dOrb", yellowEffect, x2YellowEffect);
        game.obstacle02eOrb = YellowStar("obstacle02eOrb", yellowEffect, x2YellowEffect);

        // Obstacles fall by blockageScript. A meteorite (x 0, moved to a lane when spawned) ends the round by
        // its own collider and names itself by its child; a laser's parent rides at z 10, touching only the
        // collider below the screen, so only its beams meet the players; a black hole's parent has no collider.
        game.blockage = Sprite("blockage", 0, 7.5f, 5);
        Box(game.blockage, 1.2f, 1.2f, true);
        Script<blockageScript>(game.blockage);
        GameObject meteorite = Obj("meteorite", 0, 7.5f, 5, game.blockage);
        Box(meteorite, 1.2f, 1.2f, true);
        Script<blockageMeteoriteGameOverTriggerScript>(meteorite);
        Script<blockageTextureScript>(Sprite("meteoriteTexture", 0, 7.5f, 5, game.blockage));
        game.blockage = Obstacle(game.blockage);
        game.blockageLaser = Laser("blockageLaser", 2.4f, 0);
        game.blockageLaser02 = Laser("blockageLaser02", 1.6f, -2, 2);
        game.blockage02 = BlackHole("blockage02");
        game.blockage02ToLeft = BlackHole("blockage02ToLeft");
        Script<blackHoleToLeftScript>(game.blockage02ToLeft);
        game.blockage02ToRight = BlackHole("blockage02ToRight");
        Script<blackHoleToRightScript>(game.blockage02ToRight);

        game.powerUp01 = PowerUp<powerUp01Script, powerUp01ChildScript>("powerUp01", 24);
        game.powerUp02 = PowerUp<powerUp02Script, powerUp02ChildScript>("powerUp02", 42);
        game.powerUp03 = PowerUp<powerUp03Script, powerUp03ChildScript>("powerUp03", 24);
    }

    static GameObject Player(string name, string tag, float x, out GameObject sprite)
    {
        GameObject player = Obj(name, x, -3, 5);
        player.tag = tag;
        Box(player, 1.2f, 1.2f, true);
        GameObject texture = Obj(name + "Texture", x, -3, -1, player);
        sprite = Sprite(name + "Sprite", x, -3, -1, texture);
        Script<playerSpriteScript>(sprite).anim = sprite.AddComponent<Animator>();
        return player;
    }

    /// <summary>The five trail effects of a player, hidden, named NAME1 to NAME5.</summary>
    static GameObject[] Trail(string name, GameObject player)
    {
        var effects = new GameObject[5];
        for (int i = 0; i < 5; i++)
            effects[i] = Hidden(Obj(name + (i + 1), player.transform.position.x, player.transform.position.y, player.transform.position.z, player));
        return effects;
    }

        /// <summary>A tap area as tall as the screen.</summary>
    static GameObject Area(string name, string tag, float x, float z, float w)
    {
        GameObject o = Obj(name, x, 0, z);
        o.tag = tag;
        Box(o, w, 12.8f);
        return o;
    }

    static GameObject Tagged(GameObject o, string tag)
    {
        o.tag = tag;
        return o;
    }

    static GameObject Crystal(string name, GameObject card)
    {
        GameObject o = Sprite(name, 0, -3, 19.8f, card);
        Script<crystalAnimationScript>(o);
        return Hidden(o);
    }

    static GameObject BonusWord(string name)
    {
        GameObject o = Sprite(name, 0, 2, -4.2f);
        o.AddComponent<AudioSource>();
        Script<bonusWordsScript>(o);
        return Hidden(o);
    }

    static GameObject BlueStar(string name, GameObject effect, GameObject x2Effect)
    {
        GameObject o = Sprite(name, -2, 7.5f, 5);
        Box(o, 0.8f, 0.8f, true);
        obstacle01Script star = Script<obstacle01Script>(o);
        star.blueStarParticleEffect = effect;
        star.x2BlueStarParticleEffect = x2Effect;
        return Engine.Prefab(o);
    }

    static GameObject YellowStar(string name, GameObject effect, GameObject x2Effect)
    {
        GameObject o = Sprite(name, 2, 7.5f, 5);
        Box(o, 0.8f, 0.8f, true);
        obstacle02Script star = Script<obstacle02Script>(o);
        star.yellowStarParticleEffect = effect;
        star.x2YellowStarParticleEffect = x2Effect;
        return Engine.Prefab(o);
    }

    /// <summary>Gives an obstacle its child tagged "drift" for the drift collider of game mode 2, and makes it a prefab.</summary>
    static GameObject Obstacle(GameObject o)
    {
        Box(Tagged(Obj("drift", o.transform.position.x, o.transform.position.y, 5, o), "drift"), 1.2f, 1.2f, true);
        return Engine.Prefab(o);
    }

    /// <summary>A laser: each beam marks the player it hits as lost and ends the round by laser.</summary>
    static GameObject Laser(string name, float w, params float[] beams)
    {
        GameObject o = Obj(name, 0, 7.5f, 10);
        Box(o, 1, 1, true);
        Script<blockageScript>(o);
        foreach (float x in beams)
        {
            GameObject beam = Sprite(name + "Beam", x, 7.5f, 5, o);
            Box(beam, w, 0.4f, true);
            Script<blockageLaserScript>(beam);
            Script<blockageLaserGameOverTriggerScript>(beam);
        }
        return Obstacle(o);
    }

    static GameObject BlackHole(string name)
    {
        GameObject o = Obj(name, 0, 7.5f, 5);
        Script<blockageScript>(o);
        GameObject hole = Obj(name + "Hole", 0, 7.5f, 5, o);
        Box(hole, 1.2f, 1.2f, true);
        Script<blockageBlackHoleGameOverTriggerScript>(hole);
        GameObject texture = Sprite(name + "Texture", 0, 7.5f, 5, o);
        Script<blockage02TextureScript>(texture);
        Script<blackHoleSpinScript>(texture);
        return Obstacle(o);
    }

    /// <summary>
    /// A power-up: its stars in pairs in both lanes, then down the middle, then in pairs again, and above them
    /// the group's own collider, which gives the power-up when it reaches a player after every star was caught.
    /// </summary>
    static GameObject PowerUp<T, TChild>(string name, int count) where T : MonoBehaviour where TChild : MonoBehaviour
    {
        var stars = new GameObject[count];
        float y = 7.5f;
        for (int i = 0; i < count; i++)
        {
            int block = i * 3 / count;
            stars[i] = Sprite(name + "Star", block == 1 ? 0 : (i % 2 == 0 ? -2 : 2), y, 5);
            Box(stars[i], 0.5f, 0.5f, true);
            Script<TChild>(stars[i]);
            if (block == 1 || i % 2 == 1) y += 0.6f;
            if ((i + 1) * 3 / count != block) y += 1.5f;
        }
        GameObject o = Obj(name, 0, y, 5);
        Box(o, 5, 0.5f, true);
        Script<T>(o);
        foreach (GameObject star in stars) star.transform.parent = o.transform;
        return Engine.Prefab(o);
    }
}
