/*
 * Moves a falling pickup that scores on reaching Player02 and ends the game on touching player01.
 * Start turns a one-time copy of the controller's game time and tutorial flag into a fixed drop
 * speed. Update moves the pickup down, five times faster during speed-up, and under the magnet
 * pulls it toward Player02 once it is below y 1. Every collection path calls AddScore and may
 * spawn a particle prefab.
 */
using UnityEngine;

[System.Serializable]
public class obstacle02Script : MonoBehaviour {
	
	/// <summary>
	/// Looked up by name in Start. Every score and game-over call goes through its
	/// GameControllerScript component, so the scene needs an object named GameController that
	/// carries that component.
	/// </summary>
	private GameObject gameController;
	private GameObject player02;
	
	public GameObject yellowStarParticleEffect;
	public GameObject x2YellowStarParticleEffect;
	
	/// <summary>
	/// These are copies of the controller's statics taken once in Start, so later changes on the
	/// controller do not reach an object that has already spawned.
	/// </summary>
	private float gameTime;
	private float dropSpeed;
	private bool gameSpeedDoesNotChangeDueToTutorial;
	private bool spawnx2Effect;
	
	// Use this for initialization
	public void Start (){
		
		gameController = GameObject.Find("GameController");
		player02 = GameObject.Find("Player02");
		gameSpeedDoesNotChangeDueToTutorial = GameControllerScript.gameSpeedDoesNotChangeDueToTutorial;
		gameTime = GameControllerScript.gameTime;
		spawnx2Effect = GameControllerScript.spawnx2Effect;
        // Base speed, kept when no band below matches, for example gameTime 5 in normal mode or
        // gameTime 30 in tutorial mode.
        dropSpeed = 4.5f;

        // The first band whose inclusive range holds gameTime wins, so 25 gives 5.5, 30 still
        // gives 5.5 and 35 gives 6.5. Above 70 the speed stays at 8.5.
        if (gameSpeedDoesNotChangeDueToTutorial == false)
        {
            if (gameTime >= 10 && gameTime < 20)
            {
                dropSpeed = 5f;
            }
            else if (gameTime >= 20 && gameTime <= 30)
            {
                dropSpeed = 5.5f;
            }
            else if (gameTime >= 20 && gameTime <= 30)
            {
                dropSpeed = 6f;
            }
            else if (gameTime >= 30 && gameTime <= 40)
            {
                dropSpeed = 6.5f;
            }
            else if (gameTime >= 40 && gameTime <= 50)
            {
                dropSpeed = 7f;
            }
            else if (gameTime >= 50 && gameTime <= 60)
            {
                dropSpeed = 7.5f;
            }
            else if (gameTime >= 60 && gameTime <= 70)
            {
                dropSpeed = 8f;
            }
            else if (gameTime >= 70)
            {
                dropSpeed = 8.5f;
            }
        }

        else if (gameSpeedDoesNotChangeDueToTutorial)
        {
            if (gameTime >= 40 && gameTime <= 50)
            {
                dropSpeed = 5f;
            }
            else if (gameTime >= 50 && gameTime <= 60)
            {
                dropSpeed = 5.5f;
            }
            else if (gameTime >= 60 && gameTime <= 70)
            {
                dropSpeed = 6f;
            }
            else if (gameTime >= 70 && gameTime <= 80)
            {
                dropSpeed = 6.5f;
            }
            else if (gameTime >= 80 && gameTime <= 90)
            {
                dropSpeed = 7f;
            }
            else if (gameTime >= 90 && gameTime <= 100)
            {
                dropSpeed = 7.5f;
            }
            else if (gameTime >= 100 && gameTime <= 110)
            {
                dropSpeed = 8f;
            }
            else if (gameTime >= 110)
            {
                dropSpeed = 8.5f;
            }
        }
		
	}
	
