/*
 * Runs the game controller's delayed and end-of-round steps. Several methods here are run by name
 * through Invoke, and they all talk only through shared fields such as life, gameOver, hasGift and
 * the buff flags. Ending a magnet restacks the remaining buff icons, either at once or after a
 * two-second spawn block. GameOver either spends a spare life, slowing time until
 * ResumeGameFromRevive runs, or it closes the round, writes records and unlock counters to
 * PlayerPrefs and may grant a crystal gift. With a gift, the game-over buttons wait for
 * NoMoreHasGift; without one they are allowed at once.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public partial class GameControllerScript : MonoBehaviour
{
	//Public void NoMoreMagnets, since we need to invoke it.
	public virtual void  NoMoreMagnet01 ()
	{
		if(!(gamePowerUpSpeedUp == true))
		{
			//For same explanation, read comments under NoMoreMagnet02
			noSpawnForMagnetCooldown = true;
			powerUpWasJustHere = true;
			powerUpCooldownTrigger = true;

			blockageWasJustHere = false;

			magnetBuffIcon.SetActive(false);

			// Icons stack downward in slots 0.7 apart. When gamePowerUpLife is set the top slot is
			// 4.3, otherwise it is 5.
			if(gamePowerUpLife == true)
			{
				if(gamePowerUpSpeedUp == true && doubleScore == false)
				{
					SetPositionY(speedBoostBuffIcon.transform, 4.3f);
				}

				else if(doubleScore == true && gamePowerUpSpeedUp == false)
				{
					SetPositionY(x2BuffIcon.transform, 4.3f);
				}

				else if(doubleScore == true && gamePowerUpSpeedUp == true)
				{
					// With both x2 and speed icons showing, whichever sits higher keeps the upper
					// slot, so their order survives the restack. For example, without life, a
					// speed icon above x2 ends at 5 and x2 at 4.3.
					if(speedBoostBuffIcon.transform.position.y > x2BuffIcon.transform.position.y)
					{
						SetPositionY(speedBoostBuffIcon.transform, 4.3f);
						SetPositionY(x2BuffIcon.transform, 3.6f);
					}
					else
					{
						SetPositionY(x2BuffIcon.transform, 4.3f);
						SetPositionY(speedBoostBuffIcon.transform, 3.6f);
					}
				}
			}
			else
			{
				if(gamePowerUpSpeedUp == true && doubleScore == false)
				{
					SetPositionY(speedBoostBuffIcon.transform, 5);
				}

				else if(doubleScore == true && gamePowerUpSpeedUp == false)
				{
					SetPositionY(x2BuffIcon.transform, 5);
				}

				else if(doubleScore == true && gamePowerUpSpeedUp == true)
				{
					if(speedBoostBuffIcon.transform.position.y > x2BuffIcon.transform.position.y)
					{
						SetPositionY(speedBoostBuffIcon.transform, 5);
						SetPositionY(x2BuffIcon.transform, 4.3f);
					}

					else
					{
						SetPositionY(x2BuffIcon.transform, 5);
						SetPositionY(speedBoostBuffIcon.transform, 4.3f);
					}
				}
			}
			// For these 2 seconds noSpawnForMagnetCooldown stays true. The string must match the
			// method name exactly, or nothing is called.
			Invoke("NoMoreMagnet02", 2);
		}

		else
		{
			//Permit speedBoost buff to spawn
			noSpawnForMagnetCooldown = false;
			//Make gamePowerUpMagnet false, not gonna checkmark it because it could interfere another slot.
			gamePowerUpMagnet = false;
			//now lets turn on the 1st magnet, Move back magnet icon to its origin
			SetPositionZ(magnetBuffIcon.transform, 50);
			//Activate it
			magnetBuffIcon.SetActive(true);

			// This branch runs when the speed boost is active. It does at once what NoMoreMagnet02
			// would do two seconds later, with the same slot rules as above.
			if(gamePowerUpLife == true)
			{
				if(gamePowerUpSpeedUp == true && doubleScore == false)
				{
					SetPositionY(speedBoostBuffIcon.transform, 4.3f);
				}

				else if(doubleScore == true && gamePowerUpSpeedUp == false)
				{
					SetPositionY(x2BuffIcon.transform, 4.3f);
				}

				else if(doubleScore == true && gamePowerUpSpeedUp == true)
				{
					if(speedBoostBuffIcon.transform.position.y > x2BuffIcon.transform.position.y)
					{
						SetPositionY(speedBoostBuffIcon.transform, 4.3f);
						SetPositionY(x2BuffIcon.transform, 3.6f);
					}

					else
					{
						SetPositionY(x2BuffIcon.transform, 4.3f);
						SetPositionY(speedBoostBuffIcon.transform, 3.6f);
					}
				}
			}
			else
			{
				if(gamePowerUpSpeedUp == true && doubleScore == false)
				{
					SetPositionY(speedBoostBuffIcon.transform, 5);
				}

				else if(doubleScore == true && gamePowerUpSpeedUp == false)
				{
					SetPositionY(x2BuffIcon.transform, 5);
				}

				else if(doubleScore == true && gamePowerUpSpeedUp == true)
				{
					if(speedBoostBuffIcon.transform.position.y > x2BuffIcon.transform.position.y)
					{
						SetPositionY(speedBoostBuffIcon.transform, 5);
						SetPositionY(x2BuffIcon.transform, 4.3f);
					}

					else
					{
						SetPositionY(x2BuffIcon.transform, 5);
						SetPositionY(speedBoostBuffIcon.transform, 4.3f);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Ends the magnet cooldown started by NoMoreMagnet01. It lifts the spawn block, clears
	/// gamePowerUpMagnet, returns the magnet icon to depth 50 and reactivates it, then restacks the
	/// x2 and speed icons.
	/// </summary>
	public virtual void  NoMoreMagnet02 ()
	{
		//Permit speedBoost buff to spawn
		noSpawnForMagnetCooldown = false;
		//Make gamePowerUpMagnet false, not gonna checkmark it because it could interfere another slot.
		gamePowerUpMagnet = false;
		//now lets turn on the 1st magnet, Move back magnet icon to its origin
		SetPositionZ(magnetBuffIcon.transform, 50);
		//Activate it
		magnetBuffIcon.SetActive(true);

		if(gamePowerUpLife == true)
		{
			if(gamePowerUpSpeedUp == true && doubleScore == false)
			{
				SetPositionY(speedBoostBuffIcon.transform, 4.3f);
			}

			else if(doubleScore == true && gamePowerUpSpeedUp == false)
			{
				SetPositionY(x2BuffIcon.transform, 4.3f);
			}

			else if(doubleScore == true && gamePowerUpSpeedUp == true)
			{
				if(speedBoostBuffIcon.transform.position.y > x2BuffIcon.transform.position.y)
				{
					SetPositionY(speedBoostBuffIcon.transform, 4.3f);
					SetPositionY(x2BuffIcon.transform, 3.6f);
				}

				else
				{
					SetPositionY(x2BuffIcon.transform, 4.3f);
					SetPositionY(speedBoostBuffIcon.transform, 3.6f);
				}
			}
		}
		else
		{
			if(gamePowerUpSpeedUp == true && doubleScore == false)
			{
				SetPositionY(speedBoostBuffIcon.transform, 5);
			}

			else if(doubleScore == true && gamePowerUpSpeedUp == false)
			{
				SetPositionY(x2BuffIcon.transform, 5);
			}

			else if(doubleScore == true && gamePowerUpSpeedUp == true)
			{
				if(speedBoostBuffIcon.transform.position.y > x2BuffIcon.transform.position.y)
				{
					SetPositionY(speedBoostBuffIcon.transform, 5);
					SetPositionY(x2BuffIcon.transform, 4.3f);
				}

				else
				{
					SetPositionY(x2BuffIcon.transform, 5);
					SetPositionY(speedBoostBuffIcon.transform, 4.3f);
				}
			}
		}
	}
	
	//Invokes

	public virtual void  x2BuffCooldownOver ()
	{
		// Only clears the flag; the length of the cooldown is set by whatever schedules this call.
		x2BuffCooldown = false;
	}

	public virtual void  SpeedBoostCooldownOver ()
	{
		speedBoostCooldown = false;
	}

	public virtual void  MagnetCooldownOver ()
	{
		magnetCooldown = false;
	}

	//For Tutorial Pics
	public virtual void  CallForTutorialPic ()
	{
		//tutorialpic01
		if(tutorialCounter == 2 && gameOver == false)
		{
			// Only counter values 2 and 7 spawn a picture, each a copy placed at the prefab's own
			// position and rotation. Any other count, or a finished round, spawns nothing.
			Instantiate(tutorialPic01, tutorialPic01.transform.position, tutorialPic01.transform.rotation);
		}

		//tutorialpic02
		else if(tutorialCounter == 7 && gameOver == false)
		{
			Instantiate(tutorialPic02, tutorialPic02.transform.position, tutorialPic02.transform.rotation);
		}
	}

	//Set overlay tutorial module
	public virtual void  TeachSwapOutSideTutorial ()
	{
		// Timescale 0 freezes the game, and it also holds back pending Invoke calls until the
		// scale is raised again.
		if(!(goBackHome == true))
		{
			tapTutorialCounter = 2;
			Instantiate(tutorialPic03, tutorialPic03.transform.position, tutorialPic03.transform.rotation);
			SetPositionZ(tutorialCollider.transform, -5);
			Time.timeScale = 0;
		}
	}

	public virtual void  TutorialTextCanDisappear ()
	{
		tutorialTextCanDisappear = true;
	}

	public virtual void  EndOfTutorialMsg ()
	{
		showEndTutorialMsg = true;
		// The message flag stays on for 5 seconds of scaled time.
		Invoke("EndOfTutorialMsg02", 5);
	}

	public virtual void  EndOfTutorialMsg02 ()
	{
		showEndTutorialMsg = false;

		// The stored flag is reset to 0 right after granting the life, so the tutorial life is
		// given once.
		if(PlayerPrefs.GetInt("tutorialGiveLife") == 1)
		{
			getLifeParticleEffect.SetActive(true);
			gamePowerUpLife = true;
			life ++;
			PlayerPrefs.SetInt("tutorialGiveLife", 0);

			Invoke("TurnOffStarCash", 2);
		}
	}

	public virtual void  AddObstaclesAvoidedCount ()
	{
		// This count is added to unlockAllStarsCount when the round ends.
		obstaclesAvoidedCount++;
	}

	public virtual void  GameOver ()
	{
		// Acts once per death; Start and ResumeGameFromRevive clear the guard.
		if(gameOverHasBeenCalledOnce == true)
		{
			return;
		}
		gameOverHasBeenCalledOnce = true;

		//Slow motion for the game-over, blurred while a spare life revives the player
		Time.timeScale = 0.5f;

		// Life above 1 means a spare life remains. At timeScale 0.5 the 1-second Invoke takes
		// about 2 real seconds.
		if(life > 1)
		{
			MotionBlur motionBlur = (MotionBlur)Camera.main.GetComponent(typeof(MotionBlur));
			motionBlur.enabled = true;
			//ResumeGameFromRevive spends the life and lifts the blur
			Invoke("ResumeGameFromRevive", 1);
			// Returning here leaves the guard set, so further hits during the revive are ignored
			// until ResumeGameFromRevive clears it.
			return;
		}

		// No life left: the round ends. life 0 also keeps later stars from changing the death sprite.
		--life;
		gameOver = true;

		if(PlayerPrefs.GetInt("sfx") == 1)
		{
			GetComponent<AudioSource>().PlayOneShot(gameOverSFX, 1);
		}

		// The final score is the stars' score times the seconds survived, as the table shows them.
		finalScore = score * Mathf.RoundToInt(showGameTime);

		//Each mode keeps its own records, all three from its best run
		string mode = "";
		// Any other mode, classic included, uses the bare key names without a suffix.
		if(PlayerPrefs.GetInt("gameMode") == 2)
		{
			mode = "AllObs";
		}
		else if(PlayerPrefs.GetInt("gameMode") == 3)
		{
			mode = "AllStars";
		}

		// GetInt returns 0 for a missing key, so the first run with a positive score sets a
		// record, while a score of 0 never does. The three keys are written together so time and
		// cash belong to the same run.
		if(finalScore > PlayerPrefs.GetInt("highScore" + mode))
		{
			hasHighScore = true;
			PlayerPrefs.SetInt("highScore" + mode, finalScore);
			PlayerPrefs.SetInt("timeHighScore" + mode, Mathf.RoundToInt(showGameTime));
			PlayerPrefs.SetInt("cashHighScore" + mode, score);
		}

		//The run's stars are banked
		PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash") + score);

		//Counters that unlock the other modes, each stopping at its threshold; game mode 2 scores by drifting, not by stars
		if(PlayerPrefs.GetInt("gameMode") != 2)
		{
			// Mode 2 adds nothing here, while the stars count below grows in every mode.
			PlayerPrefs.SetInt("unlockAllObstaclesCount", PlayerPrefs.GetInt("unlockAllObstaclesCount") + score);
		}
		// Example: 9,990 + 25 stars gives 10,015, which is stored as 10,000.
		if(PlayerPrefs.GetInt("unlockAllObstaclesCount") > 10000)
		{
			PlayerPrefs.SetInt("unlockAllObstaclesCount", 10000);
		}
		PlayerPrefs.SetInt("unlockAllStarsCount", PlayerPrefs.GetInt("unlockAllStarsCount") + obstaclesAvoidedCount);
		if(PlayerPrefs.GetInt("unlockAllStarsCount") > 1000)
		{
			PlayerPrefs.SetInt("unlockAllStarsCount", 1000);
		}

		//Champion: 80 seconds or more in Classic Mode with all extreme conditions on
		if(PlayerPrefs.GetInt("gameMode") == 1 && showGameTime >= 80 && PlayerPrefs.GetInt("selectedSupersonic") == 1 && PlayerPrefs.GetInt("selectedDistortedSpace") == 1 && PlayerPrefs.GetInt("selectedRocketBoost") == 1)
		{
			// The flag is only ever set here, never cleared.
			PlayerPrefs.SetInt("champion", 1);
		}

		// One round in two ends with a gift of 1 to 5 crystals; NoMoreHasGift brings the buttons after it.
		if(Random.Range(0, 2) == 0)
		{
			hasGift = true;
			showCrystalAmount = Random.Range(1, 6);
			PlayerPrefs.SetInt("gem", PlayerPrefs.GetInt("gem") + showCrystalAmount);
		}
		else
		{
			canShowGameOverBtn = true;
		}
	}

	public virtual void  GameOverByMeteorite ()
	{
		// NoMoreHasGift parks the gift at z 20. Once the gift is moved nearer than 19, the death
		// sprite stops changing.
		if(!(randomGift.transform.position.z < 19))
		{
			gameOverScreenBGSprite.GetComponent<SpriteRenderer>().sprite = gameOverByMeteoriteSprite;
		}
	}

	public virtual void  GameOverByWrongColor ()
	{

		// At life 0 the round is already over, so the sprite is left as it was.
		if(!(life == 0))
		{
			if(!(randomGift.transform.position.z < 19))
			{
				gameOverScreenBGSprite.GetComponent<SpriteRenderer>().sprite = gameOverByWrongColorSprite;
			}
		}

	}

	public virtual void  GameOverByMissingStar ()
	{
		if(!(life == 0))
		{
			if(!(randomGift.transform.position.z < 19))
			{
				gameOverScreenBGSprite.GetComponent<SpriteRenderer>().sprite = gameOverByMissingStarSprite;
			}
		}
	}

	public virtual void  GameOverByLaser ()
	{
		// Among the death-sprite methods here, only this one calls GameOver itself, and it sets
		// the sprite first. Nothing happens if the round is already over or the gift is forward.
		if(!(gameOver == true))
		{
			if(!(randomGift.transform.position.z < 19))
			{
				gameOverScreenBGSprite.GetComponent<SpriteRenderer>().sprite = gameOverByLaserSprite;
				GameOver();
			}
		}
	}


	public virtual void  GameOverByBlackHole ()
	{
		// hasVortex stops a second black hole from re-enabling the effect and replaying the sound.
		if(!(gameOver == true) && !(hasVortex == true))
		{
			//Getting that vortex constructor
			Vortex vortex = (Vortex)Camera.main.GetComponent(typeof(Vortex));
			//Turning the vortex on
			vortex.enabled = true;
			//To prevent redundancy
			hasVortex = true;
            
			if(PlayerPrefs.GetInt("sfx") == 1)
			{
				GetComponent<AudioSource>().PlayOneShot(blackHoleSFX, 1);
			}
		}
		// This is scheduled on every call, including ignored ones, so each call adds its own
		// StopVortex 15 seconds later.
		Invoke("StopVortex", 15);
	}

	/// <summary>
	/// Clearing hasVortex lets the next black hole start the effect again.
	/// </summary>
	public virtual void  StopVortex ()
	{
		//Getting that vortex constructor
		Vortex vortex = (Vortex)Camera.main.GetComponent(typeof(Vortex));
		//Calling the vortex to stop
		vortex.enabled = false;
		//To reset this void, so that we can call it again
		hasVortex = false;
	}

	public virtual void  ResumeGameFromRevive ()
	{
		//Game's speed will go back depends if u equiped supersonic or not
		if(PlayerPrefs.GetInt("selectedSupersonic") == 1 && PlayerPrefs.GetInt("tutorial") == 0)
		{
			Time.timeScale = 1.5f;
		}
		else
		{
			Time.timeScale = 1;
		}


		//Getting that motionblur constructor
		MotionBlur motionBlur = (MotionBlur)Camera.main.GetComponent(typeof(MotionBlur));
		//Calling the motionblur to stop
		motionBlur.enabled = false;


		//Player 01 to invulnerable mode
		foreach(Transform child in GameObject.Find("Player01").transform)
		{
			// Each child of a player flips depth: 5 or more goes to -3, and below 5 goes to 13.
			// For example, a child at 13 moves to -3. A child with no grandchildren is not moved,
			// and repeating the move for each grandchild changes nothing after the first.
			if(child.transform.position.z >= 5)
			{
				foreach(Transform child2 in child.transform)
				{
					child2.GetComponent<playerSpriteScript>().HasRevived();

					SetPositionZ(child.transform, -3);
				}
			}
			else if(child.transform.position.z < 5)
			{
				foreach(Transform child2 in child.transform)
				{
					child2.GetComponent<playerSpriteScript>().HasRevived();

					SetPositionZ(child.transform, 13);
				}
			}
		}

		//Player 02 to invulnerable mode
		foreach(Transform child in GameObject.Find("Player02").transform)
		{
			if(child.transform.position.z >= 5)
			{
				foreach(Transform child2 in child.transform)
				{
					child2.GetComponent<playerSpriteScript>().HasRevived();
					
					SetPositionZ(child.transform, -3);
				}
			}
			else if(child.transform.position.z < 5)
			{
				foreach(Transform child2 in child.transform)
				{
					child2.GetComponent<playerSpriteScript>().HasRevived();
					
					SetPositionZ(child.transform, 13);
				}
			}
		}

		// Example: with life 2, a hit revives and leaves 1; the next hit then ends the round at 0.
		// Clearing the guard lets that next hit reach GameOver.
		--life;
		gameOverHasBeenCalledOnce = false;
	}

	public virtual void  ShowGiftEffect ()
	{
		// The sfx setting chooses between the two effect pairs. Only crystal counts 1 to 5 show a
		// crystal object; any other value shows nothing.
		if(PlayerPrefs.GetInt("sfx") == 1)
		{
			GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);

			if(showCrystalAmount == 1)
			{
				randomGiftEffect01.SetActive(true);
				randomGiftEffect02.SetActive(true);
				crystalx1.SetActive(true);
			}

			else if(showCrystalAmount == 2)
			{
				randomGiftEffect01.SetActive(true);
				randomGiftEffect02.SetActive(true);
				crystalx2.SetActive(true);
			}
			
			else if(showCrystalAmount == 3)
			{
				randomGiftEffect01.SetActive(true);
				randomGiftEffect02.SetActive(true);
				crystalx3.SetActive(true);
			}
			
			else if(showCrystalAmount == 4)
			{
				randomGiftEffect01.SetActive(true);
				randomGiftEffect02.SetActive(true);
				crystalx4.SetActive(true);
			}
			
			else if(showCrystalAmount == 5)
			{
				randomGiftEffect01.SetActive(true);
				randomGiftEffect02.SetActive(true);
				crystalx5.SetActive(true);
			}
		}
		else
		{
			if(showCrystalAmount == 1)
			{
				randomGiftEffect01B.SetActive(true);
				randomGiftEffect02B.SetActive(true);
				crystalx1.SetActive(true);
			}
			
			else if(showCrystalAmount == 2)
			{
				randomGiftEffect01B.SetActive(true);
				randomGiftEffect02B.SetActive(true);
				crystalx2.SetActive(true);
			}
			
			else if(showCrystalAmount == 3)
			{
				randomGiftEffect01B.SetActive(true);
				randomGiftEffect02B.SetActive(true);
				crystalx3.SetActive(true);
			}
			
			else if(showCrystalAmount == 4)
			{
				randomGiftEffect01B.SetActive(true);
				randomGiftEffect02B.SetActive(true);
				crystalx4.SetActive(true);
			}
			
			else if(showCrystalAmount == 5)
			{
				randomGiftEffect01B.SetActive(true);
				randomGiftEffect02B.SetActive(true);
				crystalx5.SetActive(true);
			}
		}
	}

	public virtual void  NoMoreHasGift ()
	{
		// Depth 20 puts the gift back past 19, so the death-sprite methods act again. Only
		// randomGiftEffect02 is switched off here.
		SetPositionZ(randomGift.transform, 20);
		randomGiftEffect02.SetActive(false);
		hasGift = false;

		canShowGameOverBtn = true;
	}


	public virtual void LoadMenu()
	{
		// The scene names must match scenes included in the build.
		Application.LoadLevelAsync("MenuScene");
	}
	
	public virtual void LoadShop()
	{
		Application.LoadLevelAsync("ShopScene");
	}
	
	public virtual void LoadGame()
	{
		Application.LoadLevelAsync("GameScene01");
	}

	public virtual void LoadAdv()
	{
		Application.LoadLevelAsync("UnityAdsExample");
	}

	/// <summary>
	/// Transform.position returns a Vector3 copy, so the changed copy must be assigned back.
	/// </summary>
	private static void SetPositionY(Transform target, float y)
	{
		Vector3 position = target.position;
		position.y = y;
		target.position = position;
	}

	private static void SetPositionZ(Transform target, float z)
	{
		Vector3 position = target.position;
		position.z = z;
		target.position = position;
	}
}
