using System;
using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;
public partial class GameControllerScript : MonoBehaviour
{
    /// <summary>
    /// Clears the just-spawned and cooldown flags that RegainNormalTime sets.
    /// </summary>
    public virtual void PowerUpTimer()
    {
        blockageWasJustHere = false;
        powerUpWasJustHere = false;
        powerUpCooldownTrigger = false;
    }
    
    public virtual void AddScore()
    {
        if(!(gameOver))
        {
            // In game mode 2 the drift sound plays at full volume in place of the usual score
            // sound.
            if((PlayerPrefs.GetInt("sfx")) == 1 && (PlayerPrefs.GetInt("gameMode") != 2))
            {
                (((AudioSource)(GetComponent(typeof(AudioSource))) as AudioSource)).PlayOneShot(addScoreAudio, 0.3f);
            }
            else
            {
                if((PlayerPrefs.GetInt("sfx")) == 1 && (PlayerPrefs.GetInt("gameMode") == 2))
                {
                    (((AudioSource)(GetComponent(typeof(AudioSource))) as AudioSource)).PlayOneShot(driftSFX, ((float)1));
                }
            }
            // Points per call equal the multiplier level, doubled while doubleScore is set. For
            // example, level 3 gives 3, or 6 when doubled. A level outside 1 to 5 adds nothing,
            // but the sound still plays.
            if(doubleScore)
            {
                if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 1)
                {
                    score += 2;
                }
                else
                {
                    if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 2)
                    {
                        score += 4;
                    }
                    else
                    {
                        if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 3)
                        {
                            score += 6;
                        }
                        else
                        {
                            if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 4)
                            {
                                score += 8;
                            }
                            else
                            {
                                if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 5)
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
                if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 1)
                {
                    score++;
                }
                else
                {
                    if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 2)
                    {
                        score += 2;
                    }
                    else
                    {
                        if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 3)
                        {
                            score += 3;
                        }
                        else
                        {
                            if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 4)
                            {
                                score += 4;
                            }
                            else
                            {
                                if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 5)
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
    
    public virtual void TurnOffStarCash()
    {
        bool t = true;
        canShowStarCash = false;
        // The life buff icon is raised to the top row only while more than one life remains and
        // the life power-up is active.
        if(life > 1 && gamePowerUpLife == t)
        {
            // The move is skipped if the icon is already shown at z -5, so repeat calls do
            // nothing.
            if(!(gamePowerUpLifeBuffIcon.transform.position.z == -5))
            {
                float a;
                Vector3 b;
                a = -5;
                b = (gamePowerUpLifeBuffIcon.transform.position);
                b.z = a;
                (gamePowerUpLifeBuffIcon.transform.position) = b;
                float c;
                Vector3 d;
                c = 5;
                d = (gamePowerUpLifeBuffIcon.transform.position);
                d.y = c;
                (gamePowerUpLifeBuffIcon.transform.position) = d;
            }
        }
    }
    
    public virtual void AddScorePowerUp01()
    {
        if(!(gameOver))
        {
            if((PlayerPrefs.GetInt("sfx")) == 1)
            {
                (((AudioSource)(GetComponent(typeof(AudioSource))) as AudioSource)).PlayOneShot(addScoreAudio, 0.3f);
            }
            // Fixed award of 24 points, or 48 when doubled. No multiplier level applies.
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
    
    public virtual void AddScorePowerUp02()
    {
        if(!(gameOver))
        {
            if((PlayerPrefs.GetInt("sfx")) == 1)
            {
                (((AudioSource)(GetComponent(typeof(AudioSource))) as AudioSource)).PlayOneShot(addScoreAudio, 0.3f);
            }
            // Fixed award of 42 points, or 84 when doubled. No multiplier level applies.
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
    
    public virtual void SpeedUpTime()
    {
        // A second boost while one runs is ignored, as with x2 and the magnet, so no extra Invoke
        // calls stack up.
        if(!(gamePowerUpSpeedUp) && !(gameOver))
        {
            if((PlayerPrefs.GetInt("sfx")) == 1)
            {
                (((AudioSource)(GetComponent(typeof(AudioSource))) as AudioSource)).PlayOneShot(speedBoostAudio, 0.8f);
            }
            // The speed-boost icon takes the first free row below the life buff, one row lower
            // for each of x2 and magnet that is active. Without the life buff, counting starts
            // from 5.
            if(gamePowerUpLife)
            {
                if(!(doubleScore) && !(gamePowerUpMagnet))
                {
                    float a;
                    Vector3 b;
                    a = -5;
                    b = (speedBoostBuffIcon.transform.position);
                    b.z = a;
                    (speedBoostBuffIcon.transform.position) = b;
                    float c;
                    Vector3 d;
                    c = 4.3f;
                    d = (speedBoostBuffIcon.transform.position);
                    d.y = c;
                    (speedBoostBuffIcon.transform.position) = d;
                }
                else
                {
                    if((doubleScore && !(gamePowerUpMagnet)) || (!(doubleScore) && gamePowerUpMagnet))
                    {
                        float e;
                        Vector3 f;
                        e = -5;
                        f = (speedBoostBuffIcon.transform.position);
                        f.z = e;
                        (speedBoostBuffIcon.transform.position) = f;
                        float g;
                        Vector3 h;
                        g = 3.6f;
                        h = (speedBoostBuffIcon.transform.position);
                        h.y = g;
                        (speedBoostBuffIcon.transform.position) = h;
                    }
                    else
                    {
                        if(doubleScore && gamePowerUpMagnet)
                        {
                            float i;
                            Vector3 j;
                            i = -5;
                            j = (speedBoostBuffIcon.transform.position);
                            j.z = i;
                            (speedBoostBuffIcon.transform.position) = j;
                            float k;
                            Vector3 l;
                            k = 2.9f;
                            l = (speedBoostBuffIcon.transform.position);
                            l.y = k;
                            (speedBoostBuffIcon.transform.position) = l;
                        }
                    }
                }
            }
            else
            {
                if(!(doubleScore) && !(gamePowerUpMagnet))
                {
                    float m;
                    Vector3 n;
                    m = -5;
                    n = (speedBoostBuffIcon.transform.position);
                    n.z = m;
                    (speedBoostBuffIcon.transform.position) = n;
                    float o;
                    Vector3 p;
                    o = 5;
                    p = (speedBoostBuffIcon.transform.position);
                    p.y = o;
                    (speedBoostBuffIcon.transform.position) = p;
                }
                else
                {
                    if((doubleScore && !(gamePowerUpMagnet)) || (!(doubleScore) && gamePowerUpMagnet))
                    {
                        float q;
                        Vector3 r;
                        q = -5;
                        r = (speedBoostBuffIcon.transform.position);
                        r.z = q;
                        (speedBoostBuffIcon.transform.position) = r;
                        float s;
                        Vector3 t;
                        s = 4.3f;
                        t = (speedBoostBuffIcon.transform.position);
                        t.y = s;
                        (speedBoostBuffIcon.transform.position) = t;
                    }
                    else
                    {
                        if(doubleScore && gamePowerUpMagnet)
                        {
                            float u;
                            Vector3 v;
                            u = -5;
                            v = (speedBoostBuffIcon.transform.position);
                            v.z = u;
                            (speedBoostBuffIcon.transform.position) = v;
                            float w;
                            Vector3 x;
                            w = 3.6f;
                            x = (speedBoostBuffIcon.transform.position);
                            x.y = w;
                            (speedBoostBuffIcon.transform.position) = x;
                        }
                    }
                }
            }
            // RegainNormalTime hides the icon by turning it off, so it is turned on again here.
            (speedBoostBuffIcon.transform.gameObject).SetActive(true);
            UnityEngine.Object.Instantiate(boostPowerUpParticleEffect, new Vector3((boostPowerUpParticleEffect.transform.position.x), (boostPowerUpParticleEffect.transform.position.y), (boostPowerUpParticleEffect.transform.position.z)), boostPowerUpParticleEffect.transform.rotation);
            // The shield stays in place while the boost runs and catches what reaches it.
            UnityEngine.Object.Instantiate(protectionLayer, new Vector3((protectionLayer.transform.position.x), (protectionLayer.transform.position.y), (protectionLayer.transform.position.z)), protectionLayer.transform.rotation);
            gamePowerUpSpeedUp = true;
            // Everything falls five times faster, so spawns come faster too; the time bands in
            // Update leave the rate alone until RegainNormalTime sets it back by gameTime.
            spawnObstacleRateIsNormal = false;
            spawnRate = ((float)0.2);
            ((particleEffect05Script)(pe05.GetComponent(typeof(particleEffect05Script))) as particleEffect05Script).MoveUp();
            ((particleEffect05Script)(pe05B.GetComponent(typeof(particleEffect05Script))) as particleEffect05Script).MoveUp();
            ((particleEffect05CScript)(pe05C.GetComponent(typeof(particleEffect05CScript))) as particleEffect05CScript).MoveUp();
            ((playerSpriteScript)(player01Sprite.GetComponent(typeof(playerSpriteScript))) as playerSpriteScript).SpeedBoostFunctionTrue();
            ((playerSpriteScript)(player02Sprite.GetComponent(typeof(playerSpriteScript))) as playerSpriteScript).SpeedBoostFunctionTrue();
            ((playerMergedSpriteScript)(playerMergedSprite.GetComponent(typeof(playerMergedSpriteScript))) as playerMergedSpriteScript).SpeedBoostFunctionTrue();
            // The bonus swap round opens: every swap tap counts until RegainNormalTime02 closes
            // it. The sprite and text faded out at the end of the last round, and the hand hint
            // was put away at 5 taps, so all three come back.
            hasBoostMiniGame = true;
            canTapForMiniGame = true;
            bonusGameTapCounter = 0;
            Color y;
            y = ((SpriteRenderer)(bonusSprite.GetComponent(typeof(SpriteRenderer))) as SpriteRenderer).color;
            y.a = 1;
            ((SpriteRenderer)(bonusSprite.GetComponent(typeof(SpriteRenderer))) as SpriteRenderer).color = y;
            Color z;
            z = guiStyleBonusGame02.normal.textColor;
            z.a = 1;
            guiStyleBonusGame02.normal.textColor = z;
            float aa;
            Vector3 ab;
            aa = -5;
            ab = (handSprite.transform.position);
            ab.z = aa;
            (handSprite.transform.position) = ab;
            (handSprite).SetActive(true);
            // Only levels 1 to 5 schedule RegainNormalTime. Any other value leaves the boost on
            // with no timed end from here.
            if((PlayerPrefs.GetInt("powerUpSpeedBoostLvl")) == 1)
            {
                // The boost lasts 6 + 2 × level seconds (level 1 = 8 s, level 5 = 16 s), as the
                // magnet does. Six toggles blink the icon during the last 3 s, and RegainNormalTime
                // hides it.
                Invoke("FlashSpeedBoost", ((float)5));
                Invoke("FlashSpeedBoost", ((float)5.5));
                Invoke("FlashSpeedBoost", ((float)6));
                Invoke("FlashSpeedBoost", ((float)6.5));
                Invoke("FlashSpeedBoost", ((float)7));
                Invoke("FlashSpeedBoost", ((float)7.5));
                Invoke("RegainNormalTime", ((float)8));
            }
            else
            {
                if((PlayerPrefs.GetInt("powerUpSpeedBoostLvl")) == 2)
                {
                    Invoke("FlashSpeedBoost", ((float)7));
                    Invoke("FlashSpeedBoost", ((float)7.5));
                    Invoke("FlashSpeedBoost", ((float)8));
                    Invoke("FlashSpeedBoost", ((float)8.5));
                    Invoke("FlashSpeedBoost", ((float)9));
                    Invoke("FlashSpeedBoost", ((float)9.5));
                    Invoke("RegainNormalTime", ((float)10));
                }
                else
                {
                    if((PlayerPrefs.GetInt("powerUpSpeedBoostLvl")) == 3)
                    {
                        Invoke("FlashSpeedBoost", ((float)9));
                        Invoke("FlashSpeedBoost", ((float)9.5));
                        Invoke("FlashSpeedBoost", ((float)10));
                        Invoke("FlashSpeedBoost", ((float)10.5));
                        Invoke("FlashSpeedBoost", ((float)11));
                        Invoke("FlashSpeedBoost", ((float)11.5));
                        Invoke("RegainNormalTime", ((float)12));
                    }
                    else
                    {
                        if((PlayerPrefs.GetInt("powerUpSpeedBoostLvl")) == 4)
                        {
                            Invoke("FlashSpeedBoost", ((float)11));
                            Invoke("FlashSpeedBoost", ((float)11.5));
                            Invoke("FlashSpeedBoost", ((float)12));
                            Invoke("FlashSpeedBoost", ((float)12.5));
                            Invoke("FlashSpeedBoost", ((float)13));
                            Invoke("FlashSpeedBoost", ((float)13.5));
                            Invoke("RegainNormalTime", ((float)14));
                        }
                        else
                        {
                            if((PlayerPrefs.GetInt("powerUpSpeedBoostLvl")) == 5)
                            {
                                Invoke("FlashSpeedBoost", ((float)13));
                                Invoke("FlashSpeedBoost", ((float)13.5));
                                Invoke("FlashSpeedBoost", ((float)14));
                                Invoke("FlashSpeedBoost", ((float)14.5));
                                Invoke("FlashSpeedBoost", ((float)15));
                                Invoke("FlashSpeedBoost", ((float)15.5));
                                Invoke("RegainNormalTime", ((float)16));
                            }
                        }
                    }
                }
            }
        }
    }

    public virtual void DoubleScore()
    {
        // A second pickup while the doubled score is active is ignored, so the timer is not
        // extended and no extra Invoke calls stack up.
        if(!(doubleScore) && !(gameOver))
        {
            if((PlayerPrefs.GetInt("sfx")) == 1)
            {
                (((AudioSource)(GetComponent(typeof(AudioSource))) as AudioSource)).PlayOneShot(doubleScoreAudio, 0.6f);
            }
            spawnx2Effect = true;
            if(gamePowerUpLife)
            {
                if(!(gamePowerUpMagnet) && !(gamePowerUpSpeedUp))
                {
                    // Icons are shown by moving them to z -5 and are stacked in rows 0.7 apart on
                    // y: 5, 4.3, 3.6, 2.9. When the life buff holds the top row at 5, the x2 icon
                    // starts one row lower, at 4.3, and drops a further row for each other active
                    // buff.
                    float a;
                    Vector3 b;
                    a = -5;
                    b = (x2BuffIcon.transform.position);
                    b.z = a;
                    (x2BuffIcon.transform.position) = b;
                    float c;
                    Vector3 d;
                    c = 4.3f;
                    d = (x2BuffIcon.transform.position);
                    d.y = c;
                    (x2BuffIcon.transform.position) = d;
                }
                else
                {
                    if((gamePowerUpMagnet && !(gamePowerUpSpeedUp)) || (!(gamePowerUpMagnet) && gamePowerUpSpeedUp))
                    {
                        float e;
                        Vector3 f;
                        e = -5;
                        f = (x2BuffIcon.transform.position);
                        f.z = e;
                        (x2BuffIcon.transform.position) = f;
                        float g;
                        Vector3 h;
                        g = 3.6f;
                        h = (x2BuffIcon.transform.position);
                        h.y = g;
                        (x2BuffIcon.transform.position) = h;
                    }
                    else
                    {
                        if(gamePowerUpMagnet && gamePowerUpSpeedUp)
                        {
                            float i;
                            Vector3 j;
                            i = -5;
                            j = (x2BuffIcon.transform.position);
                            j.z = i;
                            (x2BuffIcon.transform.position) = j;
                            float k;
                            Vector3 l;
                            k = 2.9f;
                            l = (x2BuffIcon.transform.position);
                            l.y = k;
                            (x2BuffIcon.transform.position) = l;
                        }
                    }
                }
            }
            else
            {
                // With no life buff the top row at 5 is free, so the x2 icon takes the first free
                // row counted from 5.
                if(!(gamePowerUpMagnet) && !(gamePowerUpSpeedUp))
                {
                    // In this case the x2 icon is placed at 4.3 instead of 5.
                    if((PlayerPrefs.GetInt("tutorialGiveLife")) == 1 && (PlayerPrefs.GetInt("powerUpDoubleScoreLvl")) >= 3)
                    {
                        float m;
                        Vector3 n;
                        m = -5;
                        n = (x2BuffIcon.transform.position);
                        n.z = m;
                        (x2BuffIcon.transform.position) = n;
                        float o;
                        Vector3 p;
                        o = 4.3f;
                        p = (x2BuffIcon.transform.position);
                        p.y = o;
                        (x2BuffIcon.transform.position) = p;
                    }
                    else
                    {
                        float q;
                        Vector3 r;
                        q = -5;
                        r = (x2BuffIcon.transform.position);
                        r.z = q;
                        (x2BuffIcon.transform.position) = r;
                        float s;
                        Vector3 t;
                        s = 5;
                        t = (x2BuffIcon.transform.position);
                        t.y = s;
                        (x2BuffIcon.transform.position) = t;
                    }
                }
                else
                {
                    if((gamePowerUpMagnet && !(gamePowerUpSpeedUp)) || (!(gamePowerUpMagnet) && gamePowerUpSpeedUp))
                    {
                        float u;
                        Vector3 v;
                        u = -5;
                        v = (x2BuffIcon.transform.position);
                        v.z = u;
                        (x2BuffIcon.transform.position) = v;
                        float w;
                        Vector3 x;
                        w = 4.3f;
                        x = (x2BuffIcon.transform.position);
                        x.y = w;
                        (x2BuffIcon.transform.position) = x;
                    }
                    else
                    {
                        if(gamePowerUpMagnet && gamePowerUpSpeedUp)
                        {
                            float y;
                            Vector3 z;
                            y = -5;
                            z = (x2BuffIcon.transform.position);
                            z.z = y;
                            (x2BuffIcon.transform.position) = z;
                            float aa;
                            Vector3 ab;
                            aa = 3.6f;
                            ab = (x2BuffIcon.transform.position);
                            ab.y = aa;
                            (x2BuffIcon.transform.position) = ab;
                        }
                    }
                }
            }
            // The effect is spawned at the prefab's own position and rotation, not at the player.
            UnityEngine.Object.Instantiate(x2PowerUpParticleEffect, new Vector3((x2PowerUpParticleEffect.transform.position.x), (x2PowerUpParticleEffect.transform.position.y), (x2PowerUpParticleEffect.transform.position.z)), x2PowerUpParticleEffect.transform.rotation);
            doubleScore = true;
            // Only levels 1 to 5 schedule NormalScore. With any other stored level, doubleScore is
            // set and never cleared by this method.
            if((PlayerPrefs.GetInt("powerUpDoubleScoreLvl")) == 1)
            {
                // Six toggles are an even count, so after the last one the icon is back in its
                // starting active state. NormalScore follows half a second later. The doubled
                // score lasts 5 × level seconds (level 1 = 5 s, level 5 = 25 s), and blinking
                // covers the final 3 s.
                Invoke("Flashx2Buff", ((float)2));
                Invoke("Flashx2Buff", ((float)2.5));
                Invoke("Flashx2Buff", ((float)3));
                Invoke("Flashx2Buff", ((float)3.5));
                Invoke("Flashx2Buff", ((float)4));
                Invoke("Flashx2Buff", ((float)4.5));
                Invoke("NormalScore", ((float)5));
            }
            else
            {
                if((PlayerPrefs.GetInt("powerUpDoubleScoreLvl")) == 2)
                {
                    Invoke("Flashx2Buff", ((float)7));
                    Invoke("Flashx2Buff", ((float)7.5));
                    Invoke("Flashx2Buff", ((float)8));
                    Invoke("Flashx2Buff", ((float)8.5));
                    Invoke("Flashx2Buff", ((float)9));
                    Invoke("Flashx2Buff", ((float)9.5));
                    Invoke("NormalScore", ((float)10));
                }
                else
                {
                    if((PlayerPrefs.GetInt("powerUpDoubleScoreLvl")) == 3)
                    {
                        Invoke("Flashx2Buff", ((float)12));
                        Invoke("Flashx2Buff", ((float)12.5));
                        Invoke("Flashx2Buff", ((float)13));
                        Invoke("Flashx2Buff", ((float)13.5));
                        Invoke("Flashx2Buff", ((float)14));
                        Invoke("Flashx2Buff", ((float)14.5));
                        Invoke("NormalScore", ((float)15));
                    }
                    else
                    {
                        if((PlayerPrefs.GetInt("powerUpDoubleScoreLvl")) == 4)
                        {
                            Invoke("Flashx2Buff", ((float)17));
                            Invoke("Flashx2Buff", ((float)17.5));
                            Invoke("Flashx2Buff", ((float)18));
                            Invoke("Flashx2Buff", ((float)18.5));
                            Invoke("Flashx2Buff", ((float)19));
                            Invoke("Flashx2Buff", ((float)19.5));
                            Invoke("NormalScore", ((float)20));
                        }
                        else
                        {
                            if((PlayerPrefs.GetInt("powerUpDoubleScoreLvl")) == 5)
                            {
                                Invoke("Flashx2Buff", ((float)22));
                                Invoke("Flashx2Buff", ((float)22.5));
                                Invoke("Flashx2Buff", ((float)23));
                                Invoke("Flashx2Buff", ((float)23.5));
                                Invoke("Flashx2Buff", ((float)24));
                                Invoke("Flashx2Buff", ((float)24.5));
                                Invoke("NormalScore", ((float)25));
                            }
                        }
                    }
                }
            }
        }
    }
    
    public virtual void Flashx2Buff()
    {
        bool a = true;
        // Toggles visibility. Called an even number of times per power-up, so the net effect is
        // none.
        if(((x2BuffIcon.transform.gameObject.activeSelf) == a))
        {
            (x2BuffIcon.transform.gameObject).SetActive(false);
        }
        else
        {
            (x2BuffIcon.transform.gameObject).SetActive(true);
        }
    }
    
    public virtual void NormalScore()
    {
        doubleScore = false;
        spawnx2Effect = false;
        int a;
        Vector3 b;
        float c;
        Vector3 d;
        float e;
        Vector3 f;
        float g;
        Vector3 h;
        float i;
        Vector3 j;
        float k;
        Vector3 l;
        float m;
        Vector3 n;
        int o;
        Vector3 p;
        int q;
        Vector3 r;
        int s;
        Vector3 t;
        float u;
        Vector3 v;
        int w;
        Vector3 x;
        float y;
        Vector3 z;
        // The icon is hidden by moving it to z 50. It is also reactivated so that a blink toggle
        // that left it inactive does not keep it hidden the next time it is shown.
        a = 50;
        b = (x2BuffIcon.transform.position);
        b.z = a;
        (x2BuffIcon.transform.position) = b;
        (x2BuffIcon.transform.gameObject).SetActive(true);
        // Once x2 leaves the stack, the remaining buff icons move up one row: the top free row is
        // 4.3 under the life buff, or 5 without it.
        if(gamePowerUpLife)
        {
            if(gamePowerUpMagnet && !(gamePowerUpSpeedUp))
            {
                c = 4.3f;
                d = (magnetBuffIcon.transform.position);
                d.y = c;
                (magnetBuffIcon.transform.position) = d;
            }
            else
            {
                if(gamePowerUpSpeedUp && !(gamePowerUpMagnet))
                {
                    e = 4.3f;
                    f = (speedBoostBuffIcon.transform.position);
                    f.y = e;
                    (speedBoostBuffIcon.transform.position) = f;
                }
                else
                {
                    if(gamePowerUpSpeedUp && gamePowerUpMagnet)
                    {
                        // With both icons still shown, the one that was higher (larger y) takes
                        // the top row and the other goes one row below, so their order on screen
                        // stays the same.
                        if(!((magnetBuffIcon.transform.position.y) <= (speedBoostBuffIcon.transform.position.y)))
                        {
                            g = 4.3f;
                            h = (magnetBuffIcon.transform.position);
                            h.y = g;
                            (magnetBuffIcon.transform.position) = h;
                            i = 3.6f;
                            j = (speedBoostBuffIcon.transform.position);
                            j.y = i;
                            (speedBoostBuffIcon.transform.position) = j;
                        }
                        else
                        {
                            k = 4.3f;
                            l = (speedBoostBuffIcon.transform.position);
                            l.y = k;
                            (speedBoostBuffIcon.transform.position) = l;
                            m = 3.6f;
                            n = (magnetBuffIcon.transform.position);
                            n.y = m;
                            (magnetBuffIcon.transform.position) = n;
                        }
                    }
                }
            }
        }
        else
        {
            if(gamePowerUpMagnet && !(gamePowerUpSpeedUp))
            {
                o = 5;
                p = (magnetBuffIcon.transform.position);
                p.y = o;
                (magnetBuffIcon.transform.position) = p;
            }
            else
            {
                if(gamePowerUpSpeedUp && !(gamePowerUpMagnet))
                {
                    q = 5;
                    r = (speedBoostBuffIcon.transform.position);
                    r.y = q;
                    (speedBoostBuffIcon.transform.position) = r;
                }
                else
                {
                    if(gamePowerUpSpeedUp && gamePowerUpMagnet)
                    {
                        // The same order-keeping rule applies, one row higher, because there is no
                        // life buff in the top row.
                        if(!((magnetBuffIcon.transform.position.y) <= (speedBoostBuffIcon.transform.position.y)))
                        {
                            s = 5;
                            t = (magnetBuffIcon.transform.position);
                            t.y = s;
                            (magnetBuffIcon.transform.position) = t;
                            u = 4.3f;
                            v = (speedBoostBuffIcon.transform.position);
                            v.y = u;
                            (speedBoostBuffIcon.transform.position) = v;
                        }
                        else
                        {
                            w = 5;
                            x = (speedBoostBuffIcon.transform.position);
                            x.y = w;
                            (speedBoostBuffIcon.transform.position) = x;
                            y = 4.3f;
                            z = (magnetBuffIcon.transform.position);
                            z.y = y;
                            (magnetBuffIcon.transform.position) = z;
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Does nothing once goBackHome is set, so time scale is never changed on the way back home.
    /// </summary>
    public virtual void SlowDownForTutorial()
    {
        bool v = true;
        if(!(goBackHome == v))
        {
            // Invoke timers run on scaled time, so at 0.1 every pending power-up flash and expiry
            // takes ten times longer in real time.
            UnityEngine.Time.timeScale = ((float)0.1);
            tapTutorialCounter = 1;
            int a;
            Vector3 b;
            a = 50;
            b = (tutorialCollider.transform.position);
            // z 50 moves the tutorial collider out of the play depth. PauseForTutorial brings it
            // back to -5.
            b.z = a;
            (tutorialCollider.transform.position) = b;
            tutorialCounter++;
            // Two copies are placed 2 units to either side of the prefab's own x position.
            UnityEngine.Object.Instantiate(tapTutorialParticleEffect, new Vector3(((tapTutorialParticleEffect.transform.position.x) + 2), (tapTutorialParticleEffect.transform.position.y), (tapTutorialParticleEffect.transform.position.z)), tapTutorialParticleEffect.transform.rotation);
            UnityEngine.Object.Instantiate(tapTutorialParticleEffect, new Vector3(((tapTutorialParticleEffect.transform.position.x) - 2), (tapTutorialParticleEffect.transform.position.y), (tapTutorialParticleEffect.transform.position.z)), tapTutorialParticleEffect.transform.rotation);
        }
    }
    
    /// <summary>
    /// Skipped when goBackHome is set, like SlowDownForTutorial.
    /// </summary>
    public virtual void PauseForTutorial()
    {
        bool p = true;
        if(!(goBackHome == p))
        {
            UnityEngine.Object.Instantiate(tutorialPic04, new Vector3((tutorialPic04.transform.position.x), (tutorialPic04.transform.position.y), (tutorialPic04.transform.position.z)), tutorialPic04.transform.rotation);
            float a;
            Vector3 b;
            a = -5;
            b = (tutorialCollider.transform.position);
            // Moving the collider back to z -5 undoes the z 50 set in SlowDownForTutorial, so the
            // two calls act as a pair.
            b.z = a;
            (tutorialCollider.transform.position) = b;
            // With timeScale at 0, scheduled Invoke calls, such as power-up expiries, do not fire
            // until time is resumed elsewhere.
            UnityEngine.Time.timeScale = ((float)0);
        }
    }
    
    /// <summary>
    /// Toggles the speed-boost icon. RegainNormalTime hides it outright regardless of the blink
    /// state.
    /// </summary>
    public virtual void FlashSpeedBoost()
    {
        bool a = true;
        if(((speedBoostBuffIcon.transform.gameObject.activeSelf) == a))
        {
            (speedBoostBuffIcon.transform.gameObject).SetActive(false);
        }
        else
        {
            (speedBoostBuffIcon.transform.gameObject).SetActive(true);
        }
    }
    
    public virtual void RegainNormalTime()
    {
        (speedBoostBuffIcon.transform.gameObject).SetActive(false);
        // Spawn rate by gameTime: below 20 it is 1.2, from 20 to below 50 it is 1, from 50 to
        // below 80 it is 0.8, and everything else gives 0.5.
        if(!(gameTime >= 20))
        {
            spawnRate = ((float)1.2);
        }
        else
        {
            if(!(gameTime < 20) && !(gameTime >= 50))
            {
                spawnRate = ((float)1);
            }
            else
            {
                if(!(gameTime < 50) && !(gameTime >= 80))
                {
                    spawnRate = ((float)0.8);
                }
                else
                {
                    spawnRate = ((float)0.5);
                }
            }
        }
        spawnObstacleRateIsNormal = true;
        ((playerSpriteScript)(player01Sprite.GetComponent(typeof(playerSpriteScript))) as playerSpriteScript).SpeedBoostFunctionFalse();
        ((playerSpriteScript)(player02Sprite.GetComponent(typeof(playerSpriteScript))) as playerSpriteScript).SpeedBoostFunctionFalse();
        ((playerMergedSpriteScript)(playerMergedSprite.GetComponent(typeof(playerMergedSpriteScript))) as playerMergedSpriteScript).SpeedBoostFunctionFalse();
        // The speed-boost icon has just been hidden, so the magnet and x2 icons close the gap,
        // using the same row rules as NormalScore.
        if(gamePowerUpLife)
        {
            if(gamePowerUpMagnet && !(doubleScore))
            {
                float a;
                Vector3 b;
                a = ((float)4.3);
                b = (magnetBuffIcon.transform.position);
                b.y = a;
                (magnetBuffIcon.transform.position) = b;
            }
            else
            {
                if(doubleScore && !(gamePowerUpMagnet))
                {
                    float c;
                    Vector3 d;
                    c = ((float)4.3);
                    d = (x2BuffIcon.transform.position);
                    d.y = c;
                    (x2BuffIcon.transform.position) = d;
                }
                else
                {
                    if(doubleScore && gamePowerUpMagnet)
                    {
                        // If the magnet icon is higher than the x2 icon it keeps the top row;
                        // otherwise x2 does. This keeps their relative order.
                        if(!((magnetBuffIcon.transform.position.y) <= (x2BuffIcon.transform.position.y)))
                        {
                            float e;
                            Vector3 f;
                            e = 4.3f;
                            f = (magnetBuffIcon.transform.position);
                            f.y = e;
                            (magnetBuffIcon.transform.position) = f;
                            float g;
                            Vector3 h;
                            g = 3.6f;
                            h = (x2BuffIcon.transform.position);
                            h.y = g;
                            (x2BuffIcon.transform.position) = h;
                        }
                        else
                        {
                            float i;
                            Vector3 j;
                            i = 4.3f;
                            j = (x2BuffIcon.transform.position);
                            j.y = i;
                            (x2BuffIcon.transform.position) = j;
                            float k;
                            Vector3 l;
                            k = 3.6f;
                            l = (magnetBuffIcon.transform.position);
                            l.y = k;
                            (magnetBuffIcon.transform.position) = l;
                        }
                    }
                }
            }
        }
        else
        {
            if(gamePowerUpMagnet && !(doubleScore))
            {
                float m;
                Vector3 n;
                m = 5;
                n = (magnetBuffIcon.transform.position);
                n.y = m;
                (magnetBuffIcon.transform.position) = n;
            }
            else
            {
                if(doubleScore && !(gamePowerUpMagnet))
                {
                    float o;
                    Vector3 p;
                    o = 5;
                    p = (x2BuffIcon.transform.position);
                    p.y = o;
                    (x2BuffIcon.transform.position) = p;
                }
                else
                {
                    if(doubleScore && gamePowerUpMagnet)
                    {
                        if(!((magnetBuffIcon.transform.position.y) <= (x2BuffIcon.transform.position.y)))
                        {
                            float q;
                            Vector3 r;
                            q = 5;
                            r = (magnetBuffIcon.transform.position);
                            r.y = q;
                            (magnetBuffIcon.transform.position) = r;
                            float s;
                            Vector3 t;
                            s = 4.3f;
                            t = (x2BuffIcon.transform.position);
                            t.y = s;
                            (x2BuffIcon.transform.position) = t;
                        }
                        else
                        {
                            float u;
                            Vector3 v;
                            u = 5;
                            v = (x2BuffIcon.transform.position);
                            v.y = u;
                            (x2BuffIcon.transform.position) = v;
                            float w;
                            Vector3 x;
                            w = 4.3f;
                            x = (magnetBuffIcon.transform.position);
                            x.y = w;
                            (magnetBuffIcon.transform.position) = x;
                        }
                    }
                }
            }
        }
        // These flags are cleared again by PowerUpTimer.
        powerUpWasJustHere = true;
        powerUpCooldownTrigger = true;
        blockageWasJustHere = false;
        // The protection-layer effect is spawned only when qualitySetting is 1.
        if((PlayerPrefs.GetInt("qualitySetting")) == 1)
        {
            UnityEngine.Object.Instantiate(protectionLayerParticleEffect, new Vector3((protectionLayerParticleEffect.transform.position.x), (protectionLayerParticleEffect.transform.position.y), (protectionLayerParticleEffect.transform.position.z)), protectionLayerParticleEffect.transform.rotation);
        }
        // The second stage of returning to normal time follows after 2 s of scaled time.
        Invoke("RegainNormalTime02", ((float)2));
    }
    
    public virtual void RegainNormalTime02()
    {
        gamePowerUpSpeedUp = false;
        // The bonus round closes: taps stop counting, the sprite and text fade out and the ending
        // effect shows. The payout follows, then the reset, which clears the tap counter that the
        // payout reads.
        canTapForMiniGame = false;
        canRemoveBonusSprite = true;
        (bonusEndingPE).SetActive(true);
        Invoke("RegainNormalTime03", ((float)1));
        Invoke("RegainNormalTime04", ((float)4));
    }
    
    public virtual void RegainNormalTime03()
    {
        if(!(gameOver))
        {
            // The bonus payout is the tap count times the multiplier level. For example, 7 taps at
            // level 3 gives 21. Any level outside 1 to 5 pays nothing, but the plus-score display
            // flag is still set.
            if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 1)
            {
                score += bonusGameTapCounter;
            }
            else
            {
                if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 2)
                {
                    score += (bonusGameTapCounter * 2);
                }
                else
                {
                    if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 3)
                    {
                        score += (bonusGameTapCounter * 3);
                    }
                    else
                    {
                        if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 4)
                        {
                            score += (bonusGameTapCounter * 4);
                        }
                        else
                        {
                            if((PlayerPrefs.GetInt("powerUpScoreMultiplierLvl")) == 5)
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
    
    public virtual void RegainNormalTime04()
    {
        // During game over none of the bonus state is reset.
        if(!(gameOver))
        {
            hasBoostMiniGame = false;
            canRemoveBonusSprite = false;
            canShowPlusScoreFromBonus = false;
            (bonusSprite).SetActive(false);
            // The tap counter is reset here, so RegainNormalTime03 must run before this method or
            // the payout is lost.
            bonusGameTapCounter = 0;
            (bonusEndingPE).SetActive(false);
        }
    }
    
    public virtual void Magnet()
    {
        // A second magnet pickup while one is active is ignored, which prevents duplicate timers
        // and effects.
        if(!(gamePowerUpMagnet) && !(gameOver))
        {
            if((PlayerPrefs.GetInt("sfx")) == 1)
            {
                (((AudioSource)(GetComponent(typeof(AudioSource))) as AudioSource)).PlayOneShot(magnetAudio, 0.8f);
            }
            // The magnet icon takes the first free row below the life buff, one row lower for each
            // of x2 and speed boost that is active. Without the life buff, counting starts from 5.
            if(gamePowerUpLife)
            {
                if(!(doubleScore) && !(gamePowerUpSpeedUp))
                {
                    float a;
                    Vector3 b;
                    a = -5;
                    b = (magnetBuffIcon.transform.position);
                    b.z = a;
                    (magnetBuffIcon.transform.position) = b;
                    float c;
                    Vector3 d;
                    c = 4.3f;
                    d = (magnetBuffIcon.transform.position);
                    d.y = c;
                    (magnetBuffIcon.transform.position) = d;
                }
                else
                {
                    if((doubleScore && !(gamePowerUpSpeedUp)) || (!(doubleScore) && gamePowerUpSpeedUp))
                    {
                        float e;
                        Vector3 f;
                        e = -5;
                        f = (magnetBuffIcon.transform.position);
                        f.z = e;
                        (magnetBuffIcon.transform.position) = f;
                        float g;
                        Vector3 h;
                        g = 3.6f;
                        h = (magnetBuffIcon.transform.position);
                        h.y = g;
                        (magnetBuffIcon.transform.position) = h;
                    }
                    else
                    {
                        if(doubleScore && gamePowerUpSpeedUp)
                        {
                            float i;
                            Vector3 j;
                            i = -5;
                            j = (magnetBuffIcon.transform.position);
                            j.z = i;
                            (magnetBuffIcon.transform.position) = j;
                            float k;
                            Vector3 l;
                            k = 2.9f;
                            l = (magnetBuffIcon.transform.position);
                            l.y = k;
                            (magnetBuffIcon.transform.position) = l;
                        }
                    }
                }
            }
            else
            {
                if(!(doubleScore) && !(gamePowerUpSpeedUp))
                {
                    float m;
                    Vector3 n;
                    m = -5;
                    n = (magnetBuffIcon.transform.position);
                    n.z = m;
                    (magnetBuffIcon.transform.position) = n;
                    float o;
                    Vector3 p;
                    o = 5;
                    p = (magnetBuffIcon.transform.position);
                    p.y = o;
                    (magnetBuffIcon.transform.position) = p;
                }
                else
                {
                    if((doubleScore && !(gamePowerUpSpeedUp)) || (!(doubleScore) && gamePowerUpSpeedUp))
                    {
                        float q;
                        Vector3 r;
                        q = -5;
                        r = (magnetBuffIcon.transform.position);
                        r.z = q;
                        (magnetBuffIcon.transform.position) = r;
                        float s;
                        Vector3 t;
                        s = 4.3f;
                        t = (magnetBuffIcon.transform.position);
                        t.y = s;
                        (magnetBuffIcon.transform.position) = t;
                    }
                    else
                    {
                        if(doubleScore && gamePowerUpSpeedUp)
                        {
                            float u;
                            Vector3 v;
                            u = -5;
                            v = (magnetBuffIcon.transform.position);
                            v.z = u;
                            (magnetBuffIcon.transform.position) = v;
                            float w;
                            Vector3 x;
                            w = 3.6f;
                            x = (magnetBuffIcon.transform.position);
                            x.y = w;
                            (magnetBuffIcon.transform.position) = x;
                        }
                    }
                }
            }
            UnityEngine.Object.Instantiate(magnetPowerUpParticleEffect, new Vector3((magnetPowerUpParticleEffect.transform.position.x), (magnetPowerUpParticleEffect.transform.position.y), (magnetPowerUpParticleEffect.transform.position.z)), magnetPowerUpParticleEffect.transform.rotation);
            gamePowerUpMagnet = true;
            // Each player gets its own effect, spawned 1 unit closer on z at the player's current
            // position.
            UnityEngine.Object.Instantiate(magnetParticleEffect, new Vector3((player01.transform.position.x), (player01.transform.position.y), ((player01.transform.position.z) - 1)), Quaternion.identity);
            UnityEngine.Object.Instantiate(magnetParticleEffect02, new Vector3((player02.transform.position.x), (player02.transform.position.y), ((player02.transform.position.z) - 1)), Quaternion.identity);
            // Only levels 1 to 5 schedule NoMoreMagnet01. Any other value leaves gamePowerUpMagnet
            // true with no timed end from here.
            if((PlayerPrefs.GetInt("powerUpMagnetLvl")) == 1)
            {
                // The magnet lasts 6 + 2 × level seconds (level 1 = 8 s, level 5 = 16 s). Six
                // toggles, half a second apart, blink the icon during the last 3 s, and the even
                // count leaves it in its original active state before NoMoreMagnet01 runs.
                Invoke("FlashMagnet", ((float)5));
                Invoke("FlashMagnet", ((float)5.5));
                Invoke("FlashMagnet", ((float)6));
                Invoke("FlashMagnet", ((float)6.5));
                Invoke("FlashMagnet", ((float)7));
                Invoke("FlashMagnet", ((float)7.5));
                Invoke("NoMoreMagnet01", ((float)8));
            }
            else
            {
                if((PlayerPrefs.GetInt("powerUpMagnetLvl")) == 2)
                {
                    Invoke("FlashMagnet", ((float)7));
                    Invoke("FlashMagnet", ((float)7.5));
                    Invoke("FlashMagnet", ((float)8));
                    Invoke("FlashMagnet", ((float)8.5));
                    Invoke("FlashMagnet", ((float)9));
                    Invoke("FlashMagnet", ((float)9.5));
                    Invoke("NoMoreMagnet01", ((float)10));
                }
                else
                {
                    if((PlayerPrefs.GetInt("powerUpMagnetLvl")) == 3)
                    {
                        Invoke("FlashMagnet", ((float)9));
                        Invoke("FlashMagnet", ((float)9.5));
                        Invoke("FlashMagnet", ((float)10));
                        Invoke("FlashMagnet", ((float)10.5));
                        Invoke("FlashMagnet", ((float)11));
                        Invoke("FlashMagnet", ((float)11.5));
                        Invoke("NoMoreMagnet01", ((float)12));
                    }
                    else
                    {
                        if((PlayerPrefs.GetInt("powerUpMagnetLvl")) == 4)
                        {
                            Invoke("FlashMagnet", ((float)11));
                            Invoke("FlashMagnet", ((float)11.5));
                            Invoke("FlashMagnet", ((float)12));
                            Invoke("FlashMagnet", ((float)12.5));
                            Invoke("FlashMagnet", ((float)13));
                            Invoke("FlashMagnet", ((float)13.5));
                            Invoke("NoMoreMagnet01", ((float)14));
                        }
                        else
                        {
                            if((PlayerPrefs.GetInt("powerUpMagnetLvl")) == 5)
                            {
                                Invoke("FlashMagnet", ((float)13));
                                Invoke("FlashMagnet", ((float)13.5));
                                Invoke("FlashMagnet", ((float)14));
                                Invoke("FlashMagnet", ((float)14.5));
                                Invoke("FlashMagnet", ((float)15));
                                Invoke("FlashMagnet", ((float)15.5));
                                Invoke("NoMoreMagnet01", ((float)16));
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Toggles the magnet icon. It is meant to be called in the scheduled pairs set up in Magnet.
    /// </summary>
    public virtual void FlashMagnet()
    {
        bool a = true;
        if(((magnetBuffIcon.transform.gameObject.activeSelf) == a))
        {
            (magnetBuffIcon.transform.gameObject).SetActive(false);
        }
        else
        {
            (magnetBuffIcon.transform.gameObject).SetActive(true);
        }
    }
}
