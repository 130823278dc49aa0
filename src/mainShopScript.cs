using UnityEngine;

/// <summary>
/// The attribute has no effect on a MonoBehaviour's own serialization; the inspector fields below
/// are serialized because they are public.
/// </summary>
[System.Serializable]

public class mainShopScript : MonoBehaviour {
    	//Set the ratio to the required handheld device resolution.
		float native_width =  600; 	//Set here the width of your targeted handheld device.
		float native_height =  1024;	//Set here the height of your targeted handheld device.
		//GUI styles
		public GUIStyle guiStyle01;		//GUI normal white text style.
		public GUIStyle guiStyle02;		//GUI light grey text style.
		public GUIStyle guiStyleColoured;		//GUI Colour Text.
		public GUIStyle guiStarCash;  	//GUI Star cash Style.
		
		//Game objects
		public GameObject itemsIconCollider;		//The collider underneath the item icons in the shop.
		public GameObject x2BuyBtn;	//The x2Button that upgrades the item that doubles the score of every star collected.
		public GameObject magnetBuyBtn; //magnetButton that upgrades the item that attracts all stars to you.
		public GameObject speedBoostBuyBtn;	//speedBoostButton that upgrades the item that gives you a boost with a protective shield.
		public GameObject multiplierBuyBtn;	//multiplierButton that upgrades the score multiplier.
		public GameObject card;				//the card game.
		public GameObject sceneFader; 		//Fades out from scene to scene.
		public GameObject homeBtn;			//Button to return to the Main Menu.
		public GameObject directionalLight;	//Indicates the stars in the background.
		public GameObject bgOverlay;		//Background Stars overlay.
		//Particle effect game objects
		public GameObject pe01BuyBtn;	//Buy particle effect 1. Blue effect.
		public GameObject pe01;			//Particle Effect number 1. Blue effect.
		public GameObject pe01BuyBtnB;	//Buy Particle effect 1B. Yellow effect.
		public GameObject pe01B;		//Particle Effect number 1B.
		public GameObject pe01BuyBtnC;	//Buy Particle effect 1C. White effect.
		public GameObject pe01C;		//Particle Effect number 1C.
		
		public GameObject pe02BuyBtn;	//Buy Particle effect 2. Blue effect.
		public GameObject pe02;			//Particle Effect number 2. Blue effect.
		public GameObject pe02BuyBtnB;	//Buy Particle effect 2B. Yellow effect.
		public GameObject pe02B;		//Particle Effect number 2B.
		public GameObject pe02BuyBtnC;	//Buy Particle effect 2C. White Effect.
		public GameObject pe02C;		//Particle Effect number 2C.
		
		public GameObject pe03BuyBtn;	//Buy Particle effect 3. Blue effect.
		public GameObject pe03;			//Particle Effect number 3. Blue effect.
		public GameObject pe03BuyBtnB;	//Buy Particle effect 3B. Yellow effect.
		public GameObject pe03B;		//Particle Effect number 3B.
		public GameObject pe03BuyBtnC;	//Buy Particle effect 3C. White effect.
		public GameObject pe03C;		//Particle Effect number 3C.
		
		public GameObject pe04BuyBtn;	//Buy Particle effect 4. Blue effect.
		public GameObject pe04;			//Particle Effect number 4. Blue effect.
		public GameObject pe04BuyBtnB;	//Buy Particle effect 4B. Yellow effect.
		public GameObject pe04B;		//Particle Effect number 4B.
		public GameObject pe04BuyBtnC;	//Buy Particle effect 4C. White effect.
		public GameObject pe04C;		//Particle Effect number 4C.
		
		public GameObject pe05BuyBtn;	//Buy Particle effect 5. Blue effect.
		public GameObject pe05;			//Particle Effect number 5. Blue effect.
		public GameObject pe05BuyBtnB;	//Buy Particle effect 5B. Yellow effect.
		public GameObject pe05B;		//Particle Effect number 5B.
		public GameObject pe05BuyBtnC;	//Buy Particle effect 5C. White effect.
		public GameObject pe05C;		//Particle Effect number 5C.
		
		//Cards
		public GameObject cardFlipPE01;		//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE01B;	//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE01C;	//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE02;		//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE02B;	//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE02C;	//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE03;		//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE03B;	//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE03C;	//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE04;		//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE04B;	//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE04C;	//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE05;		//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE05B;	//Card that is revealed after a Particle Effect has been purchased.
		public GameObject cardFlipPE05C;	//Card that is revealed after a Particle Effect has been purchased.
		
		//Effect border sprites
		public GameObject selectedEffectBorderSpriteBlue;		//the 'SELECTED' sprite used on the 3 Blue Particle Effects.
		public GameObject selectedEffectBorderSpriteYellow;		//the 'SELECTED' sprite used on the 3 Yellow Particle Effects.
		public GameObject selectedEffectBorderSpriteWhite;		//the 'SELECTED' sprite used on the 3 White Particle Effects.
		
		//Collectibles
		public GameObject collectible01;			//A star.
		public GameObject collectible02;			//Another star.
		public GameObject collectibleBBuyBtn;		//Buy button for Dog food collectible.
		public GameObject collectible01b;			//Dog food.
		public GameObject collectible02b;			//Another dog food.
		public GameObject collectibleCBuyBtn;		//Buy button for Paw Collectible.
		public GameObject collectible01c;			//Paw Collectible.
		public GameObject collectible02c;			//Another Paw collectible.
		public GameObject collectibleDBuyBtn;		//Buy button for Icon Collectible.
		public GameObject collectible01d;			//Icon Collectible.
		public GameObject collectible02d;			//Another Icon collectible.
		public GameObject collectibleEBuyBtn;		//Buy button for Cosmic Collectible.
		public GameObject collectible01e;			//Cosmic Collectible.
		public GameObject collectible02e;			//Another Cosmic Collectible.
		//Collectible Border Sprite
		public GameObject selectedEffectBorder;	//the 'SELECTED' sprite used on the Collectibles.
		
