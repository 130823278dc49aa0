/*
 * Runs scoring and the timed power-ups for a round, and also slows or pauses time for the
 * tutorial. Per-pass points scale with the saved multiplier level. The speed boost, double score
 * and magnet buffs each refuse a second start while their flag is set. Each one places its HUD
 * icon in the first free row for the other buffs that are active, then uses Invoke to schedule
 * blink toggles and an ending call timed by its saved level. Ending handlers clear their flags and
 * move the remaining icons up. The boost ends in a chain: RegainNormalTime, then
 * RegainNormalTime02 two seconds later, then a bonus payout in RegainNormalTime03 and a reset in
 * RegainNormalTime04.
 */
using UnityEngine;
public partial class GameControllerScript : MonoBehaviour
{
    /// <summary>
    /// Clears all three spawn-history flags together. This undoes the powerUpWasJustHere and
    /// powerUpCooldownTrigger values that RegainNormalTime sets true, and clears
    /// blockageWasJustHere again.
    /// </summary>
    public virtual void PowerUpTimer()
    {
        blockageWasJustHere = false;
        powerUpWasJustHere = false;
        powerUpCooldownTrigger = false;
    }
    
    /// <summary>
    /// Adds the points for one normal pass: the saved multiplier level, doubled while doubleScore
    /// is on. Level 3 gives 3 points, or 6 with x2. PlayerPrefs.GetInt returns 0 for a missing key,
    /// and any level outside 1 to 5 adds nothing, though the sound still plays. Nothing happens
    /// after gameOver.
    /// </summary>
    public virtual void AddScore()
    {
        if(!gameOver)
        {
            // With sfx on, game mode 2 plays driftSFX at full volume and every other mode plays
            // addScoreAudio at 0.3. With sfx off neither plays.
            if(PlayerPrefs.GetInt("sfx") == 1 && (PlayerPrefs.GetInt("gameMode") != 2))
            {
                ((AudioSource)GetComponent(typeof(AudioSource))).PlayOneShot(addScoreAudio, 0.3f);
            }
            else
            {
                // This is only reached when the first test failed, so it separates sfx-on mode 2
                // from sfx off.
                if(PlayerPrefs.GetInt("sfx") == 1 && (PlayerPrefs.GetInt("gameMode") == 2))
                {
                    ((AudioSource)GetComponent(typeof(AudioSource))).PlayOneShot(driftSFX, 1);
                }
            }
            // Doubled branch: points are 2 × level, so level 1 gives 2 and level 5 gives 10.
            if(doubleScore)
            {
                if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 1)
                {
                    score += 2;
                }
                else
                {
                    if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 2)
                    {
                        score += 4;
                    }
                    else
                    {
                        if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 3)
                        {
                            score += 6;
                        }
                        else
                        {
                            if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 4)
                            {
                                score += 8;
                            }
                            else
                            {
                                if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 5)
                                {
                                    score += 10;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Normal branch: points equal the level, from 1 to 5.
                if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 1)
                {
                    score++;
                }
                else
                {
                    if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 2)
                    {
                        score += 2;
                    }
                    else
                    {
                        if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 3)
                        {
                            score += 3;
                        }
                        else
                        {
                            if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 4)
                            {
                                score += 4;
                            }
                            else
                            {
                                if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 5)
                                {
                                    score += 5;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    public virtual void AddScoreFromObstacles()
    {
    }
    
    /// <summary>
    /// Clears canShowStarCash. When more than one life remains and the life buff is on, this also
    /// puts the life buff icon in the top row (y = 5) at z = -5, the depth every buff icon is given
    /// when shown.
    /// </summary>
    public virtual void TurnOffStarCash()
    {
        canShowStarCash = false;
        if(life > 1 && gamePowerUpLife)
        {
            // An icon already at z = -5 keeps its current y. Only an icon still parked at another
            // depth is moved.
            if(!(gamePowerUpLifeBuffIcon.transform.position.z == -5))
            {
                SetPositionZ(gamePowerUpLifeBuffIcon.transform, -5);
                SetPositionY(gamePowerUpLifeBuffIcon.transform, 5);
            }
        }
    }
    
    /// <summary>
    /// Flat bonus of 24, or 48 with x2. It does not depend on the multiplier level or the game
    /// mode, and it always uses addScoreAudio when sfx is on.
    /// </summary>
    public virtual void AddScorePowerUp01()
    {
        if(!gameOver)
        {
            if(PlayerPrefs.GetInt("sfx") == 1)
            {
                ((AudioSource)GetComponent(typeof(AudioSource))).PlayOneShot(addScoreAudio, 0.3f);
            }
            if(doubleScore)
            {
                score += 48;
            }
            else
            {
                score += 24;
            }
        }
    }
    
    /// <summary>
    /// Flat bonus of 42, or 84 with x2. Apart from the amount it works like AddScorePowerUp01.
    /// </summary>
    public virtual void AddScorePowerUp02()
    {
        if(!gameOver)
        {
            if(PlayerPrefs.GetInt("sfx") == 1)
            {
                ((AudioSource)GetComponent(typeof(AudioSource))).PlayOneShot(addScoreAudio, 0.3f);
            }
            if(doubleScore)
            {
                score += 84;
            }
            else
            {
                score += 42;
            }
        }
    }
    
    /// <summary>
    /// Starts the speed boost. In order, it plays the sound, places the icon, spawns the burst
    /// effect and the shield, raises the spawn rate, switches the effects and player sprites into
    /// boost mode, opens the bonus tap round, and schedules the end by level. Icon rows sit 0.7
    /// apart, at y = 5, 4.3, 3.6 and 2.9.
    /// </summary>
    public virtual void SpeedUpTime()
    {
        // A second boost while one runs is ignored, as with x2 and the magnet, so no extra Invoke
        // calls stack up.
        if(!gamePowerUpSpeedUp && !gameOver)
        {
            if(PlayerPrefs.GetInt("sfx") == 1)
            {
                ((AudioSource)GetComponent(typeof(AudioSource))).PlayOneShot(speedBoostAudio, 0.8f);
            }
            // The speed-boost icon takes the first free row below the life buff, one row lower
            // for each of x2 and magnet that is active. Without the life buff, counting starts
            // from 5.
            if(gamePowerUpLife)
            {
                // Example: the life buff holds y = 5 and neither x2 nor magnet is on, so the boost
                // takes the next row, 4.3.
                if(!doubleScore && !gamePowerUpMagnet)
                {
                    SetPositionZ(speedBoostBuffIcon.transform, -5);
                    SetPositionY(speedBoostBuffIcon.transform, 4.3f);
                }
                else
                {
                    // Exactly one of x2 and magnet is active, so one row below the life buff is
                    // taken and the boost icon drops to 3.6.
                    if((doubleScore && !gamePowerUpMagnet) || (!doubleScore && gamePowerUpMagnet))
                    {
                        SetPositionZ(speedBoostBuffIcon.transform, -5);
                        SetPositionY(speedBoostBuffIcon.transform, 3.6f);
                    }
                    else
                    {
                        // Both x2 and magnet are active here, so the boost takes the third row
                        // under the life buff, 2.9.
                        if(doubleScore && gamePowerUpMagnet)
                        {
                            SetPositionZ(speedBoostBuffIcon.transform, -5);
                            SetPositionY(speedBoostBuffIcon.transform, 2.9f);
                        }
                    }
                }
            }
            else
            {
                // Without the life buff the same three cases give 5, 4.3 and 3.6.
                if(!doubleScore && !gamePowerUpMagnet)
                {
                    SetPositionZ(speedBoostBuffIcon.transform, -5);
                    SetPositionY(speedBoostBuffIcon.transform, 5);
                }
                else
                {
                    if((doubleScore && !gamePowerUpMagnet) || (!doubleScore && gamePowerUpMagnet))
                    {
                        SetPositionZ(speedBoostBuffIcon.transform, -5);
                        SetPositionY(speedBoostBuffIcon.transform, 4.3f);
                    }
                    else
                    {
                        if(doubleScore && gamePowerUpMagnet)
                        {
                            SetPositionZ(speedBoostBuffIcon.transform, -5);
                            SetPositionY(speedBoostBuffIcon.transform, 3.6f);
                        }
                    }
                }
            }
            // RegainNormalTime hides the icon by turning it off, so it is turned on again here.
            speedBoostBuffIcon.SetActive(true);
            // The burst effect and the shield are cloned at their template objects' own positions
            // and rotations.
            UnityEngine.Object.Instantiate(boostPowerUpParticleEffect, boostPowerUpParticleEffect.transform.position, boostPowerUpParticleEffect.transform.rotation);
            // The shield stays in place while the boost runs and catches what reaches it.
            UnityEngine.Object.Instantiate(protectionLayer, protectionLayer.transform.position, protectionLayer.transform.rotation);
            // This is set after the icon placement, and DoubleScore and Magnet read it to put
            // their icons beneath. It stays true until RegainNormalTime02, two seconds after the
            // boost visibly ends, so a new boost cannot start during that gap.
            gamePowerUpSpeedUp = true;
            // Everything falls five times faster, so spawns come faster too; the time bands in
            // Update leave the rate alone until RegainNormalTime sets it back by gameTime.
            spawnObstacleRateIsNormal = false;
            // 0.2 is well below the normal range of 0.5 to 1.2 that RegainNormalTime picks from,
            // so spawns come much faster during the boost.
            spawnRate = 0.2f;
            ((particleEffect05Script)pe05.GetComponent(typeof(particleEffect05Script))).MoveUp();
            ((particleEffect05Script)pe05B.GetComponent(typeof(particleEffect05Script))).MoveUp();
            ((particleEffect05CScript)pe05C.GetComponent(typeof(particleEffect05CScript))).MoveUp();
            ((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SpeedBoostFunctionTrue();
            ((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SpeedBoostFunctionTrue();
            ((playerMergedSpriteScript)playerMergedSprite.GetComponent(typeof(playerMergedSpriteScript))).SpeedBoostFunctionTrue();
            // The bonus swap round opens: every swap tap counts until RegainNormalTime02 closes
            // it. The sprite and text faded out at the end of the last round, and the hand hint
            // was put away at 5 taps, so all three come back.
            hasBoostMiniGame = true;
            canTapForMiniGame = true;
            bonusGameTapCounter = 0;
            // Color is a struct, so the renderer's color is copied, its alpha is changed, and the
            // copy is assigned back. Writing to .color.a directly would not compile.
            Color bonusColor = ((SpriteRenderer)bonusSprite.GetComponent(typeof(SpriteRenderer))).color;
            bonusColor.a = 1;
            ((SpriteRenderer)bonusSprite.GetComponent(typeof(SpriteRenderer))).color = bonusColor;
            // The same copy, change and assign-back step applies to the GUIStyle text color, which
            // is also a Color value.
            Color bonusTextColor = guiStyleBonusGame02.normal.textColor;
            bonusTextColor.a = 1;
            guiStyleBonusGame02.normal.textColor = bonusTextColor;
            // The hand hint is moved to the visible depth and turned on, since it was put away
            // during the last round.
            SetPositionZ(handSprite.transform, -5);
            handSprite.SetActive(true);
            // Only levels 1 to 5 schedule RegainNormalTime. Any other value leaves the boost on
            // with no timed end from here.
            if(PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 1)
            {
                // The boost lasts 6 + 2 × level seconds (level 1 = 8 s, level 5 = 16 s), as the
                // magnet does. Six toggles blink the icon during the last 3 s, and RegainNormalTime
                // hides it.
                Invoke("FlashSpeedBoost", 5);
                Invoke("FlashSpeedBoost", 5.5f);
                Invoke("FlashSpeedBoost", 6);
                Invoke("FlashSpeedBoost", 6.5f);
                Invoke("FlashSpeedBoost", 7);
                Invoke("FlashSpeedBoost", 7.5f);
                Invoke("RegainNormalTime", 8);
            }
            else
            {
                if(PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 2)
                {
                    Invoke("FlashSpeedBoost", 7);
                    Invoke("FlashSpeedBoost", 7.5f);
                    Invoke("FlashSpeedBoost", 8);
                    Invoke("FlashSpeedBoost", 8.5f);
                    Invoke("FlashSpeedBoost", 9);
                    Invoke("FlashSpeedBoost", 9.5f);
                    Invoke("RegainNormalTime", 10);
                }
                else
                {
                    if(PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 3)
                    {
                        Invoke("FlashSpeedBoost", 9);
                        Invoke("FlashSpeedBoost", 9.5f);
                        Invoke("FlashSpeedBoost", 10);
                        Invoke("FlashSpeedBoost", 10.5f);
                        Invoke("FlashSpeedBoost", 11);
                        Invoke("FlashSpeedBoost", 11.5f);
                        Invoke("RegainNormalTime", 12);
                    }
                    else
                    {
                        if(PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 4)
                        {
                            Invoke("FlashSpeedBoost", 11);
                            Invoke("FlashSpeedBoost", 11.5f);
                            Invoke("FlashSpeedBoost", 12);
                            Invoke("FlashSpeedBoost", 12.5f);
                            Invoke("FlashSpeedBoost", 13);
                            Invoke("FlashSpeedBoost", 13.5f);
                            Invoke("RegainNormalTime", 14);
                        }
                        else
                        {
                            if(PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 5)
                            {
                                Invoke("FlashSpeedBoost", 13);
                                Invoke("FlashSpeedBoost", 13.5f);
                                Invoke("FlashSpeedBoost", 14);
                                Invoke("FlashSpeedBoost", 14.5f);
                                Invoke("FlashSpeedBoost", 15);
                                Invoke("FlashSpeedBoost", 15.5f);
                                Invoke("RegainNormalTime", 16);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Starts double score, lasting 5 × level seconds: 5 s at level 1 and 25 s at level 5. A second
    /// call while doubleScore is set, or after gameOver, does nothing, so timers never stack. The
    /// icon row rule matches SpeedUpTime, with magnet and speed boost as the buffs counted above
    /// it.
    /// </summary>
    public virtual void DoubleScore()
    {
        if(!doubleScore && !gameOver)
        {
            if(PlayerPrefs.GetInt("sfx") == 1)
            {
                ((AudioSource)GetComponent(typeof(AudioSource))).PlayOneShot(doubleScoreAudio, 0.6f);
            }
            // spawnx2Effect stays true until NormalScore clears it together with doubleScore.
            spawnx2Effect = true;
            if(gamePowerUpLife)
            {
                if(!gamePowerUpMagnet && !gamePowerUpSpeedUp)
                {
                    SetPositionZ(x2BuffIcon.transform, -5);
                    SetPositionY(x2BuffIcon.transform, 4.3f);
                }
                else
                {
                    if((gamePowerUpMagnet && !gamePowerUpSpeedUp) || (!gamePowerUpMagnet && gamePowerUpSpeedUp))
                    {
                        SetPositionZ(x2BuffIcon.transform, -5);
                        SetPositionY(x2BuffIcon.transform, 3.6f);
                    }
                    else
                    {
                        if(gamePowerUpMagnet && gamePowerUpSpeedUp)
                        {
                            SetPositionZ(x2BuffIcon.transform, -5);
                            SetPositionY(x2BuffIcon.transform, 2.9f);
                        }
                    }
                }
            }
            else
            {
                if(!gamePowerUpMagnet && !gamePowerUpSpeedUp)
                {
                    // With no life buff and no other buff active, the icon skips the top row and
                    // goes to 4.3 when tutorialGiveLife is 1 and the double-score level is 3 or
                    // more. Otherwise it takes y = 5.
                    if(PlayerPrefs.GetInt("tutorialGiveLife") == 1 && PlayerPrefs.GetInt("powerUpDoubleScoreLvl") >= 3)
                    {
                        SetPositionZ(x2BuffIcon.transform, -5);
                        SetPositionY(x2BuffIcon.transform, 4.3f);
                    }
                    else
                    {
                        SetPositionZ(x2BuffIcon.transform, -5);
                        SetPositionY(x2BuffIcon.transform, 5);
                    }
                }
                else
                {
                    if((gamePowerUpMagnet && !gamePowerUpSpeedUp) || (!gamePowerUpMagnet && gamePowerUpSpeedUp))
                    {
                        SetPositionZ(x2BuffIcon.transform, -5);
                        SetPositionY(x2BuffIcon.transform, 4.3f);
                    }
                    else
                    {
                        if(gamePowerUpMagnet && gamePowerUpSpeedUp)
                        {
                            SetPositionZ(x2BuffIcon.transform, -5);
                            SetPositionY(x2BuffIcon.transform, 3.6f);
                        }
                    }
                }
            }
            // doubleScore is set after the placement, so the placement above sees only the other
            // buffs.
            UnityEngine.Object.Instantiate(x2PowerUpParticleEffect, x2PowerUpParticleEffect.transform.position, x2PowerUpParticleEffect.transform.rotation);
            doubleScore = true;
            // Example at level 3: six toggles run from 12 s to 14.5 s and NormalScore runs at 15
            // s. Each level moves all seven calls by 5 s. A level outside 1 to 5 schedules no end,
            // so doubleScore stays on.
            if(PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 1)
            {
                Invoke("Flashx2Buff", 2);
                Invoke("Flashx2Buff", 2.5f);
                Invoke("Flashx2Buff", 3);
                Invoke("Flashx2Buff", 3.5f);
                Invoke("Flashx2Buff", 4);
                Invoke("Flashx2Buff", 4.5f);
                Invoke("NormalScore", 5);
            }
            else
            {
                if(PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 2)
                {
                    Invoke("Flashx2Buff", 7);
                    Invoke("Flashx2Buff", 7.5f);
                    Invoke("Flashx2Buff", 8);
                    Invoke("Flashx2Buff", 8.5f);
                    Invoke("Flashx2Buff", 9);
                    Invoke("Flashx2Buff", 9.5f);
                    Invoke("NormalScore", 10);
                }
                else
                {
                    if(PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 3)
                    {
                        Invoke("Flashx2Buff", 12);
                        Invoke("Flashx2Buff", 12.5f);
                        Invoke("Flashx2Buff", 13);
                        Invoke("Flashx2Buff", 13.5f);
                        Invoke("Flashx2Buff", 14);
                        Invoke("Flashx2Buff", 14.5f);
                        Invoke("NormalScore", 15);
                    }
                    else
                    {
                        if(PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 4)
                        {
                            Invoke("Flashx2Buff", 17);
                            Invoke("Flashx2Buff", 17.5f);
                            Invoke("Flashx2Buff", 18);
                            Invoke("Flashx2Buff", 18.5f);
                            Invoke("Flashx2Buff", 19);
                            Invoke("Flashx2Buff", 19.5f);
                            Invoke("NormalScore", 20);
                        }
                        else
                        {
                            if(PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 5)
                            {
                                Invoke("Flashx2Buff", 22);
                                Invoke("Flashx2Buff", 22.5f);
                                Invoke("Flashx2Buff", 23);
                                Invoke("Flashx2Buff", 23.5f);
                                Invoke("Flashx2Buff", 24);
                                Invoke("Flashx2Buff", 24.5f);
                                Invoke("NormalScore", 25);
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Toggles the x2 icon on each call. The six scheduled toggles are an even count, so the icon
    /// is back in its starting state when NormalScore runs.
    /// </summary>
    public virtual void Flashx2Buff()
    {
        if(x2BuffIcon.activeSelf)
        {
            x2BuffIcon.SetActive(false);
        }
        else
        {
            x2BuffIcon.SetActive(true);
        }
    }
    
    /// <summary>
    /// Ends double score. The x2 icon goes to z = 50 but is left active, so the next DoubleScore
    /// only has to move it back to z = -5. Magnet and speed boost icons then move up to close the
    /// gap.
    /// </summary>
    public virtual void NormalScore()
    {
        doubleScore = false;
        spawnx2Effect = false;
        SetPositionZ(x2BuffIcon.transform, 50);
        x2BuffIcon.SetActive(true);
        if(gamePowerUpLife)
        {
            // Only magnet remains, so it takes the first row under the life buff.
            if(gamePowerUpMagnet && !gamePowerUpSpeedUp)
            {
                SetPositionY(magnetBuffIcon.transform, 4.3f);
            }
            else
            {
                if(gamePowerUpSpeedUp && !gamePowerUpMagnet)
                {
                    SetPositionY(speedBoostBuffIcon.transform, 4.3f);
                }
                else
                {
                    if(gamePowerUpSpeedUp && gamePowerUpMagnet)
                    {
                        // Both remain, so the higher icon (larger y) keeps first place and their
                        // order is kept. Example: magnet at 3.6 and boost at 2.9 become 4.3 and
                        // 3.6. When the two y values are equal, the speed boost goes on top.
                        if(!(magnetBuffIcon.transform.position.y <= speedBoostBuffIcon.transform.position.y))
                        {
                            SetPositionY(magnetBuffIcon.transform, 4.3f);
                            SetPositionY(speedBoostBuffIcon.transform, 3.6f);
                        }
                        else
                        {
                            SetPositionY(speedBoostBuffIcon.transform, 4.3f);
                            SetPositionY(magnetBuffIcon.transform, 3.6f);
                        }
                    }
                }
            }
        }
        else
        {
            // Without the life buff the same rules use 5 for the first row and 4.3 for the second.
            if(gamePowerUpMagnet && !gamePowerUpSpeedUp)
            {
                SetPositionY(magnetBuffIcon.transform, 5);
            }
            else
            {
                if(gamePowerUpSpeedUp && !gamePowerUpMagnet)
                {
                    SetPositionY(speedBoostBuffIcon.transform, 5);
                }
                else
                {
                    if(gamePowerUpSpeedUp && gamePowerUpMagnet)
                    {
                        if(!(magnetBuffIcon.transform.position.y <= speedBoostBuffIcon.transform.position.y))
                        {
                            SetPositionY(magnetBuffIcon.transform, 5);
                            SetPositionY(speedBoostBuffIcon.transform, 4.3f);
                        }
                        else
                        {
                            SetPositionY(speedBoostBuffIcon.transform, 5);
                            SetPositionY(magnetBuffIcon.transform, 4.3f);
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Unless goBackHome is set, this slows the game to a tenth of normal speed. It sets
    /// tapTutorialCounter to 1, moves tutorialCollider away to z = 50 and counts one more tutorial
    /// step. It then spawns two tap effects, 2 units left and right of the template's x.
    /// </summary>
    public virtual void SlowDownForTutorial()
    {
        if(!goBackHome)
        {
            // Invoke delays use scaled time, so any pending power-up blinks and endings also run
            // ten times slower during this slowdown.
            Time.timeScale = 0.1f;
            tapTutorialCounter = 1;
            SetPositionZ(tutorialCollider.transform, 50);
            tutorialCounter++;
            UnityEngine.Object.Instantiate(tapTutorialParticleEffect, new Vector3(tapTutorialParticleEffect.transform.position.x + 2, tapTutorialParticleEffect.transform.position.y, tapTutorialParticleEffect.transform.position.z), tapTutorialParticleEffect.transform.rotation);
            UnityEngine.Object.Instantiate(tapTutorialParticleEffect, new Vector3(tapTutorialParticleEffect.transform.position.x - 2, tapTutorialParticleEffect.transform.position.y, tapTutorialParticleEffect.transform.position.z), tapTutorialParticleEffect.transform.rotation);
        }
    }
    
    /// <summary>
    /// Unless goBackHome is set, this shows a clone of tutorialPic04, brings tutorialCollider back
    /// to z = -5 and freezes time.
    /// </summary>
    public virtual void PauseForTutorial()
    {
        if(!goBackHome)
        {
            UnityEngine.Object.Instantiate(tutorialPic04, tutorialPic04.transform.position, tutorialPic04.transform.rotation);
            SetPositionZ(tutorialCollider.transform, -5);
            // A timeScale of 0 also holds every pending Invoke, including buff endings, until time
            // is resumed.
            Time.timeScale = 0;
        }
    }
    
    /// <summary>
    /// Toggles the speed boost icon. RegainNormalTime then turns it off for good, whatever state
    /// the toggles left it in.
    /// </summary>
    public virtual void FlashSpeedBoost()
    {
        if(speedBoostBuffIcon.activeSelf)
        {
            speedBoostBuffIcon.SetActive(false);
        }
        else
        {
            speedBoostBuffIcon.SetActive(true);
        }
    }
    
    /// <summary>
    /// Called by Invoke when the boost time runs out. It hides the icon, restores the spawn rate,
    /// turns the sprite boost off, moves the other icons up, sets the cooldown flags, and hands the
    /// rest of the shutdown to RegainNormalTime02. gamePowerUpSpeedUp is still true at this point.
    /// </summary>
    public virtual void RegainNormalTime()
    {
        speedBoostBuffIcon.SetActive(false);
        // Spawn rate by gameTime: below 20 it is 1.2, from 20 to below 50 it is 1, from 50 to
        // below 80 it is 0.8, and everything else gives 0.5.
        if(!(gameTime >= 20))
        {
            spawnRate = 1.2f;
        }
        else
        {
            // Example: gameTime of exactly 20 fails the first test and lands here, giving a rate
            // of 1. gameTime of 65 goes to the next test and gets 0.8.
            if(!(gameTime < 20) && !(gameTime >= 50))
            {
                spawnRate = 1;
            }
            else
            {
                if(!(gameTime < 50) && !(gameTime >= 80))
                {
                    spawnRate = 0.8f;
                }
                else
                {
                    spawnRate = 0.5f;
                }
            }
        }
        spawnObstacleRateIsNormal = true;
        ((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SpeedBoostFunctionFalse();
        ((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SpeedBoostFunctionFalse();
        ((playerMergedSpriteScript)playerMergedSprite.GetComponent(typeof(playerMergedSpriteScript))).SpeedBoostFunctionFalse();
        // Moves magnet and x2 up once the boost row is free, using the same rules as NormalScore:
        // the higher icon of the two keeps the first row.
        if(gamePowerUpLife)
        {
            if(gamePowerUpMagnet && !doubleScore)
            {
                SetPositionY(magnetBuffIcon.transform, 4.3f);
            }
            else
            {
                if(doubleScore && !gamePowerUpMagnet)
                {
                    SetPositionY(x2BuffIcon.transform, 4.3f);
                }
                else
                {
                    if(doubleScore && gamePowerUpMagnet)
                    {
                        if(!(magnetBuffIcon.transform.position.y <= x2BuffIcon.transform.position.y))
                        {
                            SetPositionY(magnetBuffIcon.transform, 4.3f);
                            SetPositionY(x2BuffIcon.transform, 3.6f);
                        }
                        else
                        {
                            SetPositionY(x2BuffIcon.transform, 4.3f);
                            SetPositionY(magnetBuffIcon.transform, 3.6f);
                        }
                    }
                }
            }
        }
        else
        {
            if(gamePowerUpMagnet && !doubleScore)
            {
                SetPositionY(magnetBuffIcon.transform, 5);
            }
            else
            {
                if(doubleScore && !gamePowerUpMagnet)
                {
                    SetPositionY(x2BuffIcon.transform, 5);
                }
                else
                {
                    if(doubleScore && gamePowerUpMagnet)
                    {
                        if(!(magnetBuffIcon.transform.position.y <= x2BuffIcon.transform.position.y))
                        {
                            SetPositionY(magnetBuffIcon.transform, 5);
                            SetPositionY(x2BuffIcon.transform, 4.3f);
                        }
                        else
                        {
                            SetPositionY(x2BuffIcon.transform, 5);
                            SetPositionY(magnetBuffIcon.transform, 4.3f);
                        }
                    }
                }
            }
        }
        // PowerUpTimer clears these three flags again.
        powerUpWasJustHere = true;
        powerUpCooldownTrigger = true;
        blockageWasJustHere = false;
        // The shield-ending effect is only spawned when qualitySetting is 1.
        if(PlayerPrefs.GetInt("qualitySetting") == 1)
        {
            UnityEngine.Object.Instantiate(protectionLayerParticleEffect, protectionLayerParticleEffect.transform.position, protectionLayerParticleEffect.transform.rotation);
        }
        // The two-second delay keeps gamePowerUpSpeedUp set during that time, so a new boost is
        // refused. Any x2 or magnet started in that gap still counts a boost row above its icon.
        Invoke("RegainNormalTime02", 2);
    }
    
    /// <summary>
    /// Second step of the boost ending, two seconds after RegainNormalTime. Clearing
    /// gamePowerUpSpeedUp here is what allows SpeedUpTime to run again.
    /// </summary>
    public virtual void RegainNormalTime02()
    {
        gamePowerUpSpeedUp = false;
        // The bonus round closes: taps stop counting, the sprite and text fade out and the ending
        // effect shows. The payout follows, then the reset, which clears the tap counter that the
        // payout reads.
        canTapForMiniGame = false;
        canRemoveBonusSprite = true;
        bonusEndingPE.SetActive(true);
        // The payout runs 1 s after this call and the reset 4 s after it, so the reset comes 3 s
        // after the payout. This order matters because the reset clears the tap count the payout
        // reads.
        Invoke("RegainNormalTime03", 1);
        Invoke("RegainNormalTime04", 4);
    }
    
    /// <summary>
    /// Pays out the bonus round as taps × multiplier level. Example: 12 taps at level 3 add 36. x2
    /// does not change this amount. A level outside 1 to 5 adds nothing but still shows the bonus
    /// text. After gameOver the payout is skipped.
    /// </summary>
    public virtual void RegainNormalTime03()
    {
        if(!gameOver)
        {
            if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 1)
            {
                score += bonusGameTapCounter;
            }
            else
            {
                if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 2)
                {
                    score += (bonusGameTapCounter * 2);
                }
                else
                {
                    if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 3)
                    {
                        score += (bonusGameTapCounter * 3);
                    }
                    else
                    {
                        if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 4)
                        {
                            score += (bonusGameTapCounter * 4);
                        }
                        else
                        {
                            if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 5)
                            {
                                score += (bonusGameTapCounter * 5);
                            }
                        }
                    }
                }
            }
            canShowPlusScoreFromBonus = true;
        }
    }
    
    /// <summary>
    /// Resets the bonus round state: the flags, the sprite, the tap counter and the ending effect.
    /// The reset is skipped once gameOver is set.
    /// </summary>
    public virtual void RegainNormalTime04()
    {
        if(!gameOver)
        {
            hasBoostMiniGame = false;
            canRemoveBonusSprite = false;
            canShowPlusScoreFromBonus = false;
            bonusSprite.SetActive(false);
            bonusGameTapCounter = 0;
            bonusEndingPE.SetActive(false);
        }
    }
    
    /// <summary>
    /// Starts the magnet, lasting 6 + 2 × level seconds (8 s at level 1, 16 s at level 5), with six
    /// blink toggles in the last 3 s before NoMoreMagnet01 is invoked. A second call while the
    /// magnet is on, or after gameOver, does nothing. The icon row rule matches SpeedUpTime, with
    /// x2 and speed boost as the buffs counted above it.
    /// </summary>
    public virtual void Magnet()
    {
        if(!gamePowerUpMagnet && !gameOver)
        {
            if(PlayerPrefs.GetInt("sfx") == 1)
            {
                ((AudioSource)GetComponent(typeof(AudioSource))).PlayOneShot(magnetAudio, 0.8f);
            }
            if(gamePowerUpLife)
            {
                if(!doubleScore && !gamePowerUpSpeedUp)
                {
                    SetPositionZ(magnetBuffIcon.transform, -5);
                    SetPositionY(magnetBuffIcon.transform, 4.3f);
                }
                else
                {
                    if((doubleScore && !gamePowerUpSpeedUp) || (!doubleScore && gamePowerUpSpeedUp))
                    {
                        SetPositionZ(magnetBuffIcon.transform, -5);
                        SetPositionY(magnetBuffIcon.transform, 3.6f);
                    }
                    else
                    {
                        if(doubleScore && gamePowerUpSpeedUp)
                        {
                            SetPositionZ(magnetBuffIcon.transform, -5);
                            SetPositionY(magnetBuffIcon.transform, 2.9f);
                        }
                    }
                }
            }
            else
            {
                if(!doubleScore && !gamePowerUpSpeedUp)
                {
                    SetPositionZ(magnetBuffIcon.transform, -5);
                    SetPositionY(magnetBuffIcon.transform, 5);
                }
                else
                {
                    if((doubleScore && !gamePowerUpSpeedUp) || (!doubleScore && gamePowerUpSpeedUp))
                    {
                        SetPositionZ(magnetBuffIcon.transform, -5);
                        SetPositionY(magnetBuffIcon.transform, 4.3f);
                    }
                    else
                    {
                        if(doubleScore && gamePowerUpSpeedUp)
                        {
                            SetPositionZ(magnetBuffIcon.transform, -5);
                            SetPositionY(magnetBuffIcon.transform, 3.6f);
                        }
                    }
                }
            }
            UnityEngine.Object.Instantiate(magnetPowerUpParticleEffect, magnetPowerUpParticleEffect.transform.position, magnetPowerUpParticleEffect.transform.rotation);
            // The flag is set after the placement, so the placement sees only the other buffs.
            // Later calls to DoubleScore and SpeedUpTime then put their icons below the magnet's.
            gamePowerUpMagnet = true;
            // One magnet effect goes at each player, taken from its position at this moment but 1
            // unit lower in z, with no rotation.
            UnityEngine.Object.Instantiate(magnetParticleEffect, new Vector3(player01.transform.position.x, player01.transform.position.y, (player01.transform.position.z - 1)), Quaternion.identity);
            UnityEngine.Object.Instantiate(magnetParticleEffect02, new Vector3(player02.transform.position.x, player02.transform.position.y, (player02.transform.position.z - 1)), Quaternion.identity);
            // A level outside 1 to 5 schedules neither blinks nor NoMoreMagnet01, so
            // gamePowerUpMagnet stays true.
            if(PlayerPrefs.GetInt("powerUpMagnetLvl") == 1)
            {
                Invoke("FlashMagnet", 5);
                Invoke("FlashMagnet", 5.5f);
                Invoke("FlashMagnet", 6);
                Invoke("FlashMagnet", 6.5f);
                Invoke("FlashMagnet", 7);
                Invoke("FlashMagnet", 7.5f);
                Invoke("NoMoreMagnet01", 8);
            }
            else
            {
                if(PlayerPrefs.GetInt("powerUpMagnetLvl") == 2)
                {
                    Invoke("FlashMagnet", 7);
                    Invoke("FlashMagnet", 7.5f);
                    Invoke("FlashMagnet", 8);
                    Invoke("FlashMagnet", 8.5f);
                    Invoke("FlashMagnet", 9);
                    Invoke("FlashMagnet", 9.5f);
                    Invoke("NoMoreMagnet01", 10);
                }
                else
                {
                    if(PlayerPrefs.GetInt("powerUpMagnetLvl") == 3)
                    {
                        Invoke("FlashMagnet", 9);
                        Invoke("FlashMagnet", 9.5f);
                        Invoke("FlashMagnet", 10);
                        Invoke("FlashMagnet", 10.5f);
                        Invoke("FlashMagnet", 11);
                        Invoke("FlashMagnet", 11.5f);
                        Invoke("NoMoreMagnet01", 12);
                    }
                    else
                    {
                        if(PlayerPrefs.GetInt("powerUpMagnetLvl") == 4)
                        {
                            Invoke("FlashMagnet", 11);
                            Invoke("FlashMagnet", 11.5f);
                            Invoke("FlashMagnet", 12);
                            Invoke("FlashMagnet", 12.5f);
                            Invoke("FlashMagnet", 13);
                            Invoke("FlashMagnet", 13.5f);
                            Invoke("NoMoreMagnet01", 14);
                        }
                        else
                        {
                            if(PlayerPrefs.GetInt("powerUpMagnetLvl") == 5)
                            {
                                Invoke("FlashMagnet", 13);
                                Invoke("FlashMagnet", 13.5f);
                                Invoke("FlashMagnet", 14);
                                Invoke("FlashMagnet", 14.5f);
                                Invoke("FlashMagnet", 15);
                                Invoke("FlashMagnet", 15.5f);
                                Invoke("NoMoreMagnet01", 16);
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Toggles the magnet icon on each call. The six scheduled calls are an even count, so the icon
    /// ends in the state it had when the blinking began.
    /// </summary>
    public virtual void FlashMagnet()
    {
        if(magnetBuffIcon.activeSelf)
        {
            magnetBuffIcon.SetActive(false);
        }
        else
        {
            magnetBuffIcon.SetActive(true);
        }
    }
}
