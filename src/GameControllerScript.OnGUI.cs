/*
 * Draws the game's immediate-mode text overlay from the current state of the shared controller
 * fields and the values stored in PlayerPrefs. When the game is over, it shows the run's score,
 * time and final score beside the stored records for the current game mode. During play it shows
 * the score, the timer, the gem count, the tutorial prompts chosen by tutorialCounter and
 * tapTutorialCounter, the bonus mini-game swap counter and the resume countdown after a pause.
 * Drawing is not its only effect: it moves tutorialCollider and changes the size and colour of
 * guiStyleBonusGame02 every time it runs.
 */
using UnityEngine;

public partial class GameControllerScript : MonoBehaviour {

	/// <summary>
	/// Unity can call OnGUI several times per frame, once for each GUI event, so the style changes
	/// and collider moves below can repeat within a single frame.
	/// </summary>
	public void OnGUI (){

		var screen_width = Screen.width;
		var screen_height = Screen.height;
		
		// set the GUI matrix to scale all drawing on-the-fly
		var ratio_width = screen_width / native_width;
		// Every Rect below is written in the native_width by native_height layout. This matrix
		// scales that layout to the real screen size without rotation or offset.
		var ratio_height = screen_height / native_height;
		GUI.matrix = Matrix4x4.TRS( 
		                           new Vector3(0, 0, 0)
		                           , Quaternion.identity, 
		                           new Vector3(ratio_width, ratio_height, 1));

		// The summary appears only once the game is over, sceneFader sits at z 20, the game-over
		// background is fully opaque and hasGift is false. Any other gameMode value draws no
		// summary.
		if(gameOver == true && sceneFader.transform.position.z == 20 && gameOverScreenBGSprite.GetComponent<SpriteRenderer>().color.a >= 1 && hasGift == false){

			// Modes 1, 2 and 3 share one layout and differ only in their PlayerPrefs keys: mode 1
			// uses the unsuffixed keys, mode 2 the AllObs keys and mode 3 the AllStars keys.
			if(PlayerPrefs.GetInt("gameMode") == 1){
				
				GUI.Label (new Rect ( 135, 520, 100, 20 ), "" + score, guiStyle01);
				
				// When hasHighScore is set, the left time slot shows the stored time record
				// instead of this run's showGameTime.
				if(hasHighScore == false) GUI.Label (new Rect ( 135, 590, 100, 20 ), "" + showGameTime.ToString("0"), guiStyle01);
				else GUI.Label (new Rect ( 135, 590, 100, 20 ), "" + PlayerPrefs.GetInt("timeHighScore"), guiStyle01);
				
				// The right column always shows the stored records, whatever this run scored.
				GUI.Label (new Rect ( 425, 590, 100, 20 ), "" + PlayerPrefs.GetInt("timeHighScore"), guiStyleTimeHighScore);
				GUI.Label (new Rect ( 425, 520, 100, 20 ), "" + PlayerPrefs.GetInt("cashHighScore"), guiStyleCashHighScore);
				
				// The final score moves with its size. Below 100000 it starts at x 145. From
				// 100000 to 9999999 it starts at x 135, so 250000 draws at (135, 660). From
				// 10000000 up it draws at (135, 665).
				if(finalScore < 100000) GUI.Label (new Rect ( 145, 660, 100, 20 ), "" + finalScore.ToString("0"), guiStyleFinalScore);
				else if(finalScore >= 100000 && finalScore < 10000000) GUI.Label (new Rect ( 135, 660, 100, 20 ), "" + finalScore.ToString("0"), guiStyleFinalScore);
				else GUI.Label (new Rect ( 135, 665, 100, 20 ), "" + finalScore.ToString("0"), guiStyleFinalScore);
				
				// The stored high score follows the same bands, but at x 435 and then x 425, and
				// it drops to y 665 from 10000000 up.
				if(PlayerPrefs.GetInt("highScore") < 100000) GUI.Label (new Rect ( 435, 660, 100, 20 ), "" + PlayerPrefs.GetInt("highScore"), guiStyleFinalHighScore);
				else if(PlayerPrefs.GetInt("highScore") >= 100000 && PlayerPrefs.GetInt("highScore") < 10000000) GUI.Label (new Rect ( 425, 660, 100, 20 ), "" + PlayerPrefs.GetInt("highScore"), guiStyleFinalHighScore);
				else GUI.Label (new Rect ( 425, 665, 100, 20 ), "" + PlayerPrefs.GetInt("highScore"), guiStyleFinalHighScore);

			} else if(PlayerPrefs.GetInt("gameMode") == 2){
				
				GUI.Label (new Rect ( 135, 520, 100, 20 ), "" + score, guiStyle01);
				
				if(hasHighScore == false) GUI.Label (new Rect ( 135, 590, 100, 20 ), "" + showGameTime.ToString("0"), guiStyle01);
				else GUI.Label (new Rect ( 135, 590, 100, 20 ), "" + PlayerPrefs.GetInt("timeHighScoreAllObs"), guiStyle01);
				
				GUI.Label (new Rect ( 425, 590, 100, 20 ), "" + PlayerPrefs.GetInt("timeHighScoreAllObs"), guiStyleTimeHighScore);
				GUI.Label (new Rect ( 425, 520, 100, 20 ), "" + PlayerPrefs.GetInt("cashHighScoreAllObs"), guiStyleCashHighScore);
				
				if(finalScore < 100000) GUI.Label (new Rect ( 145, 660, 100, 20 ), "" + finalScore.ToString("0"), guiStyleFinalScore);
				else if(finalScore >= 100000 && finalScore < 10000000) GUI.Label (new Rect ( 135, 660, 100, 20 ), "" + finalScore.ToString("0"), guiStyleFinalScore);
				else GUI.Label (new Rect ( 135, 665, 100, 20 ), "" + finalScore.ToString("0"), guiStyleFinalScore);
				
				if(PlayerPrefs.GetInt("highScoreAllObs") < 100000) GUI.Label (new Rect ( 435, 660, 100, 20 ), "" + PlayerPrefs.GetInt("highScoreAllObs"), guiStyleFinalHighScore);
				else if(PlayerPrefs.GetInt("highScoreAllObs") >= 100000 && PlayerPrefs.GetInt("highScoreAllObs") < 10000000) GUI.Label (new Rect ( 425, 660, 100, 20 ), "" + PlayerPrefs.GetInt("highScoreAllObs"), guiStyleFinalHighScore);
				else GUI.Label (new Rect ( 425, 665, 100, 20 ), "" + PlayerPrefs.GetInt("highScoreAllObs"), guiStyleFinalHighScore);
				
			} else if(PlayerPrefs.GetInt("gameMode") == 3){
				
				GUI.Label (new Rect ( 135, 520, 100, 20 ), "" + score, guiStyle01);
				
				if(hasHighScore == false) GUI.Label (new Rect ( 135, 590, 100, 20 ), "" + showGameTime.ToString("0"), guiStyle01);
				else GUI.Label (new Rect ( 135, 590, 100, 20 ), "" + PlayerPrefs.GetInt("timeHighScoreAllStars"), guiStyle01);
				
				GUI.Label (new Rect ( 425, 590, 100, 20 ), "" + PlayerPrefs.GetInt("timeHighScoreAllStars"), guiStyleTimeHighScore);
				GUI.Label (new Rect ( 425, 520, 100, 20 ), "" + PlayerPrefs.GetInt("cashHighScoreAllStars"), guiStyleCashHighScore);
				
				if(finalScore < 100000) GUI.Label (new Rect ( 145, 660, 100, 20 ), "" + finalScore.ToString("0"), guiStyleFinalScore);
				else if(finalScore >= 100000 && finalScore < 10000000) GUI.Label (new Rect ( 135, 660, 100, 20 ), "" + finalScore.ToString("0"), guiStyleFinalScore);
				else GUI.Label (new Rect ( 135, 665, 100, 20 ), "" + finalScore.ToString("0"), guiStyleFinalScore);
				
				if(PlayerPrefs.GetInt("highScoreAllStars") < 100000) GUI.Label (new Rect ( 435, 660, 100, 20 ), "" + PlayerPrefs.GetInt("highScoreAllStars"), guiStyleFinalHighScore);
				else if(PlayerPrefs.GetInt("highScoreAllStars") >= 100000 && PlayerPrefs.GetInt("highScoreAllStars") < 10000000) GUI.Label (new Rect ( 425, 660, 100, 20 ), "" + PlayerPrefs.GetInt("highScoreAllStars"), guiStyleFinalHighScore);
				else GUI.Label (new Rect ( 425, 665, 100, 20 ), "" + PlayerPrefs.GetInt("highScoreAllStars"), guiStyleFinalHighScore);
				
			}
			
		} else if(gameHasBeenPaused == true && gameOver == false && sceneFader.transform.position.z == 20){
			
		}
		else if(tutorialCounter == 2 && gameOver == false && Time.timeScale == 0 || tutorialCounter == 7 && gameOver == false && Time.timeScale == 0 || tapTutorialCounter == 2 && gameOver == false && Time.timeScale == 0 || tutorialCounter == 20 && gameOver == false && Time.timeScale == 0){

			// && binds tighter than ||, so each of the four tutorial checks needs gameOver false
			// and Time.timeScale 0 separately. In these frozen tutorial steps only the timer is
			// drawn, not the running score.
			GUI.Label (new Rect ( 83, 15, 100, 20 ), ": " + showGameTime.ToString("0"), guiStyleTimer);

		}
		else if(gameOver == false && sceneFader.transform.position.z == 20){
			
			// Normal play draws the running score at the centre and the timer in the corner, and
			// only while sceneFader is at z 20.
			GUI.Label (new Rect ( 256, 300, 100, 20 ), ""+score, guiStyle02);
			GUI.Label (new Rect ( 83, 15, 100, 20 ), ": " + showGameTime.ToString("0"), guiStyleTimer);
			
		}

		if(earnCrystalBtn.activeSelf == true){
			
			// This prompt shows only while earnCrystalBtn is active and sceneFader is at z 20.
			if(sceneFader.transform.position.z == 20){GUI.Label (new Rect ( 50, 980, 500, 200 ), "Get FREE Crystals Here!", guiStyleTutorial);}
		
		}

		if(canShowStarCash == true && gameOver == false && gameHasBeenPaused == false){

			// The gem count is hidden while extraLifeSpriteObj is at z 0 or in front of it.
			// Otherwise x moves 5 units left for each extra digit, from 288 for one digit to 268
			// for five or more, so 150 gems draw at x 278.
			if(extraLifeSpriteObj.transform.position.z >= 0){}

			else{

				//0-9
				if(PlayerPrefs.GetInt("gem") < 10){GUI.Label (new Rect ( 288, 450, 100, 20 ), "" + PlayerPrefs.GetInt("gem"), guiStyleCash);}
				//10-99
				else if(PlayerPrefs.GetInt("gem") >= 10 && PlayerPrefs.GetInt("gem") < 100){GUI.Label (new Rect ( 283, 450, 100, 20 ), "" + PlayerPrefs.GetInt("gem"), guiStyleCash);}
				//100-999
				else if(PlayerPrefs.GetInt("gem") >= 100 && PlayerPrefs.GetInt("gem") < 1000){GUI.Label (new Rect ( 278, 450, 100, 20 ), "" + PlayerPrefs.GetInt("gem"), guiStyleCash);}
				//1000-9999
				else if(PlayerPrefs.GetInt("gem") >= 1000 && PlayerPrefs.GetInt("gem") < 10000){GUI.Label (new Rect ( 273, 450, 100, 20 ), "" + PlayerPrefs.GetInt("gem"), guiStyleCash);}
				//10000-99999
				else if(PlayerPrefs.GetInt("gem") >= 10000){GUI.Label (new Rect ( 268, 450, 100, 20 ), "" + PlayerPrefs.GetInt("gem"), guiStyleCash);}

			}
		}

		if(tutorialCounter == 2 && gameOver == false && gameHasBeenPaused == false){

			GUI.Label (new Rect ( 50, 600, 500, 200 ), "Match the colours!", guiStyleTutorial);
			
			GUI.Label (new Rect ( 50, 640, 500, 200 ), "(Tap to continue)", guiStyleTutorial02);	

		}


		// This prompt needs both counters, so tutorialCounter 3 alone shows nothing until
		// tapTutorialCounter is 1.
		if(tutorialCounter == 3 && tapTutorialCounter == 1 && gameOver == false && gameHasBeenPaused == false){
			
			GUI.Label (new Rect ( 50, 600, 500, 200 ), "Tap either sides to", guiStyleTutorial);
			
			GUI.Label (new Rect ( 50, 650, 500, 200 ), "SWAP", guiStyleTutorial);
			
		}
		
		if(tutorialCounter == 7 && gameOver == false && gameHasBeenPaused == false){
			
			GUI.Label (new Rect ( 50, 600, 500, 200 ), "Avoid all obstacles!", guiStyleTutorial);
			
			GUI.Label (new Rect ( 50, 640, 500, 200 ), "(Tap to continue)", guiStyleTutorial02);	

			// While tutorialCounter is 7, every call puts tutorialCollider at z -4 and leaves its
			// x and y unchanged.
			Vector3 tutorialColliderPos = tutorialCollider.transform.position;
			tutorialColliderPos.z = -4;
			tutorialCollider.transform.position = tutorialColliderPos;

		}

		if(tutorialCounter == 8 && gameOver == false && gameHasBeenPaused == false){
			
			GUI.Label (new Rect ( 50, 600, 500, 200 ), "Tap here to", guiStyleTutorial);
			
			GUI.Label (new Rect ( 50, 650, 500, 200 ), "MERGE", guiStyleTutorial);

		}

		if(tutorialCounter == 10 && tapTutorialCounter == 1 && gameOver == false && gameHasBeenPaused == false){
			
			GUI.Label (new Rect ( 50, 600, 500, 200 ), "Tap either sides to", guiStyleTutorial);
			
			GUI.Label (new Rect ( 50, 650, 500, 200 ), "SPLIT", guiStyleTutorial);
			
		}

		// This explanation depends on Time.timeScale being 0, so it appears only while the game is
		// frozen on this step.
		if(tapTutorialCounter == 2 && gameOver == false && Time.timeScale == 0 && gameHasBeenPaused == false){
			
			GUI.Label (new Rect ( 50, 600, 500, 200 ), "When SPLITTING, the character with the paw will go to the side you tapped on!", guiStyleTutorial);
			GUI.Label (new Rect ( 50, 720, 500, 200 ), "(Tap to continue)", guiStyleTutorial02);		
		}

		if(tapTutorialCounter == 4 && gameOver == false && gameHasBeenPaused == false){
			
			GUI.Label (new Rect ( 50, 600, 500, 200 ), "Here, try it again!", guiStyleTutorial);
			
		}

		// This continue hint sits at y 680, below the power-up text at y 600. The two labels share
		// tutorialCounter 20.
		if(tutorialCounter == 20 && gameOver == false && Time.timeScale == 0 && gameHasBeenPaused == false){
			
			GUI.Label (new Rect ( 50, 680, 500, 200 ), "(Tap to continue)", guiStyleTutorial02);		
			
		}

		// Because this check is >= 20, the power-up text stays up after step 20 until
		// tutorialTextCanDisappear becomes true. It can therefore appear together with the step 21
		// text at y 640.
		if(tutorialCounter >= 20 && gameOver == false && tutorialTextCanDisappear == false && gameHasBeenPaused == false){
			
			GUI.Label (new Rect ( 50, 600, 500, 200 ), "These are Power-ups. However, they are not easy to get!", guiStyleTutorial);
			
		}

		if(tutorialCounter == 21 && gameOver == false && gameHasBeenPaused == false){
			
			GUI.Label (new Rect ( 50, 640, 500, 200 ), "Look, a Double Score Power-up! Figure out the pattern and collect them all!", guiStyleTutorial);		
			
			GUI.Label (new Rect ( 50, 760, 500, 200 ), "(Tap to continue)", guiStyleTutorial02);		

			// Step 21 moves tutorialCollider to z -4 in the same way as step 7.
			Vector3 tutorialColliderPos = tutorialCollider.transform.position;
			tutorialColliderPos.z = -4;
			tutorialCollider.transform.position = tutorialColliderPos;

		}

		if(showEndTutorialMsg == true && gameOver == false && gameHasBeenPaused == false){
			
			// Only tutorialGiveLife values 1 and 0 produce a message; any other value leaves the
			// end-of-tutorial message blank.
			if(PlayerPrefs.GetInt("tutorialGiveLife") == 1){
				
				GUI.Label (new Rect ( 50, 500, 500, 200 ), "Good job! Things will get harder from this point. Here is an extra Life for you!", guiStyleTutorial);
				
			}
			
			else if(PlayerPrefs.GetInt("tutorialGiveLife") == 0){
				
				GUI.Label (new Rect ( 50, 500, 500, 200 ), "Good job! Things will get harder from this point. All the best!", guiStyleTutorial);
				
			}
		}


		if(hasBoostMiniGame == true && gameOver == false && gameHasBeenPaused == false){
			
			
			// While canTapForMiniGame is true, the font size grows or shrinks by 1 on each call,
			// in the direction set by canGrowGUIStyleBonusGame. This method reads that flag but
			// never sets it, and nothing here bounds the size.
			if(canGrowGUIStyleBonusGame == true && canTapForMiniGame == true){
				
				guiStyleBonusGame02.fontSize = guiStyleBonusGame02.fontSize + 1;
				
			} else if(canGrowGUIStyleBonusGame == false && canTapForMiniGame == true){
				
				guiStyleBonusGame02.fontSize = guiStyleBonusGame02.fontSize - 1;
				
			}

			
			if(canRemoveBonusSprite == true){

				// Alpha falls by 0.2 times Time.deltaTime on each call. At one call per frame, an
				// alpha of 1 fades out in about five seconds. Since deltaTime follows
				// Time.timeScale, the fade stops while the game is frozen.
				float tmpA = guiStyleBonusGame02.normal.textColor.a - 0.2f * Time.deltaTime;
				Color tmpColor = guiStyleBonusGame02.normal.textColor;
				tmpColor.a = tmpA;
				guiStyleBonusGame02.normal.textColor = tmpColor;	
			}
			
			GUI.Label (new Rect ( 50, 200, 500, 200 ), "SWAPS: " + bonusGameTapCounter.ToString("0"), guiStyleBonusGame02);		
			
		}
		
		
		
		if(canShowPlusScoreFromBonus == true && gameOver == false && gameHasBeenPaused == false){
			
			// Level 1 shows the plain bonus, and levels 2 to 5 add an " x N" suffix. Any other
			// level draws nothing.
			if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 1){GUI.Label (new Rect ( 265, 400, 100, 20 ), "+" + bonusGameTapCounter.ToString("0"), guiStyle01);}
			
			else if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 2){GUI.Label (new Rect ( 265, 400, 100, 20 ), ("+" + bonusGameTapCounter.ToString("0")) + " x 2", guiStyle01);}
			