		public GameObject unlockedCollectible01b;	//Unlocked Effect Collectible second Sprite.
		public GameObject unlockedCollectble02b;	//Unlocked Effect Collectible
		public GameObject unlockedCollectible01c;	//Unlocked Effect Paw Collectible second Sprite.
		public GameObject unlockedCollectble02c;	//Unlocked Effect Paw Collectible
		public GameObject unlockedCollectible01d;	//Unlocked Effect Icon Collectible second Sprite.
		public GameObject unlockedCollectble02d;	//Unlocked Effect Icon Collectible
		public GameObject unlockedCollectible01e;	//Unlocked Effect Cosmic Collectible second Sprite.
		public GameObject unlockedCollectble02e;	//Unlocked Effect Cosmic Collectible
		//Button Animation Sprites.
		public Sprite buyBtnNormal;		//Buy Button when released. Used when an item is bought.
		public Sprite buyBtnPressed;	//Buy Button when pressed. Used when an item is bought.
		public Sprite maxBtn;			//Used when an item is maxed.
		public Sprite homeBtnUpSprite;	//Used for when the Home Button is released. Takes player back to Main Menu.
		public Sprite homeBtnDownSprite;	//Used for when the Home Button is held. Takes player back to Main Menu.
		//Audio clips.
		public AudioClip btnPressed;		//Button pressed sound.
		public AudioClip iconUpgradeSFX;	//Power up upgraded sound.
		public AudioClip unlockSFX;			//Card revealed sound.
		public AudioClip errorSFX;			//Purchase not possible sound.
		//Values.
		float cardFlipEffectNumber;		//Checks which card has been flipped. Plays the appropriate effect.
		/// <summary>
		/// The four levels run 1 to 5, and 5 means maxed. Start assigns them only when the stored
		/// value is 1 to 5, so any other stored value leaves the level at 0. A level of 0 still
		/// counts as "not maxed" for the press check.
		/// </summary>
		int powerUpSpeedBoostLVL;		//Power Up Speed Boost level. Updates this level when item has been bought.
		int powerUpDoubleScoreLVL;		//Power Up Double Score level. Updates this level when item has been bought.
		int powerUpMagnetLVL;		//Power Up Magnet level. Updates this level when item has been bought.
		int powerUpScoreMultiplierLVL;					//Power Up Score Multiplier level. Updates this level when item has been bought.
		/// <summary>
		/// When false, OnGUI hides the cash counters and item stats. A purchase sets it false, and
		/// CardHasBeenFlippedOver sets it back to true.
		/// </summary>
		bool canShowStats;		//Checks If player can see item's stats.
		/// <summary>
		/// True while the flip card is open. OnGUI shows the congratulations text in place of the
		/// stats during that time.
		/// </summary>
		bool cardFlip;			//Checks If card has been flipped or not. Also enables/disables overlay on card.
		bool normalUnlockedEffectText;		//Used to display when a Normal Effect has been bought!
		bool specialUnlockedEffectText01;	//Used to display when a Special Effect has been bought.	: Rocket Boost
		bool specialUnlockedEffectText02;	//Used to display when a Special Effect has been bought.	: Distorted Space
		bool specialUnlockedEffectText03;	//Used to display when a Special Effect has been bought.	: SuperSonic Mode
		bool normalCollectiblesText;		//Used to display when a collectible has been bought.
		/// <summary>
		/// Set only when the Home button is pressed. The release handler needs it, so releasing
		/// over Home without pressing it first does nothing.
		/// </summary>
		bool canGoBackHome;					//Button to check If player can return back to the Main Menu.
		/// <summary>
		/// This field is reused for both the press and the release raycast in Update. Each check
		/// reads whatever the latest Physics.Raycast wrote.
		/// </summary>
		RaycastHit hit;	//Raycast for hitting Buy buttons and other stuff that is clickable.
		// Use this for initialization
		void Awake(){	//Awake Wakes up everything before Start Function is called.
			// Lights and dark background for medium/high quality.
			if (PlayerPrefs.GetInt("qualitySetting") == 1){
				directionalLight.SetActive(true);
				bgOverlay.SetActive(true);
			}
		}
		/// <summary>
		/// Start rebuilds the whole shop from the values saved in PlayerPrefs. A key that was never
		/// saved reads as 0, which means level unset, no effect selected, default collectible and
		/// nothing unlocked.
		/// </summary>
		void Start () {	//Start Function.
			//Set default values.
			canShowStats = true;	//Set value to true so player can see item's stats.
			cardFlip = false;		//Set value to false. Card has not been flipped yet.
			normalUnlockedEffectText = false;	//Set value to false. Just unlocked a normal effect.
			specialUnlockedEffectText01 = false;	//Set value to false. Just unlocked a special effect. Rocket Boost.
			specialUnlockedEffectText02 = false;	//Set value to false. Just unlocked a special effect. Distorted Space.
			specialUnlockedEffectText03 = false;	//Set value to false. Just unlocked a special effect. Super Sonic Mode.
			normalCollectiblesText = false;		//Set value to false. Just unlocked all normal collectibles.
			canGoBackHome = false;		                    //Set bool false value.
			cardFlipEffectNumber   = 0;	//Set effect card number to 0.
			//Check if PowerUp upgrade level is 1, and update the level accordingly.
			if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 1)	//powerUpSpeedBoostLvl is 1?...
				powerUpSpeedBoostLVL = 1;	//Level is 1.
			else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 2)	//powerUpSpeedBoostLvl is 2?...
				powerUpSpeedBoostLVL = 2;	//Level is 2.
			else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 3)	//powerUpSpeedBoostLvl is 3?...
				powerUpSpeedBoostLVL = 3;	//Level is 3.
			else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 4)	//powerUpSpeedBoostLvl is 4?...
				powerUpSpeedBoostLVL = 4;	//Level is 4.
			else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 5){	//powerUpSpeedBoostLvl is 5?...
				// When the level is maxed, the button shows the max sprite from the start. The
				// press handler in Update then plays the error sound, not the pressed sprite.
				powerUpSpeedBoostLVL = 5;	//Level is 5.
				//Display Max Button
				speedBoostBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = maxBtn;
			}
			// This uses the same 1 to 5 mapping as the speed boost above. Level 5 swaps the button
			// to the max sprite.
			if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 1)	//powerUpDoubleScoreLvl is 1?...
				powerUpDoubleScoreLVL = 1;	//Level is 1.
			else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 2)	//powerUpDoubleScoreLvl is 2?...
				powerUpDoubleScoreLVL = 2;	//Level is 2.
			else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 3)	//powerUpDoubleScoreLvl is 3?...
				powerUpDoubleScoreLVL = 3;	//Level is 3.
			else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 4)	//powerUpDoubleScoreLvl is 4?...
				powerUpDoubleScoreLVL = 4;	//Level is 4.
			else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 5){	//powerUpDoubleScoreLvl is 5?...
				powerUpDoubleScoreLVL = 5;	//Level is 5.
				//Display Max Button
				x2BuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = maxBtn;
			}
			// This uses the same 1 to 5 mapping. Level 5 swaps the magnet button to the max
			// sprite.
			if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 1)	//powerUpMagnetLvl is 1?...
				powerUpMagnetLVL = 1;	//Level is 1.
			else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 2)	//powerUpMagnetLvl is 2?...
				powerUpMagnetLVL = 2;	//Level is 2.
			else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 3)	//powerUpMagnetLvl is 3?...
				powerUpMagnetLVL = 3;	//Level is 3.
			else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 4)	//powerUpMagnetLvl is 4?...
				powerUpMagnetLVL = 4;	//Level is 4.
			else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 5){	//powerUpMagnetLvl is 5?...
				powerUpMagnetLVL = 5;	//Level is 5.
				//Display Max Button
				magnetBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = maxBtn;
			}
			// This uses the same 1 to 5 mapping. Level 5 swaps the multiplier button to the max
			// sprite.
			if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 1)	//powerUpScoreMultiplierLvl is 1?...
				powerUpScoreMultiplierLVL = 1;	//Level is 1.
			else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 2)	//powerUpScoreMultiplierLvl is 2?...
				powerUpScoreMultiplierLVL = 2;	//Level is 2.
			else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 3)	//powerUpScoreMultiplierLvl is 3?...
				powerUpScoreMultiplierLVL = 3;	//Level is 3.
			else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 4)	//powerUpScoreMultiplierLvl is 4?...
				powerUpScoreMultiplierLVL = 4;	//Level is 4.
			else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 5){	//powerUpScoreMultiplierLvl is 5?...
				powerUpScoreMultiplierLVL = 5;	//Level is 5.
				//Display Max Button
				multiplierBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = maxBtn;
			}
			//When the player starts up the game, check which effects are selected and move the 'SELECTED' sprites accordingly.
			if (PlayerPrefs.GetInt("selectedParticleEffectPlayer01") == 0){	//Load Blue particle effect. Normal particle
				// A selection value of 0 means no Blue effect is equipped. Parking the border at
				// (50, 50, 50) keeps it off camera, and the unequip handler in Update uses the
				// same point.
				SetPositionX(selectedEffectBorderSpriteBlue.transform, 50);//Move 'SELECTED' sprite for the Blue Particle Effects out of the camera's sight..
				SetPositionY(selectedEffectBorderSpriteBlue.transform, 50);//Move 'SELECTED' sprite for the Blue Particle Effects out of the camera's sight..
				SetPositionZ(selectedEffectBorderSpriteBlue.transform, 50);//Move 'SELECTED' sprite for the Blue Particle Effects out of the camera's sight..
				
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer01") == 1){	//Load Blue particle effect. Unlocked Normal particle
				// Values 1 to 5 place the border on pe01 to pe05. A z of -3 relative to the item
				// puts the border in front of it, so it draws on top and also catches the raycast
				// for unequipping.
				SetPositionX(selectedEffectBorderSpriteBlue.transform, pe01.transform.position.x);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteBlue.transform, pe01.transform.position.y);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteBlue.transform, pe01.transform.position.z -3);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer01") == 2){	//Load Blue particle effect. Unlocked Normal particle
				SetPositionX(selectedEffectBorderSpriteBlue.transform, pe02.transform.position.x);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteBlue.transform, pe02.transform.position.y);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteBlue.transform, pe02.transform.position.z -3);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer01") == 3){	//Load Blue particle effect. Unlocked special particle : Rocket Boost.
				SetPositionX(selectedEffectBorderSpriteBlue.transform, pe03.transform.position.x);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteBlue.transform, pe03.transform.position.y);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteBlue.transform, pe03.transform.position.z -3);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				
			
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer01") == 4){	//Load Blue particle effect. Unlocked special particle : Distorted Space.
				SetPositionX(selectedEffectBorderSpriteBlue.transform, pe04.transform.position.x);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteBlue.transform, pe04.transform.position.y);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteBlue.transform, pe04.transform.position.z -3);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer01") == 5){	//Load Blue particle effect. Unlocked special particle : Super Sonic Mode.
				SetPositionX(selectedEffectBorderSpriteBlue.transform, pe05.transform.position.x);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteBlue.transform, pe05.transform.position.y);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteBlue.transform, pe05.transform.position.z -3);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
			}
			//Check which yellow effect is selected
			if (PlayerPrefs.GetInt("selectedParticleEffectPlayer02") == 0){	//Load Yellow particle effect. Normal particle
				// This is the Yellow row and follows the same rule as the Blue row: 0 parks the
				// border off camera, and 1 to 5 place it on pe01B to pe05B.
				SetPositionX(selectedEffectBorderSpriteYellow.transform, 50);//Move 'SELECTED' sprite for the Yellow Particle Effects out of the camera's sight..
				SetPositionY(selectedEffectBorderSpriteYellow.transform, 50);//Move 'SELECTED' sprite for the Yellow Particle Effects out of the camera's sight..
				SetPositionZ(selectedEffectBorderSpriteYellow.transform, 50);//Move 'SELECTED' sprite for the Yellow Particle Effects out of the camera's sight..


			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer02") == 1){	//Load Yellow particle effect. Unlocked Normal particle
				// The -3 z offset keeps the Yellow border in front of its item, both for drawing
				// and for hits.
				SetPositionX(selectedEffectBorderSpriteYellow.transform, pe01B.transform.position.x);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteYellow.transform, pe01B.transform.position.y);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteYellow.transform, pe01B.transform.position.z -3);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer02") == 2){	//Load Yellow particle effect. Unlocked Normal particle
				SetPositionX(selectedEffectBorderSpriteYellow.transform, pe02B.transform.position.x);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteYellow.transform, pe02B.transform.position.y);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteYellow.transform, pe02B.transform.position.z -3);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer02") == 3){	//Load Yellow particle effect. Unlocked special particle : Rocket Boost.
				SetPositionX(selectedEffectBorderSpriteYellow.transform, pe03B.transform.position.x);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteYellow.transform, pe03B.transform.position.y);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteYellow.transform, pe03B.transform.position.z -3);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				
			
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer02") == 4){	//Load Yellow particle effect. Unlocked special particle : Distorted Space.
				SetPositionX(selectedEffectBorderSpriteYellow.transform, pe04B.transform.position.x);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteYellow.transform, pe04B.transform.position.y);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteYellow.transform, pe04B.transform.position.z -3);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer02") == 5){	//Load Yellow particle effect. Unlocked special particle : Super Sonic Mode.
				SetPositionX(selectedEffectBorderSpriteYellow.transform, pe05B.transform.position.x);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteYellow.transform, pe05B.transform.position.y);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteYellow.transform, pe05B.transform.position.z -3);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
			}
			//Check which White effect is selected
			if (PlayerPrefs.GetInt("selectedParticleEffectPlayer03") == 0){	//Load White particle effect. Normal particle
				// This is the White row and follows the same rule: 0 parks the border off camera,
				// and 1 to 5 place it on pe01C to pe05C.
				SetPositionX(selectedEffectBorderSpriteWhite.transform, 50);//Move 'SELECTED' sprite for the White Particle Effects out of the camera's sight..
				SetPositionY(selectedEffectBorderSpriteWhite.transform, 50);//Move 'SELECTED' sprite for the White Particle Effects out of the camera's sight..
				SetPositionZ(selectedEffectBorderSpriteWhite.transform, 50);//Move 'SELECTED' sprite for the White Particle Effects out of the camera's sight..


			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer03") == 1){	//Load White particle effect. Unlocked Normal particle
				// The -3 z offset keeps the White border in front of its item.
				SetPositionX(selectedEffectBorderSpriteWhite.transform, pe01C.transform.position.x);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteWhite.transform, pe01C.transform.position.y);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteWhite.transform, pe01C.transform.position.z -3);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer03") == 2){	//Load White particle effect. Unlocked Normal particle
				SetPositionX(selectedEffectBorderSpriteWhite.transform, pe02C.transform.position.x);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteWhite.transform, pe02C.transform.position.y);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteWhite.transform, pe02C.transform.position.z -3);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer03") == 3){	//Load White particle effect. Unlocked special particle : Rocket Boost.
				SetPositionX(selectedEffectBorderSpriteWhite.transform, pe03C.transform.position.x);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteWhite.transform, pe03C.transform.position.y);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteWhite.transform, pe03C.transform.position.z -3);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				
			
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer03") == 4){	//Load White particle effect. Unlocked special particle : Distorted Space.
				SetPositionX(selectedEffectBorderSpriteWhite.transform, pe04C.transform.position.x);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteWhite.transform, pe04C.transform.position.y);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteWhite.transform, pe04C.transform.position.z -3);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				
			}else if(PlayerPrefs.GetInt("selectedParticleEffectPlayer03") == 5){	//Load White particle effect. Unlocked special particle : Super Sonic Mode.
				SetPositionX(selectedEffectBorderSpriteWhite.transform, pe05C.transform.position.x);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				SetPositionY(selectedEffectBorderSpriteWhite.transform, pe05C.transform.position.y);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
				SetPositionZ(selectedEffectBorderSpriteWhite.transform, pe05C.transform.position.z -3);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
			}
			//Check If Blue effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE01") == 1)	//Blue Effect exist?...
				pe01BuyBtn.SetActive(false);	//Disable buy button for Blue effect.
			//Check If Yellow effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE01B") == 1)	//Yellow Effect exist?...
				pe01BuyBtnB.SetActive(false);	//Disable buy button for Yellow effect.
			//Check If White effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE01C") == 1)	//White Effect exist?...
				pe01BuyBtnC.SetActive(false);	//Disable buy button for White effect.
			//Check If Blue effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE02") == 1)	//Blue Effect exist?...
				pe02BuyBtn.SetActive(false);	//Disable buy button for Blue effect.
			//Check If Yellow effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE02B") == 1)	//Yellow Effect exist?...
				pe02BuyBtnB.SetActive(false);	//Disable buy button for Yellow effect.
			//Check If White effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE02C") == 1)	//White Effect exist?...
				pe02BuyBtnC.SetActive(false);	//Disable buy button for White effect.
			//Check If Blue effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE03") == 1)	//Blue Effect exist?...
				pe03BuyBtn.SetActive(false);	//Disable buy button for Blue effect.
			//Check If Yellow effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE03B") == 1)	//Yellow Effect exist?...
				pe03BuyBtnB.SetActive(false);	//Disable buy button for Yellow effect.
			//Check If White effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE03C") == 1)	//White Effect exist?...
				pe03BuyBtnC.SetActive(false);	//Disable buy button for White effect.
			//Check If Blue effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE04") == 1)	//Blue Effect exist?...
				pe04BuyBtn.SetActive(false);	//Disable buy button for Blue effect.
			//Check If Yellow effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE04B") == 1)	//Yellow Effect exist?...
				pe04BuyBtnB.SetActive(false);	//Disable buy button for Yellow effect.
			//Check If White effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE04C") == 1)	//White Effect exist?...
				pe04BuyBtnC.SetActive(false);	//Disable buy button for White effect.
			//Check If Blue effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE05") == 1)	//Blue Effect exist?...
				pe05BuyBtn.SetActive(false);	//Disable buy button for Blue effect.
			//Check If Yellow effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE05B") == 1)	//Yellow Effect exist?...
				pe05BuyBtnB.SetActive(false);	//Disable buy button for Yellow effect.
			//Check If White effect exist.
			if (PlayerPrefs.GetInt("hasUnlockedPE05C") == 1)	//White Effect exist?...
				pe05BuyBtnC.SetActive(false);	//Disable buy button for White effect.
			//check if collectibles are unlocked.
			//Set the Default collectible.
			if (PlayerPrefs.GetInt("collectibles") == 0){	//Default collectible?...
				//Set the effect border around the default collectible.
				SetPositionY(selectedEffectBorder.transform, collectible01.transform.position.y);		//Change position.
				// Only Y and Z are set for the collectibles border. Its X is left as placed in the
				// scene, so every collectible entry is expected to share that column.
				SetPositionZ(selectedEffectBorder.transform, collectible01.transform.position.z -3);	//Change position.
			}else if(PlayerPrefs.GetInt("collectibles") == 1){	//Choose Food collectible?...
				//Set the effect border around the Food collectible.
				SetPositionY(selectedEffectBorder.transform, collectible01b.transform.position.y);		//Change position.
				// A collectibles value of 1 is the food item. The border follows the first of the
				// pair of objects.
				SetPositionZ(selectedEffectBorder.transform, collectible01b.transform.position.z -3);	//Change position.
			}else if(PlayerPrefs.GetInt("collectibles") == 2){	//Choose Paw collectible?...
				//Set the effect border around the paw collectible.
				SetPositionY(selectedEffectBorder.transform, collectible01c.transform.position.y);		//Change position.
				// A collectibles value of 2 is the item whose buy flag is hasUnlockedCollectibleC.
				SetPositionZ(selectedEffectBorder.transform, collectible01c.transform.position.z -3);	//Change position.
			}else if(PlayerPrefs.GetInt("collectibles") == 3){	//Choose Icon collectible?...
				//Set the effect border around the Icon collectible.
				SetPositionY(selectedEffectBorder.transform, collectible01d.transform.position.y);		//Change position.
				// A collectibles value of 3 is the item whose buy flag is hasUnlockedCollectibleD.
				SetPositionZ(selectedEffectBorder.transform, collectible01d.transform.position.z -3);	//Change position.
			}else if(PlayerPrefs.GetInt("collectibles") == 4){	//Choose Cosmic collectible?...
				//Set the effect border around the Cosmic collectible.
				SetPositionY(selectedEffectBorder.transform, collectible01e.transform.position.y);		//Change position.
				// A collectibles value of 4 is the item whose buy flag is hasUnlockedCollectibleE.
				SetPositionZ(selectedEffectBorder.transform, collectible01e.transform.position.z -3);	//Change position.
			}
			//Check if Food Collectible has been unlocked.
			if (PlayerPrefs.GetInt("hasUnlockedCollectibleB") == 1)	//Dog food collectible unlocked?...
				collectibleBBuyBtn.SetActive(false);	//Hide buy button.
			//Check if Paw Collectible has been unlocked.
			if (PlayerPrefs.GetInt("hasUnlockedCollectibleC") == 1)	//Paw collectible unlocked?...
				collectibleCBuyBtn.SetActive(false);	//Hide buy button.
			//Check if Icon Collectible has been unlocked.
			if (PlayerPrefs.GetInt("hasUnlockedCollectibleD") == 1)	//Icon collectible unlocked?...
				collectibleDBuyBtn.SetActive(false);	//Hide buy button.
			//Check if Cosmic Collectible has been unlocked.
			if (PlayerPrefs.GetInt("hasUnlockedCollectibleE") == 1)	//Cosmic collectible unlocked?...
				collectibleEBuyBtn.SetActive(false);	//Hide buy button.
			
		}
		
		/// <summary>
		/// Update has three parts. The touch-began block only arms buttons by setting the pressed
		/// sprite or a flag, and never spends currency. The touch-ended block does all buying,
		/// equipping and navigation. Escape is handled separately and works without a touch.
		/// </summary>
		void Update () {	//Update Function.
			//Detecting when player hit/tap the Bought buttons.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);	//Convert mouse position to ray source.
			//Checks for touches in the game and returns true or false if it has touched something or not.
			if (Input.touchCount>0 && Input.GetTouch(0).phase == TouchPhase.Began && Physics.Raycast(ray, out hit, Mathf.Infinity)){	//Checks for finger touches on the screen, touch phase began and something was hit?...
				//Checks to see if player has touched the buy button for powerup x2star.
				if (hit.collider.tag == "shopMenuP01UpgradeBtn" && powerUpDoubleScoreLVL != 5){	//Player tapped x2Btn and powerup is not maxed?...
					// The pressed sprite is the only record that a press began on this button. The
					// release block buys only when it still finds this sprite, so a drag that
					// starts elsewhere and ends on the button buys nothing.
					x2BuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = buyBtnPressed;	//IconBtn is pressed.
				}else if (hit.collider.tag == "shopMenuP01UpgradeBtn" && powerUpDoubleScoreLVL >= 5){	//Player tapped x2Btn and powerup is maxed?...
					// For a maxed power-up the press gives an error sound straight away, and the
					// sprite stays the max sprite.
					if (PlayerPrefs.GetInt("sfx") == 1){
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//PowerUp maxed sound.	
					}
				}	
				//Checks to see if player has touched the buy button for Speed Boost
				if (hit.collider.tag == "shopMenuP02UpgradeBtn" && powerUpSpeedBoostLVL != 5){	//Player tapped SpeedBoostBtn and powerup speed boost is not maxed?...
					// This arms the Speed Boost button with the pressed sprite, which the release
					// block checks before buying.
					speedBoostBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = buyBtnPressed;	//IconBtn is pressed.
				}else if (hit.collider.tag == "shopMenuP02UpgradeBtn" && powerUpSpeedBoostLVL >= 5){	//Player tapped SpeedBoostBtn and powerup speed boost is maxed?...
					// A maxed Speed Boost gives an error sound on press and is never armed.
					if (PlayerPrefs.GetInt("sfx") == 1){
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//PowerUp speed boost maxed sound.	
					}
				}
				//Checks to see if player has touched the buy button for Magnet
				if (hit.collider.tag == "shopMenuP03UpgradeBtn" && powerUpMagnetLVL != 5){	//Player tapped magnetBtn and powerup magnet is not maxed?...
					// This arms the Magnet button with the pressed sprite.
					magnetBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = buyBtnPressed;	//IconBtn is pressed.
				}else if (hit.collider.tag == "shopMenuP03UpgradeBtn" && powerUpMagnetLVL >= 5){	//Player tapped magnetBtn and powerup magnet is maxed?...
					// A maxed Magnet gives an error sound on press and is never armed.
					if (PlayerPrefs.GetInt("sfx") == 1){
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//PowerUp magnet maxed sound.	
					}
				}
				//Checks to see if player has touched the buy button for Multiplier
				if (hit.collider.tag == "shopMenuP04UpgradeBtn" && powerUpScoreMultiplierLVL != 5){	//Player tapped multiplierBtn and powerup multiplier is not maxed?...
					// This arms the Multiplier button with the pressed sprite.
					multiplierBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = buyBtnPressed;	//IconBtn is pressed.
				}else if (hit.collider.tag == "shopMenuP04UpgradeBtn" && powerUpScoreMultiplierLVL >= 5){	//Player tapped multiplierBtn and powerup multiplier is maxed?...
					// A maxed Multiplier gives an error sound on press and is never armed.
					if (PlayerPrefs.GetInt("sfx") == 1){
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//PowerUp multiplier maxed sound.	
					}
				}
				//Checks to see If player has touched the home button.
				if (hit.collider.tag == "shopMenuHomeBtn"){	//Player hit the Home Btn?...
					// The down sprite is only visual. The flag below is what lets the release go
					// back to the menu.
					homeBtn.GetComponent<SpriteRenderer>().sprite = homeBtnDownSprite;	//Display Down button Sprite.
					// The flag is cleared again on release, whether or not a fade started.
					canGoBackHome = true;	//Player can return to the Main Menu
				} 
			}	//Up until here...
			//Checks to see when player has released his finger from the button. (Player presses buy btn)
			//Checks for finger release on the screen, touch phase ended and something was hit?...
			if (Input.touchCount>0 && Input.GetTouch(0).phase == TouchPhase.Ended && Physics.Raycast(ray, out hit, Mathf.Infinity)){	
				//Check if player press buy button for X2 Score.
				if (hit.collider.tag == "shopMenuP01UpgradeBtn" && x2BuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite == buyBtnPressed){//Player pressed and released the Buy Button?...
				
					//Check If player has enough stars to update the powerup level.
					if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 1 && PlayerPrefs.GetInt("starCash") >= 100){	//On Level 1 and has at least 100 stars?... Update the powerup to level 2.
						//Update appropriate data.
						powerUpDoubleScoreLVL = 2;	//Update powerup level.
						// The saved level, not the field, drives the next purchase tier. Both must
						// be written together, or the stats shown in OnGUI and the next cost would
						// disagree. Costs for Double Score are 100, 750, 3000 and 12000, which
						// match the prices OnGUI shows.
						PlayerPrefs.SetInt("powerUpDoubleScoreLvl", 2);	//Set powerup level.
						// The balance is read again when it is written. For example, 1000 stars at
						// level 1 leave 900. The check above guarantees the result is never
						// negative.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-100);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.	
						}
					//Check if player has enough stars to update the powerup level to level 3.
					}else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 2 && PlayerPrefs.GetInt("starCash") >= 750){	//On Level 2 and has at least 750 stars?... Update the powerup to level 3.
						//Update appropriate data.
						powerUpDoubleScoreLVL = 3;	//Update powerup level.
						PlayerPrefs.SetInt("powerUpDoubleScoreLvl", 3);	//Set powerup level.
						// Going from level 2 to 3 costs 750. For example, 800 stars leave 50.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-750);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check if player has enough stars to update the powerup level to level 4.
					}else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 3 && PlayerPrefs.GetInt("starCash") >= 3000){	//On Level 3 and has at least 3000 stars?... Update the powerup to level 4.
						//Update appropriate data.
						powerUpDoubleScoreLVL = 4;	//Update powerup level.
						PlayerPrefs.SetInt("powerUpDoubleScoreLvl", 4);	//Set powerup level.
						// Going from level 3 to 4 costs 3000.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-3000);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check if player has enough stars to update the powerup level to level 5.
					}else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 4 && PlayerPrefs.GetInt("starCash") >= 12000){	//On Level 4 and has at least 12000 stars?... Update the powerup to level 5.
						//Update appropriate data.
						powerUpDoubleScoreLVL = 5;	//Update powerup level.
						// Reaching level 5 shows the max sprite right away. The reset at the end
						// of the release block would also keep it, because the saved level is then
						// 5.
						x2BuyBtn.GetComponent<SpriteRenderer>().sprite = maxBtn;	//Display a maxed sprite.
						PlayerPrefs.SetInt("powerUpDoubleScoreLvl", 5);	//Set powerup level.
						// Going from level 4 to 5 costs 12000.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-12000);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check if powerup is Maxed.
					}else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 5){	//Powerup is maxed out?...
						// A maxed level only clicks. No currency is touched.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
						}
					//Otherwise We've ran out of star cash to upgrade.
					}else{	
						//Not enough star cash to upgrade.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							// If there are not enough stars, the button only clicks. There is no
							// error sound and nothing is saved.
							GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
						}
					}
					//Checking and playing appropriate sounds when players have pressed the remaining buy button for powerups.
				}else if (PlayerPrefs.GetInt("sfx") == 1){	//Powerup button is not pressed and SFX is enabled in options?...
					GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
				}
				//SPEED BOOST POWER UP BUY BTN
				//Check if player press buy button for Speed Boost.
				if (hit.collider.tag == "shopMenuP02UpgradeBtn" && speedBoostBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite == buyBtnPressed){//Player pressed and released the Buy Button?...
				
					//Check If player has enough stars to update the powerup level.
					if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 1 && PlayerPrefs.GetInt("starCash") >= 200){	//On Level 1 and has at least 200 stars?... Update the powerup to level 2.
						//Update appropriate data.
						powerUpSpeedBoostLVL = 2;	//Update powerup level.
						// Speed Boost costs 200, 1000, 7500 and 17500 for levels 2 to 5. These
						// must match the prices shown in OnGUI under Power up 3.
						PlayerPrefs.SetInt("powerUpSpeedBoostLvl", 2);	//Set powerup level.
						// For example, 250 stars at level 1 leave 50.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-200);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.	
						}
					//Check If player has enough stars to update the powerup level to level 3.
					}else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 2 && PlayerPrefs.GetInt("starCash") >= 1000){	//On Level 2 and has at least 1000 stars?... Update the powerup to level 3.
						//Update appropriate data.
						powerUpSpeedBoostLVL = 3;	//Update powerup level.
						PlayerPrefs.SetInt("powerUpSpeedBoostLvl", 3);	//Set powerup level.
						// Going from level 2 to 3 costs 1000.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-1000);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check If player has enough stars to update the powerup level to level 4.
					}else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 3 && PlayerPrefs.GetInt("starCash") >= 7500){	//On Level 3 and has at least 7500 stars?... Update the powerup to level 4.
						//Update appropriate data.
						powerUpSpeedBoostLVL = 4;	//Update powerup level.
						PlayerPrefs.SetInt("powerUpSpeedBoostLvl", 4);	//Set powerup level.
						// Going from level 3 to 4 costs 7500.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-7500);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check if player has enough stars to update the powerup level to level 5.
					}else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 4 && PlayerPrefs.GetInt("starCash") >= 17500){	//On Level 4 and has at least 17500 stars?... Update the powerup to level 5.
						//Update appropriate data.
						powerUpSpeedBoostLVL = 5;	//Update powerup level.
						// Level 5 switches the button to the max sprite.
						speedBoostBuyBtn.GetComponent<SpriteRenderer>().sprite = maxBtn;	//Display a maxed sprite.
						PlayerPrefs.SetInt("powerUpSpeedBoostLvl", 5);	//Set powerup level.
						// Going from level 4 to 5 costs 17500.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-17500);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check if powerup is Maxed.
					}else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 5){	//Powerup is maxed out?...
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
						}
					//Otherwise We've ran out of star cash to upgrade.
					}else{	//Not enough star cash to upgrade.
						
						
						// If there are not enough stars, the button only clicks and nothing
						// changes.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
						}
					}
					//Checking and playing appropriate sounds when players have pressed the remaining buy button for powerups.
				}else if (PlayerPrefs.GetInt("sfx") == 1){	//Powerup button is not pressed and SFX is enabled in options?...
					GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
				}
				//MAGNET POWER UP BUY BTN
				//Check if player press buy button for Magnet.
				if (hit.collider.tag == "shopMenuP03UpgradeBtn" && magnetBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite == buyBtnPressed){//Player pressed and released the Buy Button?...
				
					//Check If player has enough stars to update the powerup level.
					if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 1 && PlayerPrefs.GetInt("starCash") >= 100){	//On Level 1 and has at least 100 stars?... Update the powerup to level 2.
						//Update appropriate data.
						powerUpMagnetLVL = 2;	//Update powerup level.
						// Magnet costs the same as Double Score: 100, 750, 3000 and 12000. These
						// must match OnGUI's Power up 2 prices.
						PlayerPrefs.SetInt("powerUpMagnetLvl", 2);	//Set powerup level.
						// For example, 100 stars at level 1 leave exactly 0, which is still
						// allowed by the >= check.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-100);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.	
						}
					//Check If player has enough stars to update the powerup level to level 3.
					}else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 2 && PlayerPrefs.GetInt("starCash") >= 750){	//On Level 2 and has at least 750 stars?... Update the powerup to level 3.
						//Update appropriate data.
						powerUpMagnetLVL = 3;	//Update powerup level.
						PlayerPrefs.SetInt("powerUpMagnetLvl", 3);	//Set powerup level.
						// Going from level 2 to 3 costs 750.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-750);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check If player has enough stars to update the powerup level to level 4.
					}else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 3 && PlayerPrefs.GetInt("starCash") >= 3000){	//On Level 3 and has at least 3000 stars?... Update the powerup to level 4.
						//Update appropriate data.
						powerUpMagnetLVL = 4;	//Update powerup level.
						PlayerPrefs.SetInt("powerUpMagnetLvl", 4);	//Set powerup level.
						// Going from level 3 to 4 costs 3000.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-3000);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check if player has enough stars to update the powerup level to level 5.
					}else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 4 && PlayerPrefs.GetInt("starCash") >= 12000){	//On Level 4 and has at least 12000 stars?... Update the powerup to level 5.
						//Update appropriate data.
						powerUpMagnetLVL = 5;	//Update powerup level.
						// Level 5 switches the button to the max sprite.
						magnetBuyBtn.GetComponent<SpriteRenderer>().sprite = maxBtn;	//Display a maxed sprite.
						PlayerPrefs.SetInt("powerUpMagnetLvl", 5);	//Set powerup level.
						// Going from level 4 to 5 costs 12000.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-12000);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check if powerup is Maxed.
					}else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 5){	//Powerup is maxed out?...
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
						}
					//Otherwise We've ran out of star cash to upgrade.
					}else{	//Not enough star cash to upgrade.
						
						
						// If there are not enough stars, the button only clicks.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
						}
					}
					//Checking and playing appropriate sounds when players have pressed the remaining buy button for powerups.
				}else if (PlayerPrefs.GetInt("sfx") == 1){	//Powerup button is not pressed and SFX is enabled in options?...
					GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
				}
				//MULTIPLIER POWER UP
				//Check if player press buy button for Multiplier.
				if (hit.collider.tag == "shopMenuP04UpgradeBtn" && multiplierBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite == buyBtnPressed){//Player pressed and released the Buy Button?...
				
					//Check If player has enough stars to update the powerup level.
					if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 1 && PlayerPrefs.GetInt("starCash") >= 500){	//On Level 1 and has at least 500 stars?... Update the powerup to level 2.
						//Update appropriate data.
						powerUpScoreMultiplierLVL = 2;	//Update powerup level.
						// Multiplier costs 500, 2500, 10000 and 35000. These must match OnGUI's
						// Power up 4 prices.
						PlayerPrefs.SetInt("powerUpScoreMultiplierLvl", 2);	//Set powerup level.
						// For example, 600 stars at level 1 leave 100.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-500);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.	
						}
					//Check If player has enough stars to update the powerup level to level 3.
					}else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 2 && PlayerPrefs.GetInt("starCash") >= 2500){	//On Level 2 and has at least 2500 stars?... Update the powerup to level 3.
						//Update appropriate data.
						powerUpScoreMultiplierLVL = 3;	//Update powerup level.
						PlayerPrefs.SetInt("powerUpScoreMultiplierLvl", 3);	//Set powerup level.
						// Going from level 2 to 3 costs 2500.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-2500);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check If player has enough stars to update the powerup level to level 4.
					}else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 3 && PlayerPrefs.GetInt("starCash") >= 10000){	//On Level 3 and has at least 10000 stars?... Update the powerup to level 4.
						//Update appropriate data.
						powerUpScoreMultiplierLVL = 4;	//Update powerup level.
						PlayerPrefs.SetInt("powerUpScoreMultiplierLvl", 4);	//Set powerup level.
						// Going from level 3 to 4 costs 10000.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-10000);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check if player has enough stars to update the powerup level to level 5.
					}else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 4 && PlayerPrefs.GetInt("starCash") >= 35000){	//On Level 4 and has at least 35000 stars?... Update the powerup to level 5.
						//Update appropriate data.
						powerUpScoreMultiplierLVL = 5;	//Update powerup level.
						// Level 5 switches the button to the max sprite.
						multiplierBuyBtn.GetComponent<SpriteRenderer>().sprite = maxBtn;	//Display a maxed sprite.
						PlayerPrefs.SetInt("powerUpScoreMultiplierLvl", 5);	//Set powerup level.
						// Going from level 4 to 5 costs 35000.
						PlayerPrefs.SetInt("starCash", PlayerPrefs.GetInt("starCash")-35000);	//Subract the amount of stars spent.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(iconUpgradeSFX, 2);	//PowerUp upgrade sound.
						}
					//Check if powerup is Maxed.
					}else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 5){	//Powerup is maxed out?...
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
						}
					//Otherwise We've ran out of star cash to upgrade.
					}else{	//Not enough star cash to upgrade.
						// If there are not enough stars, the button only clicks.
						if (PlayerPrefs.GetInt("sfx") == 1){	
							GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
						}
					}
					//Checking and playing appropriate sounds when players have pressed the remaining buy button for powerups.
				}else if (PlayerPrefs.GetInt("sfx") == 1){	//Powerup button is not pressed and SFX is enabled in options?...
					GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
				}
				//Check if player has hit buy button 1 for particle effect 1.
				if (hit.collider.gameObject == pe01BuyBtn && PlayerPrefs.GetInt("gem") >= 1) {	//Player pressed the button and has enough gems and has not unlocked Blue effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					// Hiding the stats here keeps the cash and stats labels from drawing over the
					// card until the card is turned over.
					canShowStats = false;
					// The button is hidden at once, so the same purchase cannot be hit again.
					// Start also hides it on later visits because of the flag saved below.
					pe01BuyBtn.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE01", 1);	//Set player has unlocked Particle effect 1.
					// This activation is undone right away by LockPEPage below. The select button
					// only comes back in CheckForUnlockPEPage once the card is turned over.
					pe01.SetActive(true);	//Enable particle effect 1 button.
					// This choice decides which congratulations text OnGUI shows while the card is
					// open. Columns 1 and 2 use the normal text.
					normalUnlockedEffectText = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					// LockPEPage hides every effect button, buy button and border. No other effect
					// can be hit until CardHasBeenFlippedOver restores the page.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The card reads this value in CardHasBeenFlipped to show the matching
					// animation. The value 1 means column 1, Blue.
					cardFlipEffectNumber = 1;	//Enable corresponding animation particle effect.
					// Gems are deducted last. All steps above run in the same frame, so the order
					// has no visible effect. The >= 1 check keeps the balance at 0 or above.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-1));	//Deduct Total Gems by 1.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe01BuyBtn && PlayerPrefs.GetInt("gem") < 1){	//Player pressed the button and has not got enough gems and has not unlocked Blue effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe01BuyBtnB && PlayerPrefs.GetInt("gem") >= 1){	//Player pressed the button and has enough gems and has not unlocked Yellow effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe01BuyBtnB.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE01B", 1);	//Set player has unlocked Particle effect 1B.
					pe01B.SetActive(true);		//Enable particle effect 1B button.
					normalUnlockedEffectText = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 1.1 means column 1, Yellow, and must match the literal tested in
					// CardHasBeenFlipped.
					cardFlipEffectNumber = 1.1f;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-1));	//Deduct Total Gems by 1.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe01BuyBtnB && PlayerPrefs.GetInt("gem") < 1){	//Player pressed the button and has not got enough gems and has not unlocked Yellow effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe01BuyBtnC && PlayerPrefs.GetInt("gem") >= 1){	//Player pressed the button and has enough gems and has not unlocked White effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe01BuyBtnC.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE01C", 1);	//Set player has unlocked Particle effect 1C.
					pe01C.SetActive(true);		//Enable particle effect 1C button.
					normalUnlockedEffectText = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 1.2 means column 1, White.
					cardFlipEffectNumber = 1.2f;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-1));	//Deduct Total Gems by 1.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe01BuyBtnC && PlayerPrefs.GetInt("gem") < 1){	//Player pressed the button and has not got enough gems and has not unlocked White effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe02BuyBtn && PlayerPrefs.GetInt("gem") >= 1){	//Player pressed the button and has enough gems and has not unlocked Blue effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe02BuyBtn.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE02", 1);	//Set player has unlocked Particle effect 2.
					pe02.SetActive(true);	//Enable particle effect 2 button.
					normalUnlockedEffectText = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 2 means column 2, Blue. It costs 1 gem, like column 1.
					cardFlipEffectNumber = 2;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-1));	//Deduct Total Gems by 1.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe02BuyBtn && PlayerPrefs.GetInt("gem") < 1){	//Player pressed the button and has not got enough gems and has not unlocked Blue effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe02BuyBtnB && PlayerPrefs.GetInt("gem") >= 1){	//Player pressed the button and has enough gems and has not unlocked Yellow effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe02BuyBtnB.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE02B", 1);	//Set player has unlocked Particle effect 2B.
					pe02B.SetActive(true);		//Enable particle effect 2B button.
					normalUnlockedEffectText = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 2.1 means column 2, Yellow.
					cardFlipEffectNumber = 2.1f;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-1));	//Deduct Total Gems by 1.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe02BuyBtnB && PlayerPrefs.GetInt("gem") < 1){	//Player pressed the button and has not got enough gems and has not unlocked Yellow effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe02BuyBtnC && PlayerPrefs.GetInt("gem") >= 1){	//Player pressed the button and has enough gems and has not unlocked White effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe02BuyBtnC.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE02C", 1);	//Set player has unlocked Particle effect 2C.
					pe02C.SetActive(true);		//Enable particle effect 2C button.
					normalUnlockedEffectText = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 2.2 means column 2, White.
					cardFlipEffectNumber = 2.2f;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-1));	//Deduct Total Gems by 1.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe02BuyBtnC && PlayerPrefs.GetInt("gem") < 1){	//Player pressed the button and has not got enough gems and has not unlocked White effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe03BuyBtn && PlayerPrefs.GetInt("gem") >= 2){	//Player pressed the button and has enough gems and has not unlocked Blue effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe03BuyBtn.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE03", 1);	//Set player has unlocked Particle effect 3.
					pe03.SetActive(true);	//Enable particle effect 3 button.
					// Column 3 uses special text 03, which is the SUPERSONIC message in OnGUI.
					specialUnlockedEffectText03 = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 3 means column 3, Blue.
					cardFlipEffectNumber = 3;	//Enable corresponding animation particle effect.
					// For example, 5 gems leave 3.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-2));	//Deduct Total Gems by 2.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe03BuyBtn && PlayerPrefs.GetInt("gem") < 2){	//Player pressed the button and has not got enough gems and has not unlocked Blue effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe03BuyBtnB && PlayerPrefs.GetInt("gem") >= 2){	//Player pressed the button and has enough gems and has not unlocked Yellow effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe03BuyBtnB.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE03B", 1);	//Set player has unlocked Particle effect 3B.
					pe03B.SetActive(true);		//Enable particle effect 3B button.
					// Column 3 Yellow also uses special text 03.
					specialUnlockedEffectText03 = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 3.1 means column 3, Yellow.
					cardFlipEffectNumber = 3.1f;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-2));	//Deduct Total Gems by 2.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe03BuyBtnB && PlayerPrefs.GetInt("gem") < 2){	//Player pressed the button and has not got enough gems and has not unlocked Yellow effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe03BuyBtnC && PlayerPrefs.GetInt("gem") >= 2){	//Player pressed the button and has enough gems and has not unlocked White effect?...

					
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe03BuyBtnC.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE03C", 1);	//Set player has unlocked Particle effect 3C.
					pe03C.SetActive(true);		//Enable particle effect 3C button.
					// Column 3 White also uses special text 03.
					specialUnlockedEffectText03 = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 3.2 means column 3, White.
					cardFlipEffectNumber = 3.2f;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-2));	//Deduct Total Gems by 2.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe03BuyBtnC && PlayerPrefs.GetInt("gem") < 2){	//Player pressed the button and has not got enough gems and has not unlocked White effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe04BuyBtn && PlayerPrefs.GetInt("gem") >= 3){	//Player pressed the button and has enough gems and has not unlocked Blue effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe04BuyBtn.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE04", 1);	//Set player has unlocked Particle effect 4.
					pe04.SetActive(true);	//Enable particle effect 4 button.
					// Column 4 uses special text 02, which is the DISTORTED SPACE message.
					specialUnlockedEffectText02 = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 4 means column 4, Blue.
					cardFlipEffectNumber = 4;	//Enable corresponding animation particle effect.
					// For example, 3 gems leave 0.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-3));	//Deduct Total Gems by 3.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe04BuyBtn && PlayerPrefs.GetInt("gem") < 3){	//Player pressed the button and has not got enough gems and has not unlocked Blue effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe04BuyBtnB && PlayerPrefs.GetInt("gem") >= 3){	//Player pressed the button and has enough gems and has not unlocked Yellow effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe04BuyBtnB.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE04B", 1);	//Set player has unlocked Particle effect 4B.
					pe04B.SetActive(true);		//Enable particle effect 4B button.
					specialUnlockedEffectText02 = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 4.1 means column 4, Yellow.
					cardFlipEffectNumber = 4.1f;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-3));	//Deduct Total Gems by 3.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe04BuyBtnB && PlayerPrefs.GetInt("gem") < 3){	//Player pressed the button and has not got enough gems and has not unlocked Yellow effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe04BuyBtnC && PlayerPrefs.GetInt("gem") >= 3){	//Player pressed the button and has enough gems and has not unlocked White effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe04BuyBtnC.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE04C", 1);	//Set player has unlocked Particle effect 4C.
					pe04C.SetActive(true);		//Enable particle effect 4C button.
					specialUnlockedEffectText02 = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 4.2 means column 4, White.
					cardFlipEffectNumber = 4.2f;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-3));	//Deduct Total Gems by 3.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe04BuyBtnC && PlayerPrefs.GetInt("gem") < 3){	//Player pressed the button and has not got enough gems and has not unlocked White effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe05BuyBtn && PlayerPrefs.GetInt("gem") >= 3){	//Player pressed the button and has enough gems and has not unlocked Blue effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe05BuyBtn.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE05", 1);	//Set player has unlocked Particle effect 5.
					pe05.SetActive(true);	//Enable particle effect 5 button.
					// Column 5 uses special text 01, which is the ROCKET BOOST message.
					specialUnlockedEffectText01 = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 5 means column 5, Blue.
					cardFlipEffectNumber = 5;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-3));	//Deduct Total Gems by 3.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe05BuyBtn && PlayerPrefs.GetInt("gem") < 3){	//Player pressed the button and has not got enough gems and has not unlocked Blue effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe05BuyBtnB && PlayerPrefs.GetInt("gem") >= 3){	//Player pressed the button and has enough gems and has not unlocked Yellow effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe05BuyBtnB.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE05B", 1);	//Set player has unlocked Particle effect 5B.
					pe05B.SetActive(true);		//Enable particle effect 5B button.
					specialUnlockedEffectText01 = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 5.1 means column 5, Yellow.
					cardFlipEffectNumber = 5.1f;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-3));	//Deduct Total Gems by 3.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe05BuyBtnB && PlayerPrefs.GetInt("gem") < 3){	//Player pressed the button and has not got enough gems and has not unlocked Yellow effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}else if (hit.collider.gameObject == pe05BuyBtnC && PlayerPrefs.GetInt("gem") >= 3){	//Player pressed the button and has enough gems and has not unlocked White effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;
					pe05BuyBtnC.SetActive(false);	//Disable Buy button.
					PlayerPrefs.SetInt("hasUnlockedPE05C", 1);	//Set player has unlocked Particle effect 5C.
					pe05C.SetActive(true);		//Enable particle effect 5C button.
					specialUnlockedEffectText01 = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockPEPage();	//Force player to flip over card before selecting another card.
					// The value 5.2 means column 5, White.
					cardFlipEffectNumber = 5.2f;	//Enable corresponding animation particle effect.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-3));	//Deduct Total Gems by 3.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == pe05BuyBtnC && PlayerPrefs.GetInt("gem") < 3){	//Player pressed the button and has not got enough gems and has not unlocked White effect?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}
				//Check if player has hit the select button for PE 01 (Blue, Yellow, White)
				if (hit.collider.gameObject == pe01){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot (btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteBlue.transform, pe01.transform.position.x);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteBlue.transform, pe01.transform.position.y);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteBlue.transform, pe01.transform.position.z -3);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					// Each colour row keeps its own saved selection. Blue is stored in
					// selectedParticleEffectPlayer01 as 0 to 5, where 0 means none. Start reads
					// the same key to place the border.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer01", 1);	//1 = Blue color with Normal effect.
				}else if (hit.collider.gameObject == pe01B){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot (btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteYellow.transform, pe01B.transform.position.x);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteYellow.transform, pe01B.transform.position.y);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteYellow.transform, pe01B.transform.position.z -3);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					// The Yellow row's selection is stored in selectedParticleEffectPlayer02.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer02", 1);	//1 = Yellow color with Normal effect.
				}else if (hit.collider.gameObject == pe01C){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot (btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteWhite.transform, pe01C.transform.position.x);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteWhite.transform, pe01C.transform.position.y);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteWhite.transform, pe01C.transform.position.z -3);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					// The White row's selection is stored in selectedParticleEffectPlayer03.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer03", 1);	//1 = White color with Normal effect.
				}
				//Check if player has hit the select button for PE 02 (Blue, Yellow, White)
				if (hit.collider.gameObject == pe02){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteBlue.transform, pe02.transform.position.x);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteBlue.transform, pe02.transform.position.y);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteBlue.transform, pe02.transform.position.z -3);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					// The value 2 selects the second column in the Blue row.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer01", 2);	//2 = Blue color with second Normal effect.
				}else if (hit.collider.gameObject == pe02B){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteYellow.transform, pe02B.transform.position.x);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteYellow.transform, pe02B.transform.position.y);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteYellow.transform, pe02B.transform.position.z -3);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer02", 2);	//2 = Yellow color with second Normal effect.
				}else if (hit.collider.gameObject == pe02C){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteWhite.transform, pe02C.transform.position.x);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteWhite.transform, pe02C.transform.position.y);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteWhite.transform, pe02C.transform.position.z -3);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer03", 2);	//2 = White color with second Normal effect.
				}
				//Check if player has hit the select button for PE 03 (Special Effects).
				if (hit.collider.gameObject == pe03){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteBlue.transform, pe03.transform.position.x);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteBlue.transform, pe03.transform.position.y);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteBlue.transform, pe03.transform.position.z -3);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					// The value 3 selects the third column in the Blue row.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer01", 3);	//FlameBoost blue effect.
				}else if (hit.collider.gameObject == pe03B){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteYellow.transform, pe03B.transform.position.x);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteYellow.transform, pe03B.transform.position.y);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteYellow.transform, pe03B.transform.position.z -3);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer02", 3);	//FlameBoost yellow effect.
				}else if (hit.collider.gameObject == pe03C){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteWhite.transform, pe03C.transform.position.x);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteWhite.transform, pe03C.transform.position.y);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteWhite.transform, pe03C.transform.position.z -3);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer03", 3);	//FlameBoost white effect.
				}
				//Check if player has hit the select button for PE 04 (Special Effects).
				if (hit.collider.gameObject == pe04){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteBlue.transform, pe04.transform.position.x);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteBlue.transform, pe04.transform.position.y);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteBlue.transform, pe04.transform.position.z -3);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					// The value 4 selects the fourth column in the Blue row.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer01", 4);	//BootsBoost blue effect.
				}else if (hit.collider.gameObject == pe04B){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteYellow.transform, pe04B.transform.position.x);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteYellow.transform, pe04B.transform.position.y);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteYellow.transform, pe04B.transform.position.z -3);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer02", 4);	//LightBoost yellow effect.
				}else if (hit.collider.gameObject == pe04C){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteWhite.transform, pe04C.transform.position.x);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteWhite.transform, pe04C.transform.position.y);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteWhite.transform, pe04C.transform.position.z -3);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer03", 4);	//Rainbow1Boost white effect.
				}
				//Check if player has hit the select button for PE 05 (Special Effects).
				if (hit.collider.gameObject == pe05){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteBlue.transform, pe05.transform.position.x);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteBlue.transform, pe05.transform.position.y);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteBlue.transform, pe05.transform.position.z -3);//Move 'SELECTED' sprite for the Blue Particle Effects to appropriate position.
					// The value 5 selects the fifth column in the Blue row.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer01", 5);//RainbowBoost blue effect.
				}else if (hit.collider.gameObject == pe05B){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteYellow.transform, pe05B.transform.position.x);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteYellow.transform, pe05B.transform.position.y);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteYellow.transform, pe05B.transform.position.z -3);//Move 'SELECTED' sprite for the Yellow Particle Effects to appropriate position.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer02", 5);//RainbowBoost yellow effect.
				}else if (hit.collider.gameObject == pe05C){	//Player pressed the button and has already unlocked effect?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionX(selectedEffectBorderSpriteWhite.transform, pe05C.transform.position.x);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					SetPositionY(selectedEffectBorderSpriteWhite.transform, pe05C.transform.position.y);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					SetPositionZ(selectedEffectBorderSpriteWhite.transform, pe05C.transform.position.z -3);//Move 'SELECTED' sprite for the White Particle Effects to appropriate position.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer03", 5);//RainbowBoost white effect.
				}
				//Player pressed the Selected overlay of the Blue particle effects: unequip.
				if (hit.collider.gameObject == selectedEffectBorderSpriteBlue){	//Player pressed the Selected overlay for the Blue Particle effects?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Move the Selected Effect overlay to an outreachable location away from the camera's sight.
					SetPositionX(selectedEffectBorderSpriteBlue.transform, 50);//Move 'SELECTED' sprite for the Blue Particle Effects out of the camera's sight.
					SetPositionY(selectedEffectBorderSpriteBlue.transform, 50);//Move 'SELECTED' sprite for the Blue Particle Effects out of the camera's sight.
					SetPositionZ(selectedEffectBorderSpriteBlue.transform, 50);//Move 'SELECTED' sprite for the Blue Particle Effects out of the camera's sight.
					// The value 0 means no Blue effect is equipped.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer01", 0);	//No Blue particle effect selected.
				}
				//Player pressed the Selected overlay of the Yellow particle effects: unequip.
				if (hit.collider.gameObject == selectedEffectBorderSpriteYellow){	//Player pressed the Selected overlay for the Yellow Particle effects?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Move the Selected EFfect overlay to an outreachable location away from the camera's sight.
					SetPositionX(selectedEffectBorderSpriteYellow.transform, 50);//Move 'SELECTED' sprite for the Yellow Particle Effects out of the camera's sight.
					SetPositionY(selectedEffectBorderSpriteYellow.transform, 50);//Move 'SELECTED' sprite for the Yellow Particle Effects out of the camera's sight.
					SetPositionZ(selectedEffectBorderSpriteYellow.transform, 50);//Move 'SELECTED' sprite for the Yellow Particle Effects out of the camera's sight.
					// The value 0 means no Yellow effect is equipped.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer02", 0);	//No Yellow particle effect selected.
				}
				//Player pressed the Selected overlay of the White particle effects: unequip.
				if (hit.collider.gameObject == selectedEffectBorderSpriteWhite){	//Player pressed the Selected overlay for the White Particle effects?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Move the Selected EFfect overlay to an outreachable location away from the camera's sight.
					SetPositionX(selectedEffectBorderSpriteWhite.transform, 50);//Move 'SELECTED' sprite for the White Particle Effects out of the camera's sight.
					SetPositionY(selectedEffectBorderSpriteWhite.transform, 50);//Move 'SELECTED' sprite for the White Particle Effects out of the camera's sight.
					SetPositionZ(selectedEffectBorderSpriteWhite.transform, 50);//Move 'SELECTED' sprite for the White Particle Effects out of the camera's sight.
					// The value 0 means no White effect is equipped.
					PlayerPrefs.SetInt("selectedParticleEffectPlayer03", 0);	//No White particle effect selected.
				}
				//Check for Unlock Collectible B
				if (hit.collider.gameObject == collectibleBBuyBtn && PlayerPrefs.GetInt("gem") >= 1){//Player press buy button for collectible B and has enough gems??...
				
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;	//Do not show stats.
					// Hiding the button stops a second purchase during this visit. Start hides it
					// on later visits because of the flag saved below.
					collectibleBBuyBtn.SetActive(false);
					PlayerPrefs.SetInt("hasUnlockedCollectibleB", 1);//Player has unlocked collectible B.
					normalCollectiblesText = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					// LockCollectiblePage hides every collectible, buy button and the border until
					// the card is turned over.
					LockCollectiblePage();	//Force player to flip over card before selecting another card.
					// Values 100 and above tell CardHasBeenFlippedOver to restore the collectibles
					// page, not the effects page.
					cardFlipEffectNumber = 100;	//Enable corresponding animation particle effect.
					// For example, 1 gem leaves 0.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-1));	//Deduct Total Gems by 1.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == collectibleBBuyBtn && PlayerPrefs.GetInt("gem") < 1){	//Player pressed the button to purchase collectible B and has not got enough gems?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}
				//Check for Unlock Collectible C
				if (hit.collider.gameObject == collectibleCBuyBtn && PlayerPrefs.GetInt("gem") >= 2){//Player press buy button for collectible C and has enough gems??...
				
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;	//Do not show stats.
					collectibleCBuyBtn.SetActive(false);
					PlayerPrefs.SetInt("hasUnlockedCollectibleC", 1);//Player has unlocked collectible C.
					normalCollectiblesText = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockCollectiblePage();	//Force player to flip over card before selecting another card.
					// The value 101 means collectible C.
					cardFlipEffectNumber = 101;	//Enable corresponding animation particle effect.
					// Collectible C costs 2 gems.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-2));	//Deduct Total Gems by 2.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == collectibleCBuyBtn && PlayerPrefs.GetInt("gem") < 2){	//Player pressed the button to purchase collectible C and has not got enough gems?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}
				//Check for Unlock Collectible D
				if (hit.collider.gameObject == collectibleDBuyBtn && PlayerPrefs.GetInt("gem") >= 3){//Player press buy button for collectible D and has enough gems??...
				
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;	//Do not show stats.
					collectibleDBuyBtn.SetActive(false);
					PlayerPrefs.SetInt("hasUnlockedCollectibleD", 1);//Player has unlocked collectible D.
					normalCollectiblesText = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockCollectiblePage();	//Force player to flip over card before selecting another card.
					// The value 102 means collectible D.
					cardFlipEffectNumber = 102;	//Enable corresponding animation particle effect.
					// Collectible D costs 3 gems.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-3));	//Deduct Total Gems by 3.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == collectibleDBuyBtn && PlayerPrefs.GetInt("gem") < 3){	//Player pressed the button to purchase collectible D and has not got enough gems?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}
				//Check for Unlock Collectible E
				if (hit.collider.gameObject == collectibleEBuyBtn && PlayerPrefs.GetInt("gem") >= 4){//Player press buy button for collectible E and has enough gems??...
				
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					canShowStats = false;	//Do not show stats.
					collectibleEBuyBtn.SetActive(false);	//Hide Purchase Button.
					PlayerPrefs.SetInt("hasUnlockedCollectibleE", 1);//Player has unlocked collectible E.
					normalCollectiblesText = true;
					card.GetComponent<cardFlipScript>().TriggerFlip();	//Triggers Flip animation in cardFlipScript script.
					LockCollectiblePage();	//Force player to flip over card before selecting another card.
					// The value 103 means collectible E.
					cardFlipEffectNumber = 103;	//Enable corresponding animation particle effect.
					// Collectible E costs 4 gems.
					PlayerPrefs.SetInt("gem", (PlayerPrefs.GetInt("gem")-4));	//Deduct Total Gems by 4.
				//Check if player hasn't got enough gems.
				}else if (hit.collider.gameObject == collectibleEBuyBtn && PlayerPrefs.GetInt("gem") < 4){	//Player pressed the button to purchase collectible E and has not got enough gems?...
					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(errorSFX, 1);	//SFX sound.
					}
				}
				//If player has hit the default star collectible.
				if (hit.collider.gameObject == collectible01 || hit.collider.gameObject == collectible02){	//Player pressed the overlay for collectible 1 star or collectible 2 star?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionY(selectedEffectBorder.transform, collectible01.transform.position.y);		//Change position.
					SetPositionZ(selectedEffectBorder.transform, collectible01.transform.position.z -3);	//Change position.
					// The collectibles value is 0 to 4, and Start maps it back to a border
					// position.
					PlayerPrefs.SetInt("collectibles", 0);	//Value 0 = Default stars.
				}else if (hit.collider.gameObject == collectible01b || hit.collider.gameObject == collectible02b){	//Player pressed the overlay for collectible 1B food or collectible 2B food?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionY(selectedEffectBorder.transform, collectible01b.transform.position.y);		//Change position.
					SetPositionZ(selectedEffectBorder.transform, collectible01b.transform.position.z -3);	//Change position.
					// The value 1 matches the hasUnlockedCollectibleB item.
					PlayerPrefs.SetInt("collectibles", 1);			//Value 1 = food collectible.
				}else if (hit.collider.gameObject == collectible01c || hit.collider.gameObject == collectible02c){	//Player pressed the overlay for collectible 1C Paw or collectible 2C Paw?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					
					}
					//Update the effect border around the current equipped effect.
					SetPositionY(selectedEffectBorder.transform, collectible01c.transform.position.y);		//Change position.
					SetPositionZ(selectedEffectBorder.transform, collectible01c.transform.position.z -3);	//Change position.
					// The value 2 matches the hasUnlockedCollectibleC item.
					PlayerPrefs.SetInt("collectibles", 2);	//Value 2 = Paw collectibles.
				}else if (hit.collider.gameObject == collectible01d || hit.collider.gameObject == collectible02d){	//Player pressed the overlay for collectible 1D Icon or collectible 2D Icon?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionY(selectedEffectBorder.transform, collectible01d.transform.position.y);		//Change position.
					SetPositionZ(selectedEffectBorder.transform, collectible01d.transform.position.z -3);	//Change position.
					// The value 3 matches the hasUnlockedCollectibleD item.
					PlayerPrefs.SetInt("collectibles", 3);	//value 3 = Icon collectible.
				}else if (hit.collider.gameObject == collectible01e || hit.collider.gameObject == collectible02e){	//Player pressed the overlay for collectible 1E Cosmic or collectible 2E Cosmic?...

					if (PlayerPrefs.GetInt("sfx") == 1){	
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					//Update the effect border around the current equipped effect.
					SetPositionY(selectedEffectBorder.transform, collectible01e.transform.position.y);		//Change position.
					SetPositionZ(selectedEffectBorder.transform, collectible01e.transform.position.z -3);	//Change position.
					// The value 4 matches the hasUnlockedCollectibleE item.
					PlayerPrefs.SetInt("collectibles", 4);	//value 4 = Cosmic collectible.
				}
				//Switch back button to default state. Unpressed state.
				//x2 button 
				if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") != 5)	//If not maxed x2 btn 
					x2BuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = buyBtnNormal;	//Display up and normal button state.
				else	//Maxed?...
					x2BuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = maxBtn;	//Display maxed button state.
				//Power up button
				if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") != 5)	//If not maxed update speed boost btn 
					speedBoostBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = buyBtnNormal;	//Display up and normal button state.
				else	//Maxed?...
					speedBoostBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = maxBtn;	//Display maxed button state.
				//Magnet button
				if (PlayerPrefs.GetInt("powerUpMagnetLvl") != 5)	//If not maxed update magnet btn 
					magnetBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = buyBtnNormal;	//Display up and normal button state.
				else	//Maxed?...
					magnetBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = maxBtn;	//Display maxed button state.
				//Multiplier button
				if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") != 5)	//If not maxed update multiplier btn 
					multiplierBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = buyBtnNormal;	//Display up and normal button state.
				else	//Maxed?...
					multiplierBuyBtn.gameObject.transform.GetComponent<SpriteRenderer>().sprite = maxBtn;	//Display maxed button state.
				//Check if player has hit the Home button and Returns back to Main Menu.
				if (hit.collider.tag == "shopMenuHomeBtn" && canGoBackHome==true){	//Player has released the UI Home button?...
					//First, check if the sceneFader position is at the right position.
					if (sceneFader.transform.position.z != -3){	//Update if Position Z is not -3?... Ignore fade if it is.
						//Enable Sounds.
						if (PlayerPrefs.GetInt("sfx") == 1){	//SFX sound option is ON?...
							GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
						}
						sceneFader.GetComponent<fadingSceneScript>().FadeOut();	//Fade Out Scene
						// The z is set after FadeOut is called and before the next frame. Any
						// later release or Escape then sees -3 and does nothing.
						SetPositionZ(sceneFader.transform, -3);	//IMPORTANT!  Always make sure that the fader's position on Z position is -3 before it fades in/out.
						homeBtn.GetComponent<SpriteRenderer>().sprite = homeBtnUpSprite;	//Display up and normal button state.
						//ScreenFader + button has been released.
						canGoBackHome = false;	//Player can't return to the Main Menu
						// The 1 second delay gives the fade time to run before the scene changes.
						Invoke("LoadMenu", 1);	//Trigger function to load main menu.
					}else{	//Otherwise ignore since screenfader is already set to -3.
						// If a fade is already under way, only the button state is reset.
						canGoBackHome = false;	//Player can't return to the Main Menu
						homeBtn.GetComponent<SpriteRenderer>().sprite = homeBtnUpSprite;	//Display up and normal button state.
					}	
				}
			}
			// Escape skips the press/release pair and canGoBackHome. It uses the same fader guard,
			// so pressing it repeatedly schedules only one load.
			if (Input.GetKeyDown(KeyCode.Escape)){	//If user presses escape key, the game loads the Main Menu/
				//First, check if the sceneFader position is at the right position.
				if (sceneFader.transform.position.z != -3){	//Update if Position Z is not -3?... Ignore fade if it is.
					//Enable Sounds.
					if (PlayerPrefs.GetInt("sfx") == 1){	//SFX sound option is ON?...
						GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound.
					}
					sceneFader.GetComponent<fadingSceneScript>().FadeOut();	//Fade Out Scene
					SetPositionZ(sceneFader.transform, -3);	//IMPORTANT!  Always make sure that the fader's position on Z position is -3 before it fades in/out.
					Invoke("LoadMenu", 1);	//Trigger function to load main menu.
				}
			}
		}
	
	/// <summary>
	/// OnGUI draws every label in the 600 x 1024 virtual space. Pages are chosen by where the
	/// scrolling icons collider sits on x.
	/// </summary>
	void OnGUI(){
		// The int Screen size is promoted to float before dividing. For example, 1200 / 600 = 2,
		// which doubles every Rect.
		float rx = Screen.width/native_width; 	//Ratio x is equal to the current screen size over the handheld lower resolution size.
		float ry = Screen.height/native_height;	//Ratio y is equal to the current screen size over the handheld lower resolution size. 
		// Scaling x and y separately stretches text when the screen does not have the 600:1024
		// ratio.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3 (rx, ry, 1));
		//Display Star and Gem Cash. Only when player is not seeing an item's stats.
		if (canShowStats == true && cardFlip == false){	//Able to show stats and card is not flipped?...
			// The cash counters are hidden whenever stats are hidden or the card is open, so they
			// never overlap the card text.
			GUI.Label (new Rect(130,905, 500  , 200), "" + PlayerPrefs.GetInt ("starCash"), guiStarCash);
			GUI.Label (new Rect(130,965, 500  , 200), "" + PlayerPrefs.GetInt ("gem"), guiStarCash);
		}
		//Power up 1
		if (itemsIconCollider.transform.position.x > -0.2f){	//If itemsIcon Collider is right of -0.2?...
			if (itemsIconCollider.transform.position.x < 0.2f){	//If itemsIcon Collider is left of 0.2?...
				//Check If player can see stats and card is not flipped...
				if (canShowStats == true && cardFlip == false){	//Able to show stats and card is not flipped?...
					//Checking for PowerUpLvl x2 star and displaying the appropriate stats.
					if (PlayerPrefs.GetInt ("powerUpDoubleScoreLvl") == 1){	//powerUpDoubleScoreLvl is 1 and will be upgraded to level 2?...
						
						// The price shown here must match the cost in Update's Double Score tier
						// for the same level.
						GUI.Label (new Rect(265 ,357, 500  , 200), "100", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425,350  , 200), "Current: Doubles the score of every star collected for 5s", guiStyle02);
						GUI.Label (new Rect(130 ,530, 350  , 200), "Next: Doubles the score of every star collected for 10s", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpDoubleScoreLvl") == 2){	//powerUpDoubleScoreLvl is 2 and will be upgraded to level 3?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "750", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425,350  , 200), "Current: Doubles the score of every star collected for 10s", guiStyle02);
						GUI.Label (new Rect(130 ,530, 350  , 200), "Next: Doubles the score of every star collected for 15s", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpDoubleScoreLvl") == 3){	//powerUpDoubleScoreLvl is 3 and will be upgraded to level 4?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "3000", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425,350  , 200), "Current: Doubles the score of every star collected for 15s", guiStyle02);
						GUI.Label (new Rect(130 ,530, 350  , 200), "Next: Doubles the score of every star collected for 20s", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpDoubleScoreLvl") == 4){	//powerUpDoubleScoreLvl is 4 and will be upgraded to level 5?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "12000", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425,350  , 200), "Current: Doubles the score of every star collected for 20s", guiStyle02);
						GUI.Label (new Rect(130 ,530, 350  , 200), "Next: Doubles the score of every star collected for 25s", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpDoubleScoreLvl") == 5){	//powerUpDoubleScoreLvl is maxed?...
						
						// At level 5 only the current line is drawn. There is no "Next" label.
						GUI.Label (new Rect(265 ,357, 500  , 200), "Maxed", guiStyle01);
						//Display current value.
						GUI.Label (new Rect(130 ,425,350  , 200), "Current: Doubles the score of every star collected for 25s", guiStyle02);
					}
				}//Leave if statement...
			}
		}
		//Power up 2
		if (itemsIconCollider.transform.position.x > -5.2f){	//If itemsIcon Collider is right of -5.2?...
			if (itemsIconCollider.transform.position.x < -4.8f){	//If itemsIcon Collider is left of -4.8?...
				//Check If player can see stats and card is not flipped...
				if (canShowStats == true && cardFlip == false){	//Able to show stats and card is not flipped?...
					//Checking for powerUpLvl magnet and displaying the appropriate stats.
					if (PlayerPrefs.GetInt ("powerUpMagnetLvl") == 1){	//powerUpLvl is 1 and will be upgraded to level 2?...
						
						// The Magnet prices here must match Update's Magnet tiers: 100, 750, 3000
						// and 12000.
						GUI.Label (new Rect(265 ,357, 500  , 200), "100", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Attracts all stars to you for 8s", guiStyle02);
						GUI.Label (new Rect(130 ,520, 350  , 200), "Next: Attracts all stars to you for 10s", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpMagnetLvl") == 2){	//powerUpLvl is 2 and will be upgraded to level 3?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "750", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Attracts all stars to you for 10s", guiStyle02);
						GUI.Label (new Rect(130 ,520, 350  , 200), "Next: Attracts all stars to you for 12s", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpMagnetLvl") == 3){	//powerUpLvl is 3 and will be upgraded to level 4?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "3000", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Attracts all stars to you for 12s", guiStyle02);
						GUI.Label (new Rect(130 ,520, 350  , 200), "Next: Attracts all stars to you for 14s", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpMagnetLvl") == 4){	//powerUpLvl is 4 and will be upgraded to level 5?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "12000", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Attracts all stars to you for 14s", guiStyle02);
						GUI.Label (new Rect(130 ,520, 350  , 200), "Next: Attracts all stars to you for 16s", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpMagnetLvl") == 5){	//powerUpLvl is maxed?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "Maxed", guiStyle01);
						//Display current value.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Attracts all stars to you for 16s", guiStyle02);
					}
				}//Leave if statement...
			}
		}
		//Power up 3
		if (itemsIconCollider.transform.position.x > -10.2f){	//If itemsIcon Collider is right of -10.2?...
			if (itemsIconCollider.transform.position.x < -9.8f){	//If itemsIcon Collider is left of -9.8?...
				//Check If player can see stats and card is not flipped...
				if (canShowStats == true && cardFlip == false){	//Able to show stats and card is not flipped?...
					//Checking for powerUpLvl speed boost and displaying the appropriate stats.
					if (PlayerPrefs.GetInt ("powerUpSpeedBoostLvl") == 1){	//powerUpLvl is 1 and will be upgraded to level 2?...
						
						// The Speed Boost prices here must match Update: 200, 1000, 7500 and
						// 17500.
						GUI.Label (new Rect(265 ,357, 500  , 200), "200", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Gives you a limited boost with a protective shield", guiStyle02);
						GUI.Label (new Rect(130 ,530, 350  , 200), "Next: Gives you a moderate boost with a protective shield", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpSpeedBoostLvl") == 2){	//powerUpLvl is 2 and will be upgraded to level 3?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "1000", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Gives you a moderate boost with a protective shield", guiStyle02);
						GUI.Label (new Rect(130 ,530, 350  , 200), "Next: Gives you a great boost with a protective shield", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpSpeedBoostLvl") == 3){	//powerUpLvl is 3 and will be upgraded to level 4?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "7500", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Gives you a great boost with a protective shield", guiStyle02);
						GUI.Label (new Rect(130 ,530, 350  , 200), "Next: Gives you a super boost with a protective shield", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpSpeedBoostLvl") == 4){	//powerUpLvl is 4 and will be upgraded to level 5?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "17500", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Gives you a super boost with a protective shield", guiStyle02);
						GUI.Label (new Rect(130 ,530, 350  , 200), "Next: Gives you an ULTRA boost with a protective shield", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpSpeedBoostLvl") == 5){	//powerUpLvl is maxed?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "Maxed", guiStyle01);
						//Display current value.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Gives you a ULTRA boost with a protective shield", guiStyle02);
					}
				}//Leave if statement...
			}
		}
		//Power up 4
		if (itemsIconCollider.transform.position.x > -15.2f){	//If itemsIcon Collider is right of -15.2?...
			if (itemsIconCollider.transform.position.x < -14.8f){	//If itemsIcon Collider is left of -14.8?...
				//Check If player can see stats and card is not flipped...
				if (canShowStats == true && cardFlip == false){	//Able to show stats and card is not flipped?...
					//Checking for powerUpLvl multiplier and displaying the appropriate stats.
					if (PlayerPrefs.GetInt ("powerUpScoreMultiplierLvl") == 1){	//powerUpLvl is 1 and will be upgraded to level 2?...
						
						// The Multiplier prices here must match Update: 500, 2500, 10000 and
						// 35000.
						GUI.Label (new Rect(265 ,357, 500  , 200), "500", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Each star collected gives you 1 point", guiStyle02);
						GUI.Label (new Rect(130 ,520, 350  , 200), "Next: Each star collected gives you 2 points", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpScoreMultiplierLvl") == 2){	//powerUpLvl is 2 and will be upgraded to level 3?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "2500", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Each star collected gives you 2 points", guiStyle02);
						GUI.Label (new Rect(130 ,520, 350  , 200), "Next: Each star collected gives you 3 points", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpScoreMultiplierLvl") == 3){	//powerUpLvl is 3 and will be upgraded to level 4?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "10000", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Each star collected gives you 3 points", guiStyle02);
						GUI.Label (new Rect(130 ,520, 350  , 200), "Next: Each star collected gives you 4 points", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpScoreMultiplierLvl") == 4){	//powerUpLvl is 4 and will be upgraded to level 5?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "35000", guiStyle01);
						//Display current and next upgrade values.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Each star collected gives you 4 points", guiStyle02);
						GUI.Label (new Rect(130 ,520, 350  , 200), "Next: Each star collected gives you 5 points", guiStyle02);
					}else if (PlayerPrefs.GetInt ("powerUpScoreMultiplierLvl") == 5){	//powerUpLvl is maxed?...
						
						GUI.Label (new Rect(265 ,357, 500  , 200), "Maxed", guiStyle01);
						//Display current value.
						GUI.Label (new Rect(130 ,425, 350  , 200), "Current: Each star collected gives you 5 points", guiStyle02);
					}
				}//Leave if statement...
			}
		}
		//Collectables
		if (itemsIconCollider.transform.position.x > -25.2f){	//If itemsIcon Collider is right of -25.2?...
			if (itemsIconCollider.transform.position.x < -24.8f){	//If itemsIcon Collider is left of -24.8?...
				//Check If player can see stats and card is not flipped...
				if (canShowStats == true && cardFlip == false){	//Able to show stats and card is not flipped?...
					//Display the collectible 'titles'.
					GUI.Label (new Rect(250 ,240, 500  , 200), "STAR", guiStyle01);
					if (PlayerPrefs.GetInt ("hasUnlockedCollectibleB") == 1)	//Player has unlocked collectible B?...	
						GUI.Label (new Rect(247 ,360, 500  , 200), "FOOD", guiStyle01);
					if (PlayerPrefs.GetInt ("hasUnlockedCollectibleC") == 1)	//Player has unlocked collectible C?...	
						GUI.Label (new Rect(250 ,480, 500  , 200), "PAW", guiStyle01);
					if (PlayerPrefs.GetInt ("hasUnlockedCollectibleD") == 1)	//Player has unlocked collectible D?...	
						GUI.Label (new Rect(250 ,600, 500  , 200), "ICON", guiStyle01);
					if (PlayerPrefs.GetInt ("hasUnlockedCollectibleE") == 1)	//Player has unlocked Cosmic?...	
						GUI.Label (new Rect(226 ,720, 500  , 200), "COSMIC", guiStyle01);
						
				}
			}
		}
		//Display effect stats when player has flipped open the card.
		if (cardFlip == true){	//Check if card has been flipped?...
			//Display 'congratulations' when player has unlocked a NORMAL effect.
			if (normalUnlockedEffectText == true){	//player just unlocked a normal effect
				GUI.Label (new Rect(123  ,425, 500  , 200), "CONGRATULATIONS", guiStyle01);
				GUI.Label (new Rect(130 ,560, 350  , 200), "You have just unlocked a new effect!", guiStyle02);
				
				GUI.Label (new Rect(130 ,670, 350  , 200), "Select it again to equip the effect!", guiStyle02);
				GUI.Label (new Rect(127 ,900, 350  , 200), "(Tap to continue)", guiStyle02);
			//Display 'congratulations' when player has unlocked a special effect. SPECIAL EFFECT 01
			}else if (specialUnlockedEffectText01 == true){	//player just unlocked special effect
				GUI.Label (new Rect(123  ,425, 500  , 200), "CONGRATULATIONS", guiStyle01);
				GUI.Label (new Rect(130 ,520, 350  , 200), "You have just unlocked a new effect!", guiStyle02);
				GUI.Label (new Rect(130 ,620, 350  , 200), "Unlock all effects in this row to obtain a unique ability!", guiStyle02);
				GUI.Label (new Rect(130 ,730, 350  , 200), "ROCKET BOOST: The game will reach max speed almost instantly.", guiStyleColoured);
				GUI.Label (new Rect(127 ,900, 350  , 200), "(Tap to continue)", guiStyle02);
			//Display 'congratulations' when player has unlocked a special effect. SPECIAL EFFECT 02
			}else if (specialUnlockedEffectText02 == true){	//player just unlocked special effect
				GUI.Label (new Rect(123  ,425, 500  , 200), "CONGRATULATIONS", guiStyle01);
				GUI.Label (new Rect(130 ,520, 350  , 200), "You have just unlocked a new effect!", guiStyle02);
				GUI.Label (new Rect(130 ,620, 350  , 200), "Unlock all effects in this row to obtain a unique ability!", guiStyle02);
				GUI.Label (new Rect(130 ,730, 350  , 200), "DISTORTED SPACE: Send Squiggle, Button and Squibbit to a distorted world!", guiStyleColoured);
				GUI.Label (new Rect(127 ,900, 350  , 200), "(Tap to continue)", guiStyle02);
			//Display 'congratulations' when player has unlocked a special effect. SPECIAL EFFECT 03
			}else if (specialUnlockedEffectText03 == true){	//player just unlocked special effect
				GUI.Label (new Rect(123  ,425, 500  , 200), "CONGRATULATIONS", guiStyle01);
				GUI.Label (new Rect(130 ,520, 350  , 200), "You have just unlocked a new effect!", guiStyle02);
				GUI.Label (new Rect(130 ,620, 350  , 200), "Unlock all effects in this row to obtain a unique ability!", guiStyle02);
				GUI.Label (new Rect(130 ,730, 350  , 200), "SUPERSONIC: Everything will be fast-forwarded by 1.5x. Activate this mode if you are brave enough!", guiStyleColoured);
				GUI.Label (new Rect(127 ,900, 350  , 200), "(Tap to continue)", guiStyle02);
			//Display 'congratulations' when player has unlocked a collectible.
			}else if (normalCollectiblesText == true){	//Player has just unlocked a bunch of collectibles?...
				GUI.Label (new Rect(123  ,425, 500  , 200), "CONGRATULATIONS", guiStyle01);
				GUI.Label (new Rect(130 ,540, 350  , 200), "You have just unlocked 2 new collectibles!", guiStyle02);
				
				GUI.Label (new Rect(130 ,640, 350  , 200), "Select them again to equip!", guiStyle02);
				GUI.Label (new Rect(127 ,900, 350  , 200), "(Tap to continue)", guiStyle02);
			}
		}
	}
	
	/// <summary>
	/// cardFlipScript calls this method when the card has turned, and it shows the animation
	/// chosen by the value stored at purchase time.
	/// </summary>
	public void CardHasBeenFlipped () {	//A CardHasBeenFlipped Function.
		if (PlayerPrefs.GetInt("sfx") == 1){	//SFX sound option is ON?...
			GetComponent<AudioSource>().PlayOneShot(unlockSFX, 2);	//SFX sound.
		}	
		// Setting this flag switches OnGUI from stats to the congratulations text.
		cardFlip = true;	//The card has been flipped open.
		//Check to activate which card to play the animation.
		if (cardFlipEffectNumber == 1)
			cardFlipPE01.SetActive(true);
		else if(cardFlipEffectNumber == 1.1f)
			cardFlipPE01B.SetActive(true);
		else if(cardFlipEffectNumber == 1.2f)
			cardFlipPE01C.SetActive(true);
		else if(cardFlipEffectNumber == 2)
			cardFlipPE02.SetActive(true);
		else if(cardFlipEffectNumber == 2.1f)
			cardFlipPE02B.SetActive(true);
		else if(cardFlipEffectNumber == 2.2f)
			cardFlipPE02C.SetActive(true);
		else if(cardFlipEffectNumber == 3)
			cardFlipPE03.SetActive(true);
		else if(cardFlipEffectNumber == 3.1f)
			cardFlipPE03B.SetActive(true);
		else if(cardFlipEffectNumber == 3.2f)
			cardFlipPE03C.SetActive(true);
		else if(cardFlipEffectNumber == 4)
			cardFlipPE04.SetActive(true);
		else if(cardFlipEffectNumber == 4.1f)
			cardFlipPE04B.SetActive(true);
		else if(cardFlipEffectNumber == 4.2f)
			cardFlipPE04C.SetActive(true);
		else if(cardFlipEffectNumber == 5)
			cardFlipPE05.SetActive(true);
		else if(cardFlipEffectNumber == 5.1f)
			cardFlipPE05B.SetActive(true);
		else if(cardFlipEffectNumber == 5.2f)
			cardFlipPE05C.SetActive(true);
		else if(cardFlipEffectNumber == 100){//Check if player has unlocked collectible B.
			// A collectible reveal turns on both objects of the pair.
			unlockedCollectible01b.SetActive(true);	//Display second sprite.
			unlockedCollectble02b.SetActive(true);	//Show collectible.
		}else if(cardFlipEffectNumber == 101){//Check if player has unlocked collectible C.
			unlockedCollectible01c.SetActive(true);	//Display second sprite.
			unlockedCollectble02c.SetActive(true);	//Show collectible.
		}else if(cardFlipEffectNumber == 102){//Check if player has unlocked collectible D.
			unlockedCollectible01d.SetActive(true);	//Display second sprite.
			unlockedCollectble02d.SetActive(true);	//Show collectible.
		}else if(cardFlipEffectNumber == 103){//Check if player has unlocked collectible E.
			unlockedCollectible01e.SetActive(true);	//Display second sprite.
			unlockedCollectble02e.SetActive(true);	//Show collectible.
		}
	}
	
	/// <summary>
	/// cardFlipScript calls this method when the card is tapped away, and it restores whichever
	/// page was locked by the purchase.
	/// </summary>
	public void CardHasBeenFlippedOver () {	//A CardHasBeenFlippedOver Function.

		if (PlayerPrefs.GetInt("sfx") == 1){	//SFX sound option is ON?...
			GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);	//SFX sound to indicate that we can play around with the Particle effects now.			
		}
		// Clearing these flags ends the card text in OnGUI. normalCollectiblesText is not cleared
		// here.
		cardFlip = false;	//The card is closed again.
		canShowStats = true;	//Player is allowed to see item's stats.
		normalUnlockedEffectText = false;	//Don't display congratulations text.
		specialUnlockedEffectText01 = false;	//Don't display congratulations text.
		specialUnlockedEffectText02 = false;	//Don't display congratulations text.
		specialUnlockedEffectText03 = false;	//Don't display congratulations text.
		// Values 100 to 103 mean a collectible was shown. Any other value, including 0, rebuilds
		// the effects page.
		if(cardFlipEffectNumber != 100 && cardFlipEffectNumber != 101 && cardFlipEffectNumber != 102 && cardFlipEffectNumber != 103)	//Check that player has not unlocked new collectibles?...
			CheckForUnlockPEPage();
		if(cardFlipEffectNumber ==100 || cardFlipEffectNumber ==101 || cardFlipEffectNumber ==102 || cardFlipEffectNumber ==103)	//Check that player HAS unlocked new collectibles?...
			CheckForUnlockCollectiblePage();
		//Turn off all animations.
		cardFlipPE01.SetActive(false);
		cardFlipPE01B.SetActive(false);
		cardFlipPE01C.SetActive(false);
		cardFlipPE02.SetActive(false);
		cardFlipPE02B.SetActive(false);
		cardFlipPE02C.SetActive(false);
		cardFlipPE03.SetActive(false);
		cardFlipPE03B.SetActive(false);
		cardFlipPE03C.SetActive(false);
		cardFlipPE04.SetActive(false);
		cardFlipPE04B.SetActive(false);
		cardFlipPE04C.SetActive(false);
		cardFlipPE05.SetActive(false);
		cardFlipPE05B.SetActive(false);
		cardFlipPE05C.SetActive(false);
		unlockedCollectible01b.SetActive(false);
		unlockedCollectble02b.SetActive(false);
		unlockedCollectible01c.SetActive(false);
		unlockedCollectble02c.SetActive(false);
		unlockedCollectible01d.SetActive(false);
		unlockedCollectble02d.SetActive(false);
		unlockedCollectible01e.SetActive(false);
		unlockedCollectble02e.SetActive(false);
	}
	
	public void CannotShowStats () {	
		canShowStats = false;	//Player is not allowed to see item's stats.
	}	
	
	public void CanShowStats () {	
		canShowStats = true;	//Player is allowed to see item's stats.
	}
	
	/// <summary>
	/// This rebuilds the effects page from the saved unlock flags. Each effect gets exactly one of
	/// its two objects: the select button if unlocked, otherwise the buy button.
	/// </summary>
	public void CheckForUnlockPEPage () {	//Check to see If player should unlock any item in the Particle Effect page.
		//Update the effects and change the 'PURCHASE' buttons to 'SELECT' buttons.
		//Always display selected sprites.
		selectedEffectBorderSpriteBlue.SetActive(true);
		selectedEffectBorderSpriteYellow.SetActive(true);
		selectedEffectBorderSpriteWhite.SetActive(true);
		//Blue effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE01") == 1)	//Particle effect 1 exist?...
			pe01.SetActive(true);	//Enable particle effect 1 button.
		else	//Otherwise show the buy button?...
			pe01BuyBtn.SetActive(true);	//Enable buy button for Blue effect.
		//Yellow effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE01B") == 1)	//Particle effect 1B exist?...
			pe01B.SetActive(true);	//Enable particle effect 1B button.
		else	//Otherwise show the buy button?...
			pe01BuyBtnB.SetActive(true);	//Enable buy button for Yellow effect.
		//White effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE01C") == 1)	//Particle effect 1C exist?...
			pe01C.SetActive(true);	//Enable particle effect 1C button.
		else	//Otherwise show the buy button?...
			pe01BuyBtnC.SetActive(true);	//Enable buy button for White effect.
		//Blue effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE02") == 1)	//Particle effect 2 exist?...
			pe02.SetActive(true);	//Enable particle effect 2 button.
		else	//Otherwise show the buy button?...
			pe02BuyBtn.SetActive(true);	//Enable buy button for Blue effect.
		//Yellow effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE02B") == 1)	//Particle effect 2B exist?...
			pe02B.SetActive(true);	//Enable particle effect 2B button.
		else	//Otherwise show the buy button?...
			pe02BuyBtnB.SetActive(true);	//Enable buy button for Yellow effect.
		//White effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE02C") == 1)	//Particle effect 2C exist?...
			pe02C.SetActive(true);	//Enable particle effect 2C button.
		else	//Otherwise show the buy button?...
			pe02BuyBtnC.SetActive(true);	//Enable buy button for White effect.
		//Blue effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE03") == 1)	//Particle effect 3 exist?...
			pe03.SetActive(true);	//Enable particle effect 3 button.
		else	//Otherwise show the buy button?...
			pe03BuyBtn.SetActive(true);	//Enable buy button for Blue effect.
		//Yellow effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE03B") == 1)	//Particle effect 3B exist?...
			pe03B.SetActive(true);	//Enable particle effect 3B button.
		else	//Otherwise show the buy button?...
			pe03BuyBtnB.SetActive(true);	//Enable buy button for Yellow effect.
		//White effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE03C") == 1)	//Particle effect 3C exist?...
			pe03C.SetActive(true);	//Enable particle effect 3C button.
		else	//Otherwise show the buy button?...
			pe03BuyBtnC.SetActive(true);	//Enable buy button for White effect.
		//Blue effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE04") == 1)	//Particle effect 4 exist?...
			pe04.SetActive(true);	//Enable particle effect 4 button.
		else	//Otherwise show the buy button?...
			pe04BuyBtn.SetActive(true);	//Enable buy button for Blue effect.
		//Yellow effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE04B") == 1)	//Particle effect 4B exist?...
			pe04B.SetActive(true);	//Enable particle effect 4B button.
		else	//Otherwise show the buy button?...
			pe04BuyBtnB.SetActive(true);	//Enable buy button for Yellow effect.
		//White effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE04C") == 1)	//Particle effect 4C exist?...
			pe04C.SetActive(true);	//Enable particle effect 4C button.
		else	//Otherwise show the buy button?...
			pe04BuyBtnC.SetActive(true);	//Enable buy button for White effect.
		//Blue effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE05") == 1)	//Particle effect 5 exist?...
			pe05.SetActive(true);	//Enable particle effect 5 button.
		else	//Otherwise show the buy button?...
			pe05BuyBtn.SetActive(true);	//Enable buy button for Blue effect.
		//Yellow effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE05B") == 1)	//Particle effect 5B exist?...
			pe05B.SetActive(true);	//Enable particle effect 5B button.
		else	//Otherwise show the buy button?...
			pe05BuyBtnB.SetActive(true);	//Enable buy button for Yellow effect.
		//White effect...
		if (PlayerPrefs.GetInt("hasUnlockedPE05C") == 1)	//Particle effect 5C exist?...
			pe05C.SetActive(true);	//Enable particle effect 5C button.
		else	//Otherwise show the buy button?...
			pe05BuyBtnC.SetActive(true);	//Enable buy button for White effect.
	}
	
	/// <summary>
	/// This hides every effect select button, buy button and border. A deactivated object's
	/// collider cannot be hit by the raycast, so the page cannot be used while the card is open.
	/// </summary>
	public void LockPEPage () {	//Forces the player to flip over the card if he/she bought a new particle effect 
		//(The page will be disabled for the player to enable any particle effect unless he opened the card).
		pe01.SetActive(false);	//disable particle effect 1 button.
		pe01B.SetActive(false);	//disable particle effect 1B button.
		pe01C.SetActive(false);	//disable particle effect 1C button.
		pe02.SetActive(false);	//disable particle effect 2 button.
		pe02B.SetActive(false);	//disable particle effect 2B button.
		pe02C.SetActive(false);	//disable particle effect 2C button.
		pe03.SetActive(false);	//disable particle effect 3 button.
		pe03B.SetActive(false);	//disable particle effect 3B button.
		pe03C.SetActive(false);	//disable particle effect 3C button.
		pe04.SetActive(false);	//disable particle effect 4 button.
		pe04B.SetActive(false);	//disable particle effect 4B button.
		pe04C.SetActive(false);	//disable particle effect 4C button.
		pe05.SetActive(false);	//disable particle effect 5 button.
		pe05B.SetActive(false);	//disable particle effect 5B button.
		pe05C.SetActive(false);	//disable particle effect 5C button.
		//Disable buy buttons.
		pe01BuyBtn.SetActive(false);	
		pe01BuyBtnB.SetActive(false);	
		pe01BuyBtnC.SetActive(false);	
		pe02BuyBtn.SetActive(false);	
		pe02BuyBtnB.SetActive(false);	
		pe02BuyBtnC.SetActive(false);	
		pe03BuyBtn.SetActive(false);	
		pe03BuyBtnB.SetActive(false);	
		pe03BuyBtnC.SetActive(false);	
		pe04BuyBtn.SetActive(false);	
		pe04BuyBtnB.SetActive(false);	
		pe04BuyBtnC.SetActive(false);	
		pe05BuyBtn.SetActive(false);	
		pe05BuyBtnB.SetActive(false);	
		pe05BuyBtnC.SetActive(false);	
		//Disable all 'SELECTED' borders.
		selectedEffectBorderSpriteBlue.SetActive(false);
		selectedEffectBorderSpriteYellow.SetActive(false);
		selectedEffectBorderSpriteWhite.SetActive(false);
	}
	
	/// <summary>
	/// This is the collectible counterpart of LockPEPage. It hides every collectible object, buy
	/// button and the border.
	/// </summary>
	public void LockCollectiblePage () {	//Forces the player to flip over the card if he/she bought a new Collectible
		//(The page will be disabled for the player to enable any collectible unless he opened the card).
		//Disable all collectibles.
		//Hide all borders.
		selectedEffectBorder.SetActive(false);
		// The default pair is hidden too, so nothing on the page can be hit.
		collectible01.SetActive(false);
		collectible02.SetActive(false);
		collectibleBBuyBtn.SetActive(false);
		collectible01b.SetActive(false);
		collectible02b.SetActive(false);
		collectibleCBuyBtn.SetActive(false);
		collectible01c.SetActive(false);
		collectible02c.SetActive(false);
		collectibleDBuyBtn.SetActive(false);
		collectible01d.SetActive(false);
		collectible02d.SetActive(false);
		collectibleEBuyBtn.SetActive(false);
		collectible01e.SetActive(false);
		collectible02e.SetActive(false);
	}
	
	/// <summary>
	/// This rebuilds the collectibles page from the saved unlock flags. The default pair is always
	/// shown.
	/// </summary>
	public void CheckForUnlockCollectiblePage () {	//Check to see If player should unlock any item in the Collectibles page.
		//Update the collectibles and change the 'PURCHASE' buttons to 'SELECT' buttons.
		//Always display border.
		selectedEffectBorder.SetActive(true);
		//Default collectibles.
		collectible01.SetActive(true);
		collectible02.SetActive(true);
		//If player has unlocked dog food collectable...
		if (PlayerPrefs.GetInt("hasUnlockedCollectibleB") == 1){	//Dog food collectible exist?...
			collectibleBBuyBtn.SetActive(false);	//Hide buy button.
			collectible01b.SetActive(true);	//Display unlocked collectible B? Dog Food?
			collectible02b.SetActive(true);	//Display unlocked collectible B? Dog Food?
		}else{	//Not unlocked yet?...
			collectibleBBuyBtn.SetActive(true);	//Display buy button.
			collectible01b.SetActive(false);	//Hide unlocked collectible B? Dog Food?
			collectible02b.SetActive(false);	//Hide unlocked collectible B? Dog Food?
		}
		//If player has unlocked Paw collectable...
		if (PlayerPrefs.GetInt("hasUnlockedCollectibleC") == 1){	//Paw collectible exist?...
			collectibleCBuyBtn.SetActive(false);	//Hide buy button.
			collectible01c.SetActive(true);	//Display unlocked collectible C? Paw?
			collectible02c.SetActive(true);	//Display unlocked collectible C? Paw?
		}else{	//Not unlocked yet?...
			collectibleCBuyBtn.SetActive(true);	//Display buy button.
			collectible01c.SetActive(false);	//Hide unlocked collectible C? Paw?
			collectible02c.SetActive(false);	//Hide unlocked collectible C? Paw?
		}
		//If player has unlocked Icon collectable...
		if (PlayerPrefs.GetInt("hasUnlockedCollectibleD") == 1){	//Icon collectible exist?...
			collectibleDBuyBtn.SetActive(false);	//Hide buy button.
			collectible01d.SetActive(true);	//Display unlocked collectible D? Icon?
			collectible02d.SetActive(true);	//Display unlocked collectible D? Icon?
		}else{	//Not unlocked yet?...
			collectibleDBuyBtn.SetActive(true);	//Display buy button.
			collectible01d.SetActive(false);	//Hide unlocked collectible D? Icon?
			collectible02d.SetActive(false);	//Hide unlocked collectible D? Icon?
		}
		//If player has unlocked Cosmic collectable...
		if (PlayerPrefs.GetInt("hasUnlockedCollectibleE") == 1){	//Cosmic collectible exist?...
			collectibleEBuyBtn.SetActive(false);	//Hide buy button.
			collectible01e.SetActive(true);	//Display unlocked collectible E? Cosmic?
			collectible02e.SetActive(true);	//Display unlocked collectible E? Cosmic?
		}else{	//Not unlocked yet?...
			collectibleEBuyBtn.SetActive(true);	//Display buy button.
			collectible01e.SetActive(false);	//Hide unlocked collectible E? Cosmic?
			collectible02e.SetActive(false);	//Hide unlocked collectible E? Cosmic?
		}
	}
	
	void LoadMenu () {	//Loads main menu.
		// The scene name must match a scene included in the build.
		Application.LoadLevelAsync ("MenuScene");	//Load this scene.
	}
	
	/// <summary>
	/// Transform.position returns a copy of the Vector3. The copy has to be changed and assigned
	/// back, because setting a component on the property itself does not compile.
	/// </summary>
	static void SetPositionX (Transform target, float value) {	//Changes only the X position of a transform.
		Vector3 position = target.position;
		position.x = value;
		target.position = position;
	}
	
	static void SetPositionY (Transform target, float value) {	//Changes only the Y position of a transform.
		Vector3 position = target.position;
		position.y = value;
		target.position = position;
	}
	
	static void SetPositionZ (Transform target, float value) {	//Changes only the Z position of a transform.
		Vector3 position = target.position;
		position.z = value;
		target.position = position;
	}
}
