/*
 * Falling parent pickup whose children report catches through AddPointCounter. A player contact
 * after exactly 42 of them calls SpeedUpTime. Drop speed comes from the controller's game time at
 * spawn. During speed-up the object falls five times faster and is collected below y 0 through
 * AddScorePowerUp02, while the bottom collider calls AddScoreFromObstacles.
 */
using UnityEngine;

[System.Serializable]
public class powerUp02Script : MonoBehaviour {
	
	private GameObject gameController;
	public GameObject protectionLayer;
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
        // Base speed when no band matches. In normal mode 25 gives 5.5, and in tutorial mode 85
        // gives 7.
        dropSpeed = 4.5f;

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
		
		// The auto-collection threshold is y 0, lower than the y 2 used by powerUp01Script, so
		// this group falls further before it is scored.
		if(this.transform.position.y < 0 && GameControllerScript.gamePowerUpSpeedUp == true){
			
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).AddScorePowerUp02();
			Destroy(this.gameObject);
			
		}
		
	}
	
	public virtual void AddPointCounter (){
		
		// Called by each child on its first player hit.
		pointCounter = pointCounter+1;
		
	}
	
	// This function is called when the Collider other enters the trigger
	public void OnTriggerEnter(Collider collision){
		
		if ( collision.gameObject.tag == "player01" || collision.gameObject.tag == "player02" ) {
			
			// This is an exact count check: the contact does nothing until 42 children have
			// reported, and the object keeps falling otherwise.
			if ( pointCounter == 42){
				
				( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).SpeedUpTime();
				Destroy(this.gameObject);
				
			}
		}

		if ( collision.gameObject.tag == "belowScreenCollider") {
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).AddScoreFromObstacles();
			Destroy(this.gameObject);
		}
		
	}
	
}