			else if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 3){GUI.Label (new Rect ( 265, 400, 100, 20 ), ("+" + bonusGameTapCounter.ToString("0")) + " x 3", guiStyle01);}
			
			else if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 4){GUI.Label (new Rect ( 265, 400, 100, 20 ), ("+" + bonusGameTapCounter.ToString("0")) + " x 4", guiStyle01);}
			
			else if(PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 5){GUI.Label (new Rect ( 265, 400, 100, 20 ), ("+" + bonusGameTapCounter.ToString("0")) + " x 5", guiStyle01);}
			
		}

		// pauseCounter serves as a realtimeSinceStartup deadline, which Time.timeScale does not
		// affect. With pauseCounter 100, "3" shows up to 98, "2" from just after 98 up to 99, and
		// "1" from just after 99 up to 100. After 100 nothing is drawn.
		if(gameHasBeenPaused == true && canPlay == true && Time.realtimeSinceStartup <= pauseCounter - 2 && pauseCounterIsActive == true){

			GUI.Label (new Rect ( 250, 350, 100, 20 ), "GAME RESUMES IN:" , guiStylePauseCounter02);
			GUI.Label (new Rect ( 250, 450, 100, 20 ), "3" , guiStylePauseCounter);	
		}

		else if(gameHasBeenPaused == true && canPlay == true && Time.realtimeSinceStartup > pauseCounter - 2 && Time.realtimeSinceStartup <= pauseCounter - 1 && pauseCounterIsActive == true){
			
			GUI.Label (new Rect ( 250, 350, 100, 20 ), "GAME RESUMES IN:" , guiStylePauseCounter02);
			GUI.Label (new Rect ( 250, 450, 100, 20 ), "2" , guiStylePauseCounter);	
		}

		else if(gameHasBeenPaused == true && canPlay == true && Time.realtimeSinceStartup > pauseCounter - 1 && Time.realtimeSinceStartup <= pauseCounter && pauseCounterIsActive == true){
			
			GUI.Label (new Rect ( 250, 350, 100, 20 ), "GAME RESUMES IN:" , guiStylePauseCounter02);
			GUI.Label (new Rect ( 250, 450, 100, 20 ), "1" , guiStylePauseCounter);	
		}
	}

	
}
