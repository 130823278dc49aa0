/*
 * Moves a falling parent pickup whose child pickups report each catch through AddPointCounter. Its
 * drop speed follows the same game-time bands as the other falling objects. Speed-up multiplies it
 * by five and collects the whole group below y 2 through AddScorePowerUp01. A player contact after
 * exactly 24 counted children triggers DoubleScore, and reaching the bottom collider calls
 * AddScoreFromObstacles.
 */
using UnityEngine;

[System.Serializable]
public class powerUp01Script : MonoBehaviour {

	private GameObject gameController;
	private int pointCounter;
	
	private float gameTime;
	private float dropSpeed;
	private bool gameSpeedDoesNotChangeDueToTutorial;
	
	// Use this for initialization
	public void Start (){
		
		gameController = GameObject.Find("GameController");
		gameSpeedDoesNotChangeDueToTutorial = GameControllerScript.gameSpeedDoesNotChangeDueToTutorial;
		gameTime = GameControllerScript.gameTime;
		pointCounter = 0;
        dropSpeed = 4.5f;

        // For example, gameTime 15 gives 5 and 35 gives 6.5. In tutorial mode anything below 40
        // keeps 4.5.
        if ( gameSpeedDoesNotChangeDueToTutorial == false){
			if ( gameTime >= 10 && gameTime < 20 ){
				dropSpeed = 5f;
			}
			else if ( gameTime >= 20 && gameTime <= 30 ){
				dropSpeed = 5.5f;
			}
			else if ( gameTime >= 20 && gameTime <= 30 ){
				dropSpeed = 6f;
			}
			else if ( gameTime >= 30 && gameTime <= 40 ){
				dropSpeed = 6.5f;
			}
			else if ( gameTime >= 40 && gameTime <= 50 ){
				dropSpeed = 7f;
			}
			else if ( gameTime >= 50 && gameTime <= 60 ){
				dropSpeed = 7.5f;
			}
			else if ( gameTime >= 60 && gameTime <= 70 ){
				dropSpeed = 8f;
			}
			else if ( gameTime >= 70){
				dropSpeed = 8.5f;
			}
		}

		else if ( gameSpeedDoesNotChangeDueToTutorial == true){
			if ( gameTime >= 40 && gameTime <= 50 ){
				dropSpeed = 5f;
			}
			else if ( gameTime >= 50 && gameTime <= 60 ){
				dropSpeed = 5.5f;
			}
			else if ( gameTime >= 60 && gameTime <= 70 ){
				dropSpeed = 6f;
			}
			else if ( gameTime >= 70 && gameTime <= 80 ){
				dropSpeed = 6.5f;
			}
			else if ( gameTime >= 80 && gameTime <= 90 ){
				dropSpeed = 7f;
			}
			else if ( gameTime >= 90 && gameTime <= 100 ){
				dropSpeed = 7.5f;
			}
			else if ( gameTime >= 100 && gameTime <= 110 ){
				dropSpeed = 8f;
			}
			else if ( gameTime >= 110){
				dropSpeed = 8.5f;
			}
		}
		
	}
	
	// Update is called once per frame
	public void Update (){
		
		
		if ( GameControllerScript.gamePowerUpSpeedUp == true){
			transform.Translate(Vector3.down * dropSpeed * 5 * Time.deltaTime);
		}
		
		else{
			transform.Translate(Vector3.down * dropSpeed * Time.deltaTime);
		}
		
		if(this.transform.position.y < 2 && GameControllerScript.gamePowerUpSpeedUp == true){
			
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).AddScorePowerUp01();
			Destroy(this.gameObject);
			
		}
		
		// Pauses the game once for tutorial step 20. The counter moves to 21 so the test fails on
		// later frames, and with timeScale 0 all deltaTime motion stops until something outside
		// this class restores it.
		if ( this.transform.position.y < 5 && GameControllerScript.tutorialCounter == 20 && GameControllerScript.goBackHome != true){
			GameControllerScript.tutorialCounter = 21;
			Time.timeScale = 0;
		}
		
	}
	
	public virtual void AddPointCounter (){
		
		pointCounter = pointCounter+1;
		
	}
	
	// This function is called when the Collider other enters the trigger
	public void OnTriggerEnter(Collider collision){
		
		if ( collision.gameObject.tag == "player01" || collision.gameObject.tag == "player02" ) {
			
			// This is an exact check: at 23 counts the contact does nothing and the parent keeps
			// falling, and past 24 it never fires.
			if ( pointCounter == 24){
				
				( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).DoubleScore();
				Destroy(this.gameObject);
				
			}
		}

		if ( collision.gameObject.tag == "belowScreenCollider") {
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).AddScoreFromObstacles();
			Destroy(this.gameObject);
		}
		
	}
}
