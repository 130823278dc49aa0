/*
 * Advances the run clock, and as it grows it steps the obstacle spawn interval down and the music
 * pitch up, firing SpawnObstacles on a timer. It animates the two player objects either sliding
 * past each other (swap) or meeting at x 0 (merge). Single-finger touches are routed by collider
 * tag or object to gameplay, tutorial, pause, game-over and booster handlers. Touch handlers only
 * set shared flags such as canSwap, canMerge, swapCount and the can* button flags; the movement
 * code and the touch-release code act on them on later frames. Time.timeScale doubles as the pause
 * switch, and sceneFader's z position serves as a lock that menu buttons check before responding.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public partial class GameControllerScript : MonoBehaviour
{
	/// <summary>
	/// Called once per rendered frame. The steps run in a fixed order: clocks, spawn-rate bands,
	/// spawn timer, movement for a swap or merge already under way, touch press, touch release,
	/// bonus mini-game visuals, game-over fade, pause countdown, and the Escape key. Movement runs
	/// before input, so a tap read in this frame starts moving the players on the next frame.
	/// Time.deltaTime is scaled, so while timeScale is 0 every deltaTime-based timer below stands
	/// still.
	/// </summary>
	public virtual void  Update ()
	{
			
				
		// showGameTime is a plain elapsed-time counter. Unlike gameTime below, the rocket boost
		// does not speed it up and no cap stops it.
		if(!gameOver)
			showGameTime += Time.deltaTime;

		// gameTime keeps advancing only while it is 111 or less, just past the last spawn band,
		// which starts at 110. The final frame can overshoot 111 by one step, which is up to 20
		// times deltaTime when the boost is active.
		if(!(gameTime > 111) && !gameOver)
		{
			// PlayerPrefs.GetInt returns 0 for a missing key, so a player who never chose a boost
			// takes this normal-speed path.
			if (PlayerPrefs.GetInt("selectedRocketBoost") == 0)
			{
				gameTime += Time.deltaTime;
			}
			else if(PlayerPrefs.GetInt("selectedRocketBoost") == 1 && !(gameTime <= 0) && PlayerPrefs.GetInt("tutorial") != 1)
			{
				// The boosted clock runs at twenty times normal speed, and only while gameTime is
				// above 0 and the tutorial flag is not 1. At 60 fps deltaTime is about 0.0167, so
				// each frame adds about 0.33 and the clock runs from 0 to 111 in about 5.6
				// seconds, passing through every spawn band. When gameTime is exactly 0, as after
				// a booster purchase clamps it, this frame still adds the normal amount and the
				// boost applies from the next frame.
				gameTime += Time.deltaTime * 20;
			}
			else
			{
				// This branch covers a zero or negative gameTime with the boost selected, a
				// running tutorial, and any other boost value; in each case the clock advances at
				// normal speed.
				gameTime += Time.deltaTime;
			}

		
		}
	
		//increase  spawn rate over time
		if(!gameSpeedDoesNotChangeDueToTutorial)
		{
			// Normal schedule: each 10-second band of gameTime from 10 to 80 lowers spawnRate by
			// 0.1 (1.1 down to 0.5) and raises the music pitch by 0.01 (1.01 up to 1.07). From 80
			// onward the values stay at 0.4 and 1.08. Below 10 nothing is changed, so earlier
			// values stand. Every band also requires spawnObstacleRateIsNormal; when it is false
			// no band applies and spawnRate keeps whatever value was last written.
			if(!(gameTime < 10) && !(gameTime >= 20) && spawnObstacleRateIsNormal)
			{
				// The equality guards only skip redundant writes; assigning the same value again
				// would give the same result.
				if(!(spawnRate == 1.1f))
				{
					spawnRate = 1.1f;
				}

				// Pitch is read and written on bgmSource's AudioSource, not on the AudioSource
				// attached to this object, which plays the sound effects.
				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.01f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.01f;
				}
			}
			else if(!(gameTime < 20) && !(gameTime >= 30) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 1.0f))
				{
					spawnRate = 1.0f;
				}

				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.02f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.02f;
				}
			}
			else if(!(gameTime < 30) && !(gameTime >= 40) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 0.9f))
				{
					spawnRate = 0.9f;
				}

				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.03f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.03f;
				}
			}
			else if(!(gameTime < 40) && !(gameTime >= 50) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 0.8f))
				{
					spawnRate = 0.8f;
				}

				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.04f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.04f;
				}
			}
			else if(!(gameTime < 50) && !(gameTime >= 60) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 0.7f))
				{
					spawnRate = 0.7f;
				}

				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.05f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.05f;
				}
			}
			else if(!(gameTime < 60) && !(gameTime >= 70) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 0.6f))
				{
					spawnRate = 0.6f;
				}

				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.06f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.06f;
				}
			}	 
			else if(!(gameTime < 70) && !(gameTime >= 80) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 0.5f))
				{
					spawnRate = 0.5f;
				}

				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.07f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.07f;
				}
			}
			else if(!(gameTime < 80) && spawnObstacleRateIsNormal)
			{
				// This last band is open-ended: from gameTime 80 up to the cap just past 111,
				// spawnRate stays at 0.4, so obstacles spawn about 2.5 times per second of scaled
				// time.
				if(!(spawnRate == 0.4f))
				{
					spawnRate = 0.4f;
				}

				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.08f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.08f;
				}
			}
		}
		else
		{
			
			// Tutorial schedule, used when gameSpeedDoesNotChangeDueToTutorial is set. From 8 to
			// 40, spawnRate is held at 1.2 and the pitch is left alone. The normal steps then
			// start 30 seconds later than usual: 1.1 and 1.01 at 40, down to 0.4 and 1.08 from
			// 110. The three 1.2 bands are separate branches with the same effect.
			if(!(gameTime < 8) && !(gameTime >= 20) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 1.2f))
				{
					spawnRate = 1.2f;
				}
			}
			else if(!(gameTime < 20) && !(gameTime >= 30) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 1.2f))
				{
					spawnRate = 1.2f;
				}
			}
			else if(!(gameTime < 30) && !(gameTime >= 40) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 1.2f))
				{
					spawnRate = 1.2f;
				}
			}
			else if(!(gameTime < 40) && !(gameTime >= 50) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 1.1f))
				{
					spawnRate = 1.1f;
				}
				
				
				// In this schedule the pitch first changes at 40, so before then the music keeps
				// whatever pitch it already had.
				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.01f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.01f;
				}
				
			}
			else if(!(gameTime < 50) && !(gameTime >= 60) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 1.0f))
				{
					spawnRate = 1.0f;
				}
				
				
				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.02f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.02f;
				}
				
			}
			else if(!(gameTime < 60) && !(gameTime >= 70) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 0.9f))
				{
					spawnRate = 0.9f;
				}
				
				
				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.03f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.03f;
				}
				
			}
			else if(!(gameTime < 70) && !(gameTime >= 80) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 0.8f))
				{
					spawnRate = 0.8f;
				}
				
				
				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.04f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.04f;
				}
				
			}	 
			else if(!(gameTime < 80) && !(gameTime >= 90) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 0.7f))
				{
					spawnRate = 0.7f;
				}
				
				
				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.05f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.05f;
				}
				
			}
			else if(!(gameTime < 90) && !(gameTime >= 100) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 0.6f))
				{
					spawnRate = 0.6f;
				}
				
				
				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.06f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.06f;
				}
				
			}
			else if(!(gameTime < 100) && !(gameTime >= 110) && spawnObstacleRateIsNormal)
			{
				if(!(spawnRate == 0.5f))
				{
					spawnRate = 0.5f;
				}
				
				
				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.07f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.07f;
				}
				
			}
			else if(!(gameTime < 110) && spawnObstacleRateIsNormal)
			{
				// The last tutorial band starts at 110. Because gameTime stops growing just past
				// 111, this band only applies during the final stretch of the clock.
				if(!(spawnRate == 0.4f))
				{
					spawnRate = 0.4f;
				}
				
				
				if(!(((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch == 1.08f))
				{
					((AudioSource)bgmSource.GetComponent(typeof(AudioSource))).pitch = 1.08f;
				}
				
			}


		}
		
		// The guard covers only the next statement. The spawn timer accumulates only while
		// gameTime is 0 or more, but the threshold check below runs every frame.
		if (!(gameTime < 0))

		spawnRateFunctionCall += Time.deltaTime;
		
		// When the accumulated time reaches spawnRate, one obstacle wave is spawned. For example,
		// with spawnRate 0.8 at 60 fps (deltaTime about 0.0167), it fires on about the 48th frame
		// after the last reset.
		if (!(spawnRateFunctionCall < spawnRate))
		{
			// Resetting to 0 rather than subtracting spawnRate drops the overshoot of the final
			// frame, so the real interval is slightly longer than spawnRate.
			spawnRateFunctionCall = 0;
			SpawnObstacles();
		}
	
	
		//ray cast function
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
	
		//swap function
		if(canSwap && swapCount == 1 && !canMerge)
		{
		
			// Swap movement for swapCount 1, the value left behind when a swap tap arrives while
			// swapCount was 2. Each frame, every child of both players is set to z -1. The merge
			// end later returns them to z 15.
			foreach (Transform child in player01.transform)
			{
				Vector3 childPosition = child.position;
				childPosition.z = -1;
				child.position = childPosition;
			}
			foreach (Transform child in player02.transform)
			{
				Vector3 childPosition = child.position;
				childPosition.z = -1;
				child.position = childPosition;
			}

			// player01 slides right and player02 slides left at 15 units per second of scaled
			// time. Going from x -2 to past 2 takes about 0.27 seconds.
			player01.transform.Translate(Vector3.right * 15 * Time.deltaTime);
			player02.transform.Translate(Vector3.left * 15 * Time.deltaTime);

			// The end test watches only player01. Once it passes x 2, both players are snapped to
			// their final slots (player01 at 2, player02 at -2), which removes the last frame's
			// overshoot. canSwap is then cleared so this block stops, and both sprites are sent
			// back to idle with their swap animations switched off.
			if(!(player01.transform.position.x <= 2))
			{
				canSwap = false;
				Vector3 player01Position = player01.transform.position;
				player01Position.x = 2;
				player01.transform.position = player01Position;
				Vector3 player02Position = player02.transform.position;
				player02Position.x = -2;
				player02.transform.position = player02Position;

				((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleTrue();
				((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftFalse();
				((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightFalse();

				((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleTrue();
				((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftFalse();
				((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightFalse();
				
			}
		}

		// Mirror of the block above for swapCount 2: player01 moves left and player02 moves right.
		// The end test watches player02 passing x 2 and leaves player01 at -2 and player02 at 2.
		if(canSwap && swapCount == 2 && !canMerge)
		{
			
			foreach (Transform child in player01.transform)
			{
				Vector3 childPosition = child.position;
				childPosition.z = -1;
				child.position = childPosition;
			}
			foreach (Transform child in player02.transform)
			{
				Vector3 childPosition = child.position;
				childPosition.z = -1;
				child.position = childPosition;
			}
			player01.transform.Translate(Vector3.left * 15 * Time.deltaTime);
			player02.transform.Translate(Vector3.right * 15 * Time.deltaTime);

			if(!(player02.transform.position.x <= 2))
			{
				canSwap = false;
				Vector3 player01Position = player01.transform.position;
				player01Position.x = -2;
				player01.transform.position = player01Position;
				Vector3 player02Position = player02.transform.position;
				player02Position.x = 2;
				player02.transform.position = player02Position;

				((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleTrue();
				((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftFalse();
				((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightFalse();
				
				((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleTrue();
				((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightFalse();
				((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftFalse();
				
			}
		}

		//merge function
		if(canMerge && !canSwap)

			if(player01.transform.position.x < 0 || !(player02.transform.position.x <= 0))
			{ 
			// Merge movement runs while canMerge is set and canSwap is not. This branch handles
			// player01 on the left or player02 on the right, which is the layout after a swapCount
			// 2 swap (player01 at -2, player02 at 2). The players close in at 30 units per second,
			// twice the swap speed. If both already sit at x 0, neither this branch nor the
			// mirrored one below runs, and canMerge stays set.
			player01.transform.Translate(Vector3.right * 30 * Time.deltaTime);
			player02.transform.Translate(Vector3.left * 30 * Time.deltaTime);
			
			
			// The merge ends as soon as either player reaches or crosses 0. Both are then snapped
			// to x 0 and canMerge is cleared, so the movement stops.
			if(player01.transform.position.x >= 0 || !(player02.transform.position.x >= 0))
			{
						canMerge = false;
						Vector3 player01Position = player01.transform.position;
						player01Position.x = 0;
						player01.transform.position = player01Position;
						Vector3 player02Position = player02.transform.position;
						player02Position.x = 0;
						player02.transform.position = player02Position;
						// The merged texture comes forward to z -3, and only the paw sprite for
						// the chosen character follows it. With a selectCharacter value other than
						// 0 or 1, neither paw moves.
						Vector3 mergedTexturePosition = mergedTexture.transform.position;
						mergedTexturePosition.z = -3;
						mergedTexture.transform.position = mergedTexturePosition;

						if(PlayerPrefs.GetInt("selectCharacter") == 0)
						{
							Vector3 yellowPawPosition = yellowSpritePawForMerged.transform.position;
							yellowPawPosition.z = -3;
							yellowSpritePawForMerged.transform.position = yellowPawPosition;
						}
						else if(PlayerPrefs.GetInt("selectCharacter") == 1)
						{	
							Vector3 bluePawPosition = blueSpritePawForMerged.transform.position;
							bluePawPosition.z = -3;
							blueSpritePawForMerged.transform.position = bluePawPosition;
						}
						
					
						// A negative x scale mirrors the merged texture horizontally. This
						// approach direction uses the mirrored image; the opposite approach below
						// uses +2.3.
						mergedTexture.transform.localScale = new Vector3(-2.3f, 2.3f, 2.3f);
						
						
					// swap texture position to initial position
					foreach (Transform child in player01.transform)
					{
						// Each child of both players is pushed to z 15, undoing the z -1 set
						// during a swap.
						Vector3 childPosition = child.position;
						childPosition.z = 15;
						child.position = childPosition;
					}
					foreach (Transform child in player02.transform)
					{
						Vector3 childPosition = child.position;
						childPosition.z = 15;
						child.position = childPosition;
					}
			}
		}
		else if(player01.transform.position.x > 0 || !(player02.transform.position.x >= 0))
		{ 
			// Mirrored approach for player01 on the right or player02 on the left, the layout
			// after a swapCount 1 swap (player01 at 2, player02 at -2). player01 moves left,
			// player02 moves right, and the merged texture ends unmirrored at scale 2.3.
			player01.transform.Translate(Vector3.left * 30 * Time.deltaTime);
			player02.transform.Translate(Vector3.right * 30 * Time.deltaTime);


			// As in the branch above, the merge ends when either player reaches or crosses 0.
			if(player01.transform.position.x <= 0 || !(player02.transform.position.x <= 0))
			{
				canMerge = false;
				Vector3 player01Position = player01.transform.position;
				player01Position.x = 0;
				player01.transform.position = player01Position;
				Vector3 player02Position = player02.transform.position;
				player02Position.x = 0;
				player02.transform.position = player02Position;
				Vector3 mergedTexturePosition = mergedTexture.transform.position;
				mergedTexturePosition.z = -3;
				mergedTexture.transform.position = mergedTexturePosition;
				
				
				if(PlayerPrefs.GetInt("selectCharacter") == 0)
				{
					Vector3 yellowPawPosition = yellowSpritePawForMerged.transform.position;
					yellowPawPosition.z = -3;
					yellowSpritePawForMerged.transform.position = yellowPawPosition;
				}
				else if(PlayerPrefs.GetInt("selectCharacter") == 1)
				{	
					Vector3 bluePawPosition = blueSpritePawForMerged.transform.position;
					bluePawPosition.z = -3;
					blueSpritePawForMerged.transform.position = bluePawPosition;
				}
				
				
				mergedTexture.transform.localScale = new Vector3(2.3f, 2.3f, 2.3f);

				// swap texture position to initial position
				foreach (Transform child in player01.transform)
				{
					Vector3 childPosition = child.position;
					childPosition.z = 15;
					child.position = childPosition;
				}
				foreach (Transform child in player02.transform)
				{
					Vector3 childPosition = child.position;
					childPosition.z = 15;
					child.position = childPosition;
				}
			}
		}


			// Press handling runs only for a single-finger touch in its Began phase, and only when
			// the ray built from Input.mousePosition hits a collider. The result goes into the
			// member hit, which the release code below overwrites by casting the same ray again.
			// Each tag check compares against that one collider.
			if(Input.touchCount == 1)
				
					if (Input.GetTouch(0).phase == TouchPhase.Began)
						
						if (Physics.Raycast (ray, out hit, Mathf.Infinity))
			
			{
			
				// A swap tap is ignored while the game is paused or after game over.
				if (hit.collider.tag == "swapRayCastObj" && !gameHasBeenPaused && !gameOver)
			
				{
			
					if(PlayerPrefs.GetInt("sfx") == 1)
						((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(swapAudio,1);
				
				
					// During the boost mini-game, every swap tap also adds to bonusGameTapCounter,
					// which drives the hand hint and praise words further down.
					if (hasBoostMiniGame && canTapForMiniGame)
						bonusGameTapCounter += 1;
					
				
					// Setting canSwap starts the slide in the movement code on the next frame and
					// cancels any merge in progress. The merged texture and both paw sprites are
					// sent back to z 10.
					canSwap = true;
					canMerge = false;

					Vector3 mergedTexturePosition = mergedTexture.transform.position;
					mergedTexturePosition.z = 10;
					mergedTexture.transform.position = mergedTexturePosition;

					//fix sprite rendering to target the top
					Vector3 yellowPawPosition = yellowSpritePawForMerged.transform.position;
					yellowPawPosition.z = 10;
					yellowSpritePawForMerged.transform.position = yellowPawPosition;
					Vector3 bluePawPosition = blueSpritePawForMerged.transform.position;
					bluePawPosition.z = 10;
					blueSpritePawForMerged.transform.position = bluePawPosition;
					
			
					// swapCount is flipped here, and the new value sets the direction of travel.
					// Coming from 1, it becomes 2, so the swapCount 2 movement runs (player01
					// moving left), which matches player01's to-left animation.
					if(swapCount == 1)
					{
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftTrue();

						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftFalse();
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightTrue();
						swapCount = 2;


						// Tutorial step 3 waits for a swap: the counter stays at 3,
						// tapTutorialCounter is cleared, and the 0.1 slow motion set by the
						// tutorial box ends. At step 21, any swap ends the tutorial. Setting
						// PlayerPrefs tutorial to 0 also lets the rocket boost and the supersonic
						// resume speed apply again.
						if(tutorialCounter == 3)
						{
							tutorialCounter = 3;
							tapTutorialCounter = 0;
							Time.timeScale = 1.0f;
						
						}
						else if(tutorialCounter == 21)
						{
							tutorialCounter = 0;
							Time.timeScale = 1.0f;
							PlayerPrefs.SetInt("tutorial", 0);
						}
					}
					
					
					
					else if(swapCount == 2)
					{
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightTrue();

						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();						
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightFalse();
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftTrue();
						// Coming from 2, swapCount becomes 1, so the swapCount 1 movement
						// (player01 moving right) runs, which matches the to-right animation.
						swapCount = 1;

						if(tutorialCounter == 3)
						{
							tutorialCounter = 3;
							tapTutorialCounter = 0;
							Time.timeScale = 1.0f;
							
						}
						else if(tutorialCounter == 21)
						{
							tutorialCounter = 0;
							Time.timeScale = 1.0f;
							PlayerPrefs.SetInt("tutorial", 0);
						}
					}
				}
			
			//the merge button
				if (hit.collider.tag == "mergeRayCastObj" && !gameHasBeenPaused && !gameOver)
			
				{
						// The z of mergeToSwapRayCastObj works as the merged marker: it sits at
						// -0.3 once merged. The merge sound and particle effect therefore play
						// only on a merge tap from the unmerged state, not on repeat taps. The
						// effect also needs qualitySetting 1.
						if((mergeToSwapRayCastObj.transform.position.z != -0.3f))
						{
							if(PlayerPrefs.GetInt("sfx") == 1)
								((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(mergedAudio,1);
							if( PlayerPrefs.GetInt("qualitySetting") == 1)
								Instantiate(mergedEffect,new Vector3(mergedEffect.transform.position.x,mergedEffect.transform.position.y,mergedEffect.transform.position.z),Quaternion.identity);
						}

					// Both split targets are moved to z -0.3 for the merged state. The split
					// handlers send them back to z 20.
					Vector3 swapObjPosition = mergeToSwapRayCastObj.transform.position;
					swapObjPosition.z = -0.3f;
					mergeToSwapRayCastObj.transform.position = swapObjPosition;
					Vector3 swapObj02Position = mergeToSwapRayCastObj02.transform.position;
					swapObj02Position.z = -0.3f;
					mergeToSwapRayCastObj02.transform.position = swapObj02Position;

					// swapCount is flipped on merge as well. Values other than 1 or 2 are left
					// unchanged.
					if(swapCount == 1)
						swapCount = 2;
					else if(swapCount == 2)
						swapCount = 1;
					
					// A merge takes over from any swap. With canSwap false, the swap movement
					// stops where it is, and the merge movement starts on the next frame.
					canSwap = false;
					canMerge = true;

					// Tutorial step 8 advances to 9 on a merge: the tutorial collider returns to z
					// -5 and slow motion ends. Step 21 finishes the tutorial, as in the swap
					// handler.
					if(tutorialCounter == 8)
					{
						tutorialCounter = 9;
						tapTutorialCounter = 0;
						Vector3 tutorialColliderPosition = tutorialCollider.transform.position;
						tutorialColliderPosition.z = -5;
						tutorialCollider.transform.position = tutorialColliderPosition;
						Time.timeScale = 1.0f;
					}
					else if(tutorialCounter == 21)
					{
						tutorialCounter = 0;
						Time.timeScale = 1.0f;
						PlayerPrefs.SetInt("tutorial", 0);
					}
					
				}

				// Splitting from the merged state through the first split target. The direction
				// depends on the selected character. Character 0 splits with player01 moving left
				// (swapCount 2), and character 1 with player01 moving right (swapCount 1). Any
				// other selectCharacter value only plays the sound.
				if (hit.collider.tag == "mergeToSwapRayCastObj" && !gameHasBeenPaused && !gameOver)
			
				{
				
				
					if(PlayerPrefs.GetInt("sfx") == 1)
						((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(swapAudio,1);
				
					
				
					//render to back
					if(PlayerPrefs.GetInt("selectCharacter") == 0)
					{
						// Both split targets return to z 20, which re-arms the merged-marker check
						// in the merge handler.
						Vector3 swapObjPosition = mergeToSwapRayCastObj.transform.position;
						swapObjPosition.z = 20;
						mergeToSwapRayCastObj.transform.position = swapObjPosition;
						Vector3 swapObj02Position = mergeToSwapRayCastObj02.transform.position;
						swapObj02Position.z = 20;
						mergeToSwapRayCastObj02.transform.position = swapObj02Position;

						canSwap = true;
						canMerge = false;

						Vector3 mergedTexturePosition = mergedTexture.transform.position;
						mergedTexturePosition.z = 10;
						mergedTexture.transform.position = mergedTexturePosition;

						//fix sprite rendering to target the top
						Vector3 yellowPawPosition = yellowSpritePawForMerged.transform.position;
						yellowPawPosition.z = 10;
						yellowSpritePawForMerged.transform.position = yellowPawPosition;
						Vector3 bluePawPosition = blueSpritePawForMerged.transform.position;
						bluePawPosition.z = 10;
						blueSpritePawForMerged.transform.position = bluePawPosition;

						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftTrue();
						
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftFalse();
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightTrue();
						swapCount = 2;

						if(tutorialCounter == 3)
						{
							tutorialCounter = 3;
							tapTutorialCounter = 0;
							Time.timeScale = 1.0f;
							
						}
						else if (tutorialCounter == 10 && tapTutorialCounter == 1 && !(Time.deltaTime == 1.0f))
						{
							// Tutorial step 10 with tapTutorialCounter at 1, which step 7 sets.
							// Normal speed is restored and TeachSwapOutSideTutorial is scheduled
							// 50 times this frame's scaled deltaTime later. At 60 fps with
							// timeScale 1, that is about 50 × 0.0167 ≈ 0.83 s. The deltaTime test
							// excludes only a frame whose scaled delta is exactly 1.
							Time.timeScale = 1.0f;
							Invoke("TeachSwapOutSideTutorial",50*Time.deltaTime);
						}
						else if(tutorialCounter == 21)
						{
							tutorialCounter = 0;
							Time.timeScale = 1.0f;
							PlayerPrefs.SetInt("tutorial", 0);
						}
					}

					// Character 1 on the first split target mirrors the branch above and ends with
					// swapCount 1, so player01 moves right.
					if(PlayerPrefs.GetInt("selectCharacter") == 1)
					{
						Vector3 swapObjPosition = mergeToSwapRayCastObj.transform.position;
						swapObjPosition.z = 20;
						mergeToSwapRayCastObj.transform.position = swapObjPosition;
						Vector3 swapObj02Position = mergeToSwapRayCastObj02.transform.position;
						swapObj02Position.z = 20;
						mergeToSwapRayCastObj02.transform.position = swapObj02Position;

						canSwap = true;
						canMerge = false;

						Vector3 mergedTexturePosition = mergedTexture.transform.position;
						mergedTexturePosition.z = 10;
						mergedTexture.transform.position = mergedTexturePosition;

						//fix sprite rendering to target the top
						Vector3 yellowPawPosition = yellowSpritePawForMerged.transform.position;
						yellowPawPosition.z = 10;
						yellowSpritePawForMerged.transform.position = yellowPawPosition;
						Vector3 bluePawPosition = blueSpritePawForMerged.transform.position;
						bluePawPosition.z = 10;
						blueSpritePawForMerged.transform.position = bluePawPosition;

						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightTrue();
						
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightFalse();
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftTrue();
						swapCount = 1;

						if(tutorialCounter == 3)
						{
							tutorialCounter = 3;
							tapTutorialCounter = 0;
							Time.timeScale = 1.0f;
							
						}
						else if (tutorialCounter == 10 && tapTutorialCounter == 1 && !(Time.deltaTime == 1.0f))
						{
							Time.timeScale = 1.0f;
							Invoke("TeachSwapOutSideTutorial",50*Time.deltaTime);
						}
						else if(tutorialCounter == 21)
						{
							tutorialCounter = 0;
							Time.timeScale = 1.0f;
							PlayerPrefs.SetInt("tutorial", 0);
						}
					}
				
				}
				
				// Second split target. For each character the directions are the reverse of the
				// first target: character 0 gives swapCount 1 and character 1 gives swapCount 2.
				// The tutorial handling is the same as for the first target.
				if (hit.collider.tag == "mergeToSwapRayCastObj02" && !gameHasBeenPaused && !gameOver)
			
				{
					
					
					if(PlayerPrefs.GetInt("sfx") == 1)
						((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(swapAudio,1);


					
					if(PlayerPrefs.GetInt("selectCharacter") == 0)
					{
						Vector3 swapObjPosition = mergeToSwapRayCastObj.transform.position;
						swapObjPosition.z = 20;
						mergeToSwapRayCastObj.transform.position = swapObjPosition;
						Vector3 swapObj02Position = mergeToSwapRayCastObj02.transform.position;
						swapObj02Position.z = 20;
						mergeToSwapRayCastObj02.transform.position = swapObj02Position;

						canSwap = true;
						canMerge = false;

						Vector3 mergedTexturePosition = mergedTexture.transform.position;
						mergedTexturePosition.z = 10;
						mergedTexture.transform.position = mergedTexturePosition;

						//fix sprite rendering to target the top
						Vector3 yellowPawPosition = yellowSpritePawForMerged.transform.position;
						yellowPawPosition.z = 10;
						yellowSpritePawForMerged.transform.position = yellowPawPosition;
						Vector3 bluePawPosition = blueSpritePawForMerged.transform.position;
						bluePawPosition.z = 10;
						blueSpritePawForMerged.transform.position = bluePawPosition;

						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightTrue();
						
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightFalse();
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftTrue();
						swapCount = 1;

						if(tutorialCounter == 3)
						{
							tutorialCounter = 3;
							tapTutorialCounter = 0;
							Time.timeScale = 1.0f;
							
						}
						else if (tutorialCounter == 10 && tapTutorialCounter == 1 && !(Time.deltaTime == 1.0f))
						{
							Time.timeScale = 1.0f;
							Invoke("TeachSwapOutSideTutorial",50*Time.deltaTime);
						}
						else if(tutorialCounter == 21)
						{
							tutorialCounter = 0;
							Time.timeScale = 1.0f;
							PlayerPrefs.SetInt("tutorial", 0);
						}
					}

					if(PlayerPrefs.GetInt("selectCharacter") == 1)
					{
						Vector3 swapObjPosition = mergeToSwapRayCastObj.transform.position;
						swapObjPosition.z = 20;
						mergeToSwapRayCastObj.transform.position = swapObjPosition;
						Vector3 swapObj02Position = mergeToSwapRayCastObj02.transform.position;
						swapObj02Position.z = 20;
						mergeToSwapRayCastObj02.transform.position = swapObj02Position;

						canSwap = true;
						canMerge = false;

						Vector3 mergedTexturePosition = mergedTexture.transform.position;
						mergedTexturePosition.z = 10;
						mergedTexture.transform.position = mergedTexturePosition;

						//fix sprite rendering to target the top
						Vector3 yellowPawPosition = yellowSpritePawForMerged.transform.position;
						yellowPawPosition.z = 10;
						yellowSpritePawForMerged.transform.position = yellowPawPosition;
						Vector3 bluePawPosition = blueSpritePawForMerged.transform.position;
						bluePawPosition.z = 10;
						blueSpritePawForMerged.transform.position = bluePawPosition;

						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightFalse();
						((playerSpriteScript)player01Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftTrue();
						
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).GoBackIdleFalse();
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToLeftFalse();
						((playerSpriteScript)player02Sprite.GetComponent(typeof(playerSpriteScript))).SwapFunctionToRightTrue();
						swapCount = 2;

						if(tutorialCounter == 3)
						{
							tutorialCounter = 3;
							tapTutorialCounter = 0;
							Time.timeScale = 1.0f;
							
						}
						else if (tutorialCounter == 10 && tapTutorialCounter == 1 && !(Time.deltaTime == 1.0f))
						{
							Time.timeScale = 1.0f;
							Invoke("TeachSwapOutSideTutorial",50*Time.deltaTime);
						}
						else if(tutorialCounter == 21)
						{
							tutorialCounter = 0;
							Time.timeScale = 1.0f;
							PlayerPrefs.SetInt("tutorial", 0);
						}
					}
				}




				// A tap on the tutorial box advances the scripted tutorial. The checks are
				// separate ifs, but each one that fires either leaves the counter unchanged or
				// moves it to a value no later check matches, so a single tap runs at most one
				// step.
				if(hit.collider.tag == "tutorialBoxCollider")
				{
					if(PlayerPrefs.GetInt("sfx") == 1)
						((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);

					// Step 2 becomes 3. Two tap-hint effects spawn 2 units left and right of the
					// prefab's position, and the box moves to z 50. Time drops to 0.1 speed until
					// a swap or split at step 3 restores it.
					if(tutorialCounter == 2)
					{
						tutorialCounter = 3;
						Instantiate(tapTutorialParticleEffect,new Vector3(tapTutorialParticleEffect.transform.position.x - 2, tapTutorialParticleEffect.transform.position.y,tapTutorialParticleEffect.transform.position.z),
						                                                   tapTutorialParticleEffect.transform.rotation);
						Instantiate(tapTutorialParticleEffect,new Vector3(tapTutorialParticleEffect.transform.position.x + 2,tapTutorialParticleEffect.transform.position.y,tapTutorialParticleEffect.transform.position.z),
						                                                   tapTutorialParticleEffect.transform.rotation);
						Vector3 tutorialColliderPosition = tutorialCollider.transform.position;
						tutorialColliderPosition.z = 50;
						tutorialCollider.transform.position = tutorialColliderPosition;
						Time.timeScale = 0.1f;
					}


					// Step 7 becomes 8. One hint effect spawns at the prefab's own position, and
					// tapTutorialCounter is set to 1 for the later step-10 check. The box moves
					// away, mergedCollider comes to z 0, and time slows to 0.1 until the merge at
					// step 8 restores it.
					if(tutorialCounter == 7)
					{
						tutorialCounter = 8;
						Instantiate(tapTutorialParticleEffect,new Vector3(tapTutorialParticleEffect.transform.position.x ,tapTutorialParticleEffect.transform.position.y,tapTutorialParticleEffect.transform.position.z),
						                                                   tapTutorialParticleEffect.transform.rotation);
						tapTutorialCounter = 1;
						Vector3 tutorialColliderPosition = tutorialCollider.transform.position;
						tutorialColliderPosition.z = 50;
						tutorialCollider.transform.position = tutorialColliderPosition;
						Vector3 mergedColliderPosition = mergedCollider.transform.position;
						mergedColliderPosition.z = 0;
						mergedCollider.transform.position = mergedColliderPosition;
						Time.timeScale = 0.1f;
					}


					// Steps 10 and 20 only dismiss the box and restore normal speed; the counter
					// is left unchanged here.
					if(tutorialCounter == 10)
					{
						Time.timeScale = 1.0f;
						Vector3 tutorialColliderPosition = tutorialCollider.transform.position;
						tutorialColliderPosition.z = 50;
						tutorialCollider.transform.position = tutorialColliderPosition;
					}


					if(tutorialCounter == 20)
					{
						Time.timeScale = 1.0f;
						Vector3 tutorialColliderPosition = tutorialCollider.transform.position;
						tutorialColliderPosition.z = 50;
						tutorialCollider.transform.position = tutorialColliderPosition;
					}


					// The box can also end the tutorial at step 21. In that case it schedules
					// EndOfTutorialMsg 4 seconds of scaled time later.
					if(tutorialCounter == 21)
					{
						tutorialCounter = 0;
						Time.timeScale = 1.0f;
						PlayerPrefs.SetInt("tutorial", 0);
						Vector3 tutorialColliderPosition = tutorialCollider.transform.position;
						tutorialColliderPosition.z = 50;
						tutorialCollider.transform.position = tutorialColliderPosition;
						Invoke("EndOfTutorialMsg",4);
					}

				}



				//CODE FOR THE PAUSE MENU


					if (hit.collider.tag == "pauseMenuPlayBtn")
					
						if(!(sceneFader.transform.position.z != 20))
						{
						
						// Menu buttons work in two halves. The press sets a can* flag and shows
						// the pressed sprite. The release handler below acts only if that flag is
						// set and the release ray hits the same tag. Presses count only while
						// sceneFader sits at z 20; each navigation moves it to -3, which stops
						// every such button from responding.
						canPlay = true;
						
						

						((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = playBtnDownSprite;
						
						}	

						if (hit.collider.tag == "pauseMenuHomeBtn")
					
						if(!(sceneFader.transform.position.z != 20))
						
						{
						
						canGoHome = true;
						
						((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = homeBtnDownSprite;
					}
						
						if (hit.collider.tag == "pauseMenuReplayBtn")
						
						if(!(sceneFader.transform.position.z != 20))
						
						{
						
						canRestart = true;
						
						((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = restartBtnDownSprite;
					}

						
						if (hit.collider.tag == "pauseMenuMusicBtn")
						
						if(!(sceneFader.transform.position.z != 20))
						
						{
						

						
						// The music toggle acts on the press, not the release. It flips
						// PlayerPrefs music between 1 and 0, sets the music source volume to 0.5
						// or 0, and swaps the button sprite. A music value other than 0 or 1
						// leaves everything unchanged.
						if(PlayerPrefs.GetInt("sfx") == 1)
							((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);
						
						if(PlayerPrefs.GetInt("music") == 1)
						{
							PlayerPrefs.SetInt("music",0);
							((AudioSource)audioSource.GetComponent(typeof(AudioSource))).volume = 0;
							((SpriteRenderer)pauseMenuMusicBtn.GetComponent(typeof(SpriteRenderer))).sprite = musicOffSprite;

						}
						else if(PlayerPrefs.GetInt("music") == 0)
						{
							PlayerPrefs.SetInt("music",1);
							((AudioSource)audioSource.GetComponent(typeof(AudioSource))).volume = 0.5f;
							((SpriteRenderer)pauseMenuMusicBtn.GetComponent(typeof(SpriteRenderer))).sprite = musicOnSprite;
						}
						
					}
						
						
						
						
						// The SFX toggle also acts on the press. The click plays before sfx is
						// switched off, so turning sound off is audible and turning it on is
						// silent. The else binds to the sfx test, so both halves stay under the
						// tag and fader checks.
						if (hit.collider.tag == "pauseMenuSFXBtn")
						
						if(!(sceneFader.transform.position.z != 20))
						
						if(PlayerPrefs.GetInt("sfx") == 1)
						{
							((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);
						PlayerPrefs.SetInt("sfx",0);
						
						((SpriteRenderer)pauseMenuSFXBtn.GetComponent(typeof(SpriteRenderer))).sprite = sfxOffSprite;
					}
						else if(PlayerPrefs.GetInt("sfx") == 0)
						{
							PlayerPrefs.SetInt("sfx",1);
							
							((SpriteRenderer)pauseMenuSFXBtn.GetComponent(typeof(SpriteRenderer))).sprite = sfxOnSprite;
						}




						//GAMEOVER SCREEN



						if (hit.collider.tag == "gameOverHomeBtn")
						
						if(!(sceneFader.transform.position.z != 20))
						
						{
						
						// Game-over buttons follow the same press-then-release scheme as the pause
						// menu and are locked by the same fader check.
						canGoHome = true;
						
						((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = homeBtnDownSprite;
						}	


						if (hit.collider.tag == "gameOverReplayBtn")
						
						if(!(sceneFader.transform.position.z != 20))
						
						{
						
						canRestart = true;
						
						((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = restartBtnDownSprite;
						}	


						if (hit.collider.tag == "gameOverShopBtn")
			
						if(!(sceneFader.transform.position.z != 20))
						
						{
						
						canGoToShop = true;
						
						((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = shopBtnDownSprite;
						}	
						
						if (hit.collider.tag == "gameOverShareFBBtn")
							
							if(!(sceneFader.transform.position.z != 20))
							
							{
							
							canShareToFB = true;
						
							((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = shareFBBtnDownSprite;
							}	
						
						// The earn-crystal button is matched by object reference rather than by
						// tag.
						if(hit.collider.gameObject == earnCrystalBtn)
							if(!(sceneFader.transform.position.z != 20))
						{	
							canGoToFullAdv = true;
						
							((SpriteRenderer)earnCrystalBtn.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = earnCrystalBtnDown;
						}


						// Pausing is allowed only while the game is running, gameTime is above -3,
						// and timeScale is exactly 1, 1.5 or 0.5. Pausing sets timeScale to 0 and
						// tutorial slow motion uses 0.1, so the timeScale test also blocks a
						// second pause and pausing during slow motion.
						if(hit.collider.tag == "pauseBtn" && ((!gameOver && !(gameTime <= -3) && Time.timeScale == 1) || (!gameOver && !(gameTime <= -3) && Time.timeScale == 1.5f) || (!gameOver && !(gameTime <= -3) && Time.timeScale == 0.5f)))
						{
						// guiStyle01's text is made fully opaque while paused; resuming drops it
						// back to 0.5 alpha.
						Color textColor = guiStyle01.normal.textColor;
						textColor.a = 1;
						guiStyle01.normal.textColor = textColor;

						    if(PlayerPrefs.GetInt("sfx") == 1)
							((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);


						// The pause menu is shown by moving it to z -7; resuming puts it back at
						// 15. When hasVortex is set, the Vortex image effect on the main camera is
						// turned off while paused.
						Vector3 pauseMenuPosition = pauseMenu.transform.position;
						pauseMenuPosition.z = -7;
						pauseMenu.transform.position = pauseMenuPosition;
						gameHasBeenPaused = true;


							if(hasVortex)
							{
								Vortex vortex = (Vortex)Camera.main.GetComponent(typeof(Vortex));
								vortex.enabled = false;
							}
								        
							// A timeScale of 0 freezes every deltaTime-driven value above,
							// including gameTime, the spawn timer and the swap and merge movement.
							Time.timeScale = 0;
						}


						// Booster purchases form one else-if chain, so at most one branch runs per
						// press. Gem costs: extra life 5, start booster 1, double booster 3,
						// random booster 3. With too few gems, errorSFX plays and nothing changes.
						// Purchases are refused while paused.
						if(hit.collider.gameObject == extraLifeSpriteObj && PlayerPrefs.GetInt("gem") >= 5 && !gameHasBeenPaused)
						{
							// Buying any booster sends all four booster sprites to z 50 together,
							// not just the one bought.
							Vector3 extraLifePosition = extraLifeSpriteObj.transform.position;
							extraLifePosition.z = 50;
							extraLifeSpriteObj.transform.position = extraLifePosition;
							Vector3 startBoosterPosition = startBoosterSpriteObj.transform.position;
							startBoosterPosition.z = 50;
							startBoosterSpriteObj.transform.position = startBoosterPosition;
							Vector3 startBoosterx2Position = startBoosterx2SpriteObj.transform.position;
							startBoosterx2Position.z = 50;
							startBoosterx2SpriteObj.transform.position = startBoosterx2Position;
							Vector3 randomBoosterPosition = randomBoosterSpriteObj.transform.position;
							randomBoosterPosition.z = 50;
							randomBoosterSpriteObj.transform.position = randomBoosterPosition;


							// A negative gameTime is clamped to 0, so the spawn timer, which only
							// runs at 0 or above, starts right away.
							if(!(gameTime >= 0))
							{
								gameTime = 0;
							}

							// The extra life shows the life particle effect, sets gamePowerUpLife
							// and adds one to life.
							getLifeParticleEffect.SetActive(true);
							gamePowerUpLife = true;
							life += 1;


							// Gems are deducted after the effect is applied. TurnOffStarCash runs
							// 2 seconds of scaled time later.
							PlayerPrefs.SetInt("gem", PlayerPrefs.GetInt("gem") - 5);
							Invoke("TurnOffStarCash",2.0f);
						}
						else if(hit.collider.gameObject == extraLifeSpriteObj && PlayerPrefs.GetInt("gem") < 5 && !gameHasBeenPaused)
						{
							if(PlayerPrefs.GetInt("sfx") == 1)
								((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(errorSFX, 1);
						}

				else if (hit.collider.gameObject == startBoosterSpriteObj && PlayerPrefs.GetInt("gem") >= 1 && !gameHasBeenPaused)
				{
					Vector3 extraLifePosition = extraLifeSpriteObj.transform.position;
					extraLifePosition.z = 50;
					extraLifeSpriteObj.transform.position = extraLifePosition;
					Vector3 startBoosterPosition = startBoosterSpriteObj.transform.position;
					startBoosterPosition.z = 50;
					startBoosterSpriteObj.transform.position = startBoosterPosition;
					Vector3 startBoosterx2Position = startBoosterx2SpriteObj.transform.position;
					startBoosterx2Position.z = 50;
					startBoosterx2SpriteObj.transform.position = startBoosterx2Position;
					Vector3 randomBoosterPosition = randomBoosterSpriteObj.transform.position;
					randomBoosterPosition.z = 50;
					randomBoosterSpriteObj.transform.position = randomBoosterPosition;
					
					if(!(gameTime >= 0))
					{
						gameTime = 0;
					}
					// The start booster only calls SpeedUpTime.
					SpeedUpTime();
				
					PlayerPrefs.SetInt("gem", PlayerPrefs.GetInt("gem") - 1);
					Invoke("TurnOffStarCash",2.0f);
				}
				else if(hit.collider.gameObject == startBoosterSpriteObj && PlayerPrefs.GetInt("gem") < 1 && !gameHasBeenPaused)
					{
						if(PlayerPrefs.GetInt("sfx") == 1)
							((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(errorSFX, 1);
					}

				else if (hit.collider.gameObject == startBoosterx2SpriteObj && PlayerPrefs.GetInt("gem") >= 3 && !gameHasBeenPaused)
				{
					Vector3 extraLifePosition = extraLifeSpriteObj.transform.position;
					extraLifePosition.z = 50;
					extraLifeSpriteObj.transform.position = extraLifePosition;
					Vector3 startBoosterPosition = startBoosterSpriteObj.transform.position;
					startBoosterPosition.z = 50;
					startBoosterSpriteObj.transform.position = startBoosterPosition;
					Vector3 startBoosterx2Position = startBoosterx2SpriteObj.transform.position;
					startBoosterx2Position.z = 50;
					startBoosterx2SpriteObj.transform.position = startBoosterx2Position;
					Vector3 randomBoosterPosition = randomBoosterSpriteObj.transform.position;
					randomBoosterPosition.z = 50;
					randomBoosterSpriteObj.transform.position = randomBoosterPosition;
					
					
					if(!(gameTime >= 0))
					{
						gameTime = 0;
					}
					// The double booster calls DoubleScore and then SpeedUpTime.
					DoubleScore();
					SpeedUpTime();

					PlayerPrefs.SetInt("gem", PlayerPrefs.GetInt("gem") - 3);
					Invoke("TurnOffStarCash",2.0f);
				}
				else if (hit.collider.gameObject == startBoosterx2SpriteObj && PlayerPrefs.GetInt("gem") < 3 && !gameHasBeenPaused)
					{
						if(PlayerPrefs.GetInt("sfx") == 1)
							((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(errorSFX, 1);
					}

			else if (hit.collider.gameObject == randomBoosterSpriteObj && PlayerPrefs.GetInt("gem") >= 3 && !gameHasBeenPaused)
			{
				Vector3 extraLifePosition = extraLifeSpriteObj.transform.position;
				extraLifePosition.z = 50;
				extraLifeSpriteObj.transform.position = extraLifePosition;
				Vector3 startBoosterPosition = startBoosterSpriteObj.transform.position;
				startBoosterPosition.z = 50;
				startBoosterSpriteObj.transform.position = startBoosterPosition;
				Vector3 startBoosterx2Position = startBoosterx2SpriteObj.transform.position;
				startBoosterx2Position.z = 50;
				startBoosterx2SpriteObj.transform.position = startBoosterx2Position;
				Vector3 randomBoosterPosition = randomBoosterSpriteObj.transform.position;
				randomBoosterPosition.z = 50;
				randomBoosterSpriteObj.transform.position = randomBoosterPosition;
				
				
				if(!(gameTime >= 0))
				{
					gameTime = 0;
				}
				
				// Random.Range with int arguments excludes the upper bound, so the roll is 0 to 9.
				// Rolls of 0 or 1 (20%) give an extra life, 2 to 4 (30%) give double score plus a
				// speed-up, and 5 to 9 (50%) give only a speed-up. For example, a roll of 3 calls
				// DoubleScore and then SpeedUpTime.
				randomBoosterNumber = UnityEngine.Random.Range(0,10);

				if(randomBoosterNumber == 0 || randomBoosterNumber == 1)
				{
					getLifeParticleEffect.SetActive(true);
					gamePowerUpLife = true;
					life += 1;
				}
				else if(randomBoosterNumber == 2 || randomBoosterNumber == 3 || randomBoosterNumber == 4)
				{
					DoubleScore();
					SpeedUpTime();
				}
				else if(randomBoosterNumber == 5 || randomBoosterNumber == 6 || randomBoosterNumber == 7 || randomBoosterNumber == 8 || randomBoosterNumber == 9)
				{
					SpeedUpTime();
				}



				PlayerPrefs.SetInt("gem", PlayerPrefs.GetInt("gem") - 3);	
				Invoke("TurnOffStarCash",2.0f);
			}
			else if (hit.collider.gameObject == randomBoosterSpriteObj && PlayerPrefs.GetInt("gem") < 3 && !gameHasBeenPaused)
				{
				if(PlayerPrefs.GetInt("sfx") == 1)
					((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(errorSFX, 1);
				}
			}
			
				// Release handling on a single touch's Ended phase. Every menu button sprite
				// returns to its up state, whatever was touched. The same ray, still built from
				// Input.mousePosition at the top of this frame, is then cast again, and an action
				// runs only when the release lands on a button whose can* flag a press has set.
				if(Input.touchCount == 1)
					if (Input.GetTouch(0).phase == TouchPhase.Ended)
					{
						((SpriteRenderer)pauseMenuPlayBtn.GetComponent(typeof(SpriteRenderer))).sprite = playBtnUpSprite;
						
						((SpriteRenderer)pauseMenuReplayBtn.GetComponent(typeof(SpriteRenderer))).sprite = restartBtnUpSprite;
						
						((SpriteRenderer)pauseMenuHomeBtn.GetComponent(typeof(SpriteRenderer))).sprite = homeBtnUpSprite;
					
					((SpriteRenderer)gameOverMenuReplayBtn.GetComponent(typeof(SpriteRenderer))).sprite = restartBtnUpSprite;
					
					((SpriteRenderer)gameOverMenuHomeBtn.GetComponent(typeof(SpriteRenderer))).sprite = homeBtnUpSprite;
					
					((SpriteRenderer)gameOverMenuShopBtn.GetComponent(typeof(SpriteRenderer))).sprite = shopBtnUpSprite;

					((SpriteRenderer)gameOverMenuShareFBBtn.GetComponent(typeof(SpriteRenderer))).sprite = shareFBBtnUpSprite;

					((SpriteRenderer)earnCrystalBtn.GetComponent(typeof(SpriteRenderer))).sprite = earnCrystalBtnUp;
						

						
						if (Physics.Raycast (ray, out hit, Mathf.Infinity))
						{

							// Resume does not unpause at once. It hides the menu at z 15, turns
							// the Vortex effect back on, and starts a countdown that the
							// pause-menu check near the end of Update completes.
							if (hit.collider.tag == "pauseMenuPlayBtn" && canPlay)
								
							{

								
								
								Color textColor = guiStyle01.normal.textColor;
								textColor.a = 0.5f;
								guiStyle01.normal.textColor = textColor;

								
								((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = playBtnUpSprite;
								
										if(PlayerPrefs.GetInt("sfx") == 1)
											((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);
								
								// The countdown uses realtimeSinceStartup because scaled time is
								// frozen at timeScale 0. For example, on a release at 100.0
								// seconds, play resumes on the first frame after 103.0.
								pauseCounterIsActive = true;
								pauseCounter = Time.realtimeSinceStartup + 3;

								
								Vector3 pauseMenuPosition = pauseMenu.transform.position;
								pauseMenuPosition.z = 15;
								pauseMenu.transform.position = pauseMenuPosition;

								if(hasVortex)
								{
									Vortex vortex = (Vortex)Camera.main.GetComponent(typeof(Vortex));
									vortex.enabled = true;
								}

							}
					
							if (hit.collider.tag == "pauseMenuHomeBtn" && canGoHome)
							
							if(!(sceneFader.transform.position.z != 20))
							
							{
								if(PlayerPrefs.GetInt("sfx") == 1)
									((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);

								// timeScale goes back to 1 before Invoke because Invoke counts
								// scaled time, and LoadMenu would not fire while time stands at 0.
								// The fader then fades out and moves to z -3, which locks the
								// other fader-checked buttons, and the menu loads 1 second later.
								Time.timeScale = 1;

								// Only the pause-menu exits add the run's score to starCash here;
								// the game-over exits below do not.
								PlayerPrefs.SetInt("starCash",PlayerPrefs.GetInt("starCash") + score);

								gameTime = 0;

								((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = homeBtnUpSprite;
								
								goBackHome = true;
								
								canGoHome = false;
							
							((fadingSceneScript)sceneFader.GetComponent(typeof(fadingSceneScript))).FadeOut();

						Vector3 sceneFaderPosition = sceneFader.transform.position;
						sceneFaderPosition.z = -3;
						sceneFader.transform.position = sceneFaderPosition;


								Invoke("LoadMenu",1.0f);
								
								
							}
							
							if (hit.collider.tag == "pauseMenuReplayBtn" && canRestart)
							
							if(!(sceneFader.transform.position.z != 20))
							
							{
								if(PlayerPrefs.GetInt("sfx") == 1)
									((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);

									// The pause-menu replay mirrors the home button but loads
									// through LoadGame after 1 second.
									Time.timeScale = 1;

								PlayerPrefs.SetInt("starCash",PlayerPrefs.GetInt("starCash") + score);
								gameTime = 0;
								((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = restartBtnUpSprite;
							
							goBackHome = true;
							
							canRestart = false;
							
							((fadingSceneScript)sceneFader.GetComponent(typeof(fadingSceneScript))).FadeOut();

						Vector3 sceneFaderPosition = sceneFader.transform.position;
						sceneFaderPosition.z = -3;
						sceneFader.transform.position = sceneFaderPosition;

							Invoke("LoadGame",1.0f);
							
						}	



						// Game-over home clears canGoHome first, then fades and loads the menu
						// after 1 second, like the pause-menu exit, but without the starCash
						// credit or the gameTime reset.
						if (hit.collider.tag == "gameOverHomeBtn" && canGoHome)
						
						if(!(sceneFader.transform.position.z != 20))
						{
							
							canGoHome = false;
							
							((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = homeBtnUpSprite;
							
							if(PlayerPrefs.GetInt("sfx") == 1)
								((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);
							
							Time.timeScale = 1;
							
							goBackHome = true;


						((fadingSceneScript)sceneFader.GetComponent(typeof(fadingSceneScript))).FadeOut();

						Vector3 sceneFaderPosition = sceneFader.transform.position;
						sceneFaderPosition.z = -3;
						sceneFader.transform.position = sceneFaderPosition;

							Invoke("LoadMenu",1.0f);
							
						}	


						if (hit.collider.tag == "gameOverReplayBtn" && canRestart)
						
						if(!(sceneFader.transform.position.z != 20))
						{
							
							canRestart = false;
							
							((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = restartBtnUpSprite;
							
							if(PlayerPrefs.GetInt("sfx") == 1)
								((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);

							// Game-over replay starts the fade and loads GameScene01 in the same
							// frame, with no delay.
							Time.timeScale = 1;


						((fadingSceneScript)sceneFader.GetComponent(typeof(fadingSceneScript))).FadeOut();

						Vector3 sceneFaderPosition = sceneFader.transform.position;
						sceneFaderPosition.z = -3;
						sceneFader.transform.position = sceneFaderPosition;

							Application.LoadLevel("GameScene01");
							
						}	


						if (hit.collider.tag == "gameOverShopBtn" && canGoToShop)
						
						if(!(sceneFader.transform.position.z != 20))
						{

							canGoToShop = false;
							
							((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = shopBtnUpSprite;
							
							if(PlayerPrefs.GetInt("sfx") == 1)
								((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);
							
							Time.timeScale = 1;


						((fadingSceneScript)sceneFader.GetComponent(typeof(fadingSceneScript))).FadeOut();

						Vector3 sceneFaderPosition = sceneFader.transform.position;
						sceneFaderPosition.z = -3;
						sceneFader.transform.position = sceneFaderPosition;

							// The shop exit uses the same fade and fader lock, and LoadShop runs 1
							// second later.
							Invoke("LoadShop",1.0f);
							
						}

				// Share picks the share call from PlayerPrefs gameMode 1, 2 or 3; any other mode
				// shares nothing but still resets the sprite and plays the click. Share does not
				// move the fader, so it stays usable after a press-and-release pair.
				if (hit.collider.tag == "gameOverShareFBBtn" && canShareToFB)
					
					if(!(sceneFader.transform.position.z != 20))
					{
					
					canShareToFB = false;
						
						if(PlayerPrefs.GetInt("gameMode") == 1)
							((shareToFBScript)shareToFBObj.GetComponent(typeof(shareToFBScript))).ShareClassicHighScore();

						else if(PlayerPrefs.GetInt("gameMode") == 2)
							((shareToFBScript)shareToFBObj.GetComponent(typeof(shareToFBScript))).ShareAllObsHighScore();
						
						else if(PlayerPrefs.GetInt("gameMode") == 3)
							((shareToFBScript)shareToFBObj.GetComponent(typeof(shareToFBScript))).ShareAllStarsHighScore();

						
						((SpriteRenderer)hit.collider.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = shareFBBtnUpSprite;
						
						if(PlayerPrefs.GetInt("sfx") == 1)
							((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);
						
					}

						// Earn crystal does not check the fader. It resets showAdvertCounter, sets
						// showFullAdvert to 1, and loads the UnityAdsExample scene immediately.
						if(hit.collider.gameObject == earnCrystalBtn && canGoToFullAdv)
						{
						
							if(PlayerPrefs.GetInt("sfx") == 1)
								((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);
							
							Time.timeScale = 1;
							canGoToFullAdv = false;
							PlayerPrefs.SetInt("showAdvertCounter",0);
							
							PlayerPrefs.SetInt("showFullAdvert", 1);

							Application.LoadLevel("UnityAdsExample");
						
						}
						}
			}
		
		
		
		
		

		//code for the minigame in boost option
		if(canTapForMiniGame)
		{
		
		//bonus text
		if(guiStyleBonusGame02.fontSize <= 20)
			canGrowGUIStyleBonusGame = true;
		else if(guiStyleBonusGame02.fontSize >= 70)
			canGrowGUIStyleBonusGame = false;

		//bonus sprite
		if(!bonusSprite.transform.gameObject.activeSelf)
			bonusSprite.SetActive(true);
		
		// While canTapForMiniGame is set, canGrowGUIStyleBonusGame turns on at font size 20 or
		// below, turns off at 70 or above, and keeps its value in between; bonusSprite is also
		// made active. At exactly five taps the hand hint moves to z 50 and is deactivated, and
		// the activeSelf check makes that happen once.
		if(bonusGameTapCounter == 5)
		{
			if(handSprite.activeSelf == true)
			{
			Vector3 handSpritePosition = handSprite.transform.position;
			handSpritePosition.z = 50;
			handSprite.transform.position = handSpritePosition;
			handSprite.SetActive(false);
			}
		}
		
		
		// Praise words show at exact counts 10, 30, 60 and 100. Each starts once while the count
		// stays at that number: a word already showing is not started again.
		if(bonusGameTapCounter == 10 && !bonusGoodSprite.activeSelf)
		{
			bonusGoodSprite.SetActive(true);
			((bonusWordsScript)bonusGoodSprite.GetComponent(typeof(bonusWordsScript))).StartEffect();
		}
		
		if(bonusGameTapCounter == 30 && !bonusGreatSprite.activeSelf)
		{
			bonusGreatSprite.SetActive(true);
			((bonusWordsScript)bonusGreatSprite.GetComponent(typeof(bonusWordsScript))).StartEffect();
		}
		
		if(bonusGameTapCounter == 60 && !bonusAwesomeSprite.activeSelf)
		{
			bonusAwesomeSprite.SetActive(true);
			((bonusWordsScript)bonusAwesomeSprite.GetComponent(typeof(bonusWordsScript))).StartEffect();
		}
		
		if(bonusGameTapCounter == 100 && !bonusPerfectSprite.activeSelf)
		{
			// At 100 taps the bonusTap120 preference is raised to 1 if it is lower; a stored value
			// of 1 or more is kept.
			bonusPerfectSprite.SetActive(true);
			((bonusWordsScript)bonusPerfectSprite.GetComponent(typeof(bonusWordsScript))).StartEffect();
			
			//for unlocking achievements

			if(PlayerPrefs.GetInt("bonusTap120") < 1)
				PlayerPrefs.SetInt("bonusTap120", 1);
		}
		
		}
		
	
		
		
		
		//fade out bonus sprite
		
		if(canRemoveBonusSprite)
		{
			// While canRemoveBonusSprite is set, the bonus sprite's alpha falls by 0.4 per second
			// of scaled time, so starting from 1 it reaches 0 after 2.5 seconds. Nothing here
			// stops the fall at 0.
			Color bonusColor = ((SpriteRenderer)bonusSprite.GetComponent(typeof(SpriteRenderer))).color;
			bonusColor.a = bonusColor.a - 0.4f * Time.deltaTime;
			((SpriteRenderer)bonusSprite.GetComponent(typeof(SpriteRenderer))).color = bonusColor;
		}


		// On game over the background alpha rises by 0.01 per frame rather than per second, so
		// from 0 it takes 100 frames (about 1.7 s at 60 fps), and it keeps rising even at
		// timeScale 0.
		if (gameOver)
		{
		
			if(!(((SpriteRenderer)gameOverScreenBGSprite.GetComponent(typeof(SpriteRenderer))).color.a >= 1))
			{
		
				Color gameOverBGColor = ((SpriteRenderer)gameOverScreenBGSprite.GetComponent(typeof(SpriteRenderer))).color;
				gameOverBGColor.a = gameOverBGColor.a + 0.01f;
				((SpriteRenderer)gameOverScreenBGSprite.GetComponent(typeof(SpriteRenderer))).color = gameOverBGColor;
			
			}
			else if(!(((SpriteRenderer)gameOverScreenBGSprite.GetComponent(typeof(SpriteRenderer))).color.a < 1) && canShowGameOverBtn && !gameOverMenuHomeBtn.transform.gameObject.activeSelf && !gameOverMenuReplayBtn.transform.gameObject.activeSelf)
			{
				// This runs once, because the activeSelf checks fail after the buttons appear. The
				// full-advert counter climbs by one per game over up to 3. Once it is 3 or more
				// and hasFullAdvert is 1, the earn-crystal button is shown. Starting from 0, three
				// game overs count it up to 3 and the fourth shows the button; without
				// hasFullAdvert 1, neither branch runs.
				gameOverMenuHomeBtn.SetActive(true);
				gameOverMenuReplayBtn.SetActive(true);
				gameOverMenuShopBtn.SetActive(true);
				gameOverMenuShareFBBtn.SetActive(true);
				
				if(PlayerPrefs.GetInt("showFullAdvertCounter") >= 3 && PlayerPrefs.GetInt("hasFullAdvert") == 1)
					earnCrystalBtn.SetActive(true);
				else if(PlayerPrefs.GetInt("showFullAdvertCounter") < 3)
					PlayerPrefs.SetInt("showFullAdvertCounter",PlayerPrefs.GetInt("showFullAdvertCounter") + 1);
			}

			//random gift 

			if(!(((SpriteRenderer)gameOverScreenBGSprite.GetComponent(typeof(SpriteRenderer))).color.a < 1) && hasGift)
			{

				// The gift's z works as a done marker. Once the background is fully opaque and
				// hasGift is set, the card flip starts, time returns to normal speed, and the gift
				// moves to z -9.5, all only once.
				if(!(randomGift.transform.position.z <= -9.5f))
				{
					((cardFlipAnimationScript)randomGiftBG.GetComponent(typeof(cardFlipAnimationScript))).CanFlip();
					Time.timeScale = 1f;
				
					Vector3 randomGiftPosition = randomGift.transform.position;
					randomGiftPosition.z = -9.5f;
					randomGift.transform.position = randomGiftPosition;

				}
			}

			
			
		}

		
		// for pause menu
		
		if (gameHasBeenPaused && canPlay && !(Time.realtimeSinceStartup <= pauseCounter) && pauseCounterIsActive)
		{
			
			// The countdown ends on the first frame after realtimeSinceStartup passes
			// pauseCounter, and only for a pause resumed with the play button. Play then resumes
			// at speed 1.5 when selectedSupersonic is 1 and the tutorial flag is 0, and at 1
			// otherwise.
			gameHasBeenPaused = false;
			
			canPlay = false;
			
			pauseCounterIsActive = false;
			
			pauseCounter = 0;
			
			if(PlayerPrefs.GetInt("selectedSupersonic") == 1 && PlayerPrefs.GetInt("tutorial") == 0)
				Time.timeScale = 1.5f;
			else
				Time.timeScale = 1;
			
		}
		
		
		
		//if player prefers not to use the home button on phone
		
		
		if(Input.GetKeyDown(KeyCode.Escape))
			if((!gameOver && !gameHasBeenPaused && !(gameTime <= -3) && Time.timeScale == 1) || (!gameOver && !gameHasBeenPaused && !(gameTime <= -3) && Time.timeScale == 1.5f) || (!gameOver && !gameHasBeenPaused && !(gameTime <= -3) && Time.timeScale == 0.5f))
			{
						// The Escape key mirrors the pause button, with the extra requirement that
						// the game is not already paused.
						Color textColor = guiStyle01.normal.textColor;
						textColor.a = 1;
						guiStyle01.normal.textColor = textColor;
				
						if(PlayerPrefs.GetInt("sfx") == 1)
							((AudioSource)this.GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);
				
				
						Vector3 pauseMenuPosition = pauseMenu.transform.position;
						pauseMenuPosition.z = -7;
						pauseMenu.transform.position = pauseMenuPosition;
				gameHasBeenPaused = true;
				
				if(hasVortex)
				{
					Vortex vortex = (Vortex)Camera.main.GetComponent(typeof(Vortex));
					vortex.enabled = false;
				}
						
						Time.timeScale = 0;
			}
	
	
	}
}