	// Update is called once per frame
	public void Update (){
		
		
		// Speed-up is tested first under the magnet, so it overrides the pull and the object falls
		// at five times dropSpeed, for example 4.5 becomes 22.5 units per second.
		if (GameControllerScript.gamePowerUpMagnet == true) {
			
			if( GameControllerScript.gamePowerUpSpeedUp == true){
				transform.Translate(Vector3.down * dropSpeed * 5 * Time.deltaTime);
			}
			
			else if ( GameControllerScript.gamePowerUpSpeedUp == true ){
				if(this.transform.position.y < 1){
					this.transform.position = Vector3.MoveTowards(this.transform.position, player02.transform.position, 30 * Time.deltaTime);
					this.transform.Rotate(-Vector3.forward * 100);
				}
				else{
					transform.Translate(Vector3.down * dropSpeed * Time.deltaTime);
				}
			}
			
			else if ( GameControllerScript.gamePowerUpSpeedUp != true ){
				if(this.transform.position.y < 1){
					this.transform.position = Vector3.MoveTowards(this.transform.position, player02.transform.position, 15 * Time.deltaTime);
					this.transform.Rotate(-Vector3.forward * 100);
				}
				else{
					transform.Translate(Vector3.down * dropSpeed * Time.deltaTime);
				}
			}
			
			else{
				transform.Translate(Vector3.down * dropSpeed * Time.deltaTime);
			}
			
		}
		
		else if (GameControllerScript.gamePowerUpMagnet != true){

			if( GameControllerScript.gamePowerUpSpeedUp == true){
				transform.Translate(Vector3.down * dropSpeed * 5 * Time.deltaTime);
			}
			
			else{
				transform.Translate(Vector3.down * dropSpeed * Time.deltaTime);
			}
			
		}
		
		// These are exact float comparisons, so only an object standing at exactly x -2 or 2 skips
		// this scoring line and keeps falling toward the y -4 check.
		if ( gameObject.transform.position.x != -2 ){
			
			if ( gameObject.transform.position.x != 2 ){
			
				if(this.transform.position.y < -1.8f){
			
					( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).AddScore();
			
					// The effect appears only when the stored qualitySetting is 1, and
					// spawnx2Effect picks the prefab. With any other setting the score still
					// counts.
					if ( spawnx2Effect == false && PlayerPrefs.GetInt("qualitySetting") == 1 ){
						Instantiate(yellowStarParticleEffect, new Vector3(this.transform.position.x, this.transform.position.y, yellowStarParticleEffect.transform.position.z), Quaternion.identity);
					}
			
					else if ( spawnx2Effect == true && PlayerPrefs.GetInt("qualitySetting") == 1 ){
						Instantiate(x2YellowStarParticleEffect, new Vector3(this.transform.position.x, this.transform.position.y, x2YellowStarParticleEffect.transform.position.z), Quaternion.identity);
					}
			
					Destroy(this.gameObject);
		
				}
						
			}
			
		}
		
		// Needs y below -4 with speed-up and goBackHome both off. The object is pushed to z -8,
		// then the two game-over calls run in order. Nothing here destroys it, so the calls repeat
		// on later frames while the conditions hold.
		if((this.transform.position.y < -4 && GameControllerScript.gamePowerUpSpeedUp != true) && (GameControllerScript.goBackHome != true) ){
		
			this.gameObject.transform.position = this.gameObject.transform.position = new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y,-8);
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).GameOverByMissingStar();
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).GameOver();
			
		}
		
		else if(this.transform.position.y < 0 && GameControllerScript.gamePowerUpSpeedUp == true){
	
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).AddScore();
			
			if ( spawnx2Effect == false && PlayerPrefs.GetInt("qualitySetting") == 1 ){
				Instantiate(yellowStarParticleEffect, new Vector3(this.transform.position.x, this.transform.position.y, yellowStarParticleEffect.transform.position.z), Quaternion.identity);
			}
			
			else if ( spawnx2Effect == true && PlayerPrefs.GetInt("qualitySetting") == 1 ){
				Instantiate(x2YellowStarParticleEffect, new Vector3(this.transform.position.x, this.transform.position.y, x2YellowStarParticleEffect.transform.position.z), Quaternion.identity);
			}
			
			Destroy(this.gameObject);
		
		}
		
	}
	
	// This function is called when the Collider other enters the trigger
	public void OnTriggerEnter(Collider collision){
		
		
		// Destroy is deferred to the end of the frame, so the position read afterwards for the
		// effect is still this object's.
		if ( collision.gameObject.tag == "player02" || collision.gameObject.tag =="protectionLayer") {
			
			Destroy(this.gameObject);
			
			if ( spawnx2Effect == false && PlayerPrefs.GetInt("qualitySetting") == 1 ){
				Instantiate(yellowStarParticleEffect, new Vector3(this.transform.position.x, this.transform.position.y, yellowStarParticleEffect.transform.position.z), Quaternion.identity);
			}
			
			else if ( spawnx2Effect == true && PlayerPrefs.GetInt("qualitySetting") == 1 ){
				Instantiate(x2YellowStarParticleEffect, new Vector3(this.transform.position.x, this.transform.position.y, x2YellowStarParticleEffect.transform.position.z), Quaternion.identity);
			}
			
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).AddScore();
		}
		
		
		// Each grandchild of Player01 must carry playerSpriteScript, since the cast is used
		// unchecked. Each is marked lost and moved to z -8 before the game-over calls, and this
		// object is not destroyed.
		if ( collision.gameObject.tag == "player01" && GameControllerScript.goBackHome != true) {
			
			foreach (Transform child in GameObject.Find("Player01").transform){
				
                foreach (Transform grandChild in child.transform){
					
					( ( playerSpriteScript ) grandChild.GetComponent(typeof(playerSpriteScript)) ).HasLost();
					
					grandChild.transform.position = grandChild.transform.position = new Vector3(grandChild.transform.position.x, grandChild.transform.position.y,-8);
					
				}
				
			}
			
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).GameOverByWrongColor();
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).GameOver();
			
		}

        // Leaving through the bottom collider removes the object with neither a score nor a game
        // over.
        if (collision.gameObject.tag == "belowScreenCollider")
        {
			Destroy(this.gameObject);
		}
		
	}
	
}
