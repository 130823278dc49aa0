using UnityEngine;

[System.Serializable]
public class powerUp01ChildScript : MonoBehaviour {
	
	private GameObject gameController;
	private bool hasHitEitherPlayer;
	
	// Use this for initialization
	public void Start (){
		
		gameController = GameObject.Find("GameController");
		hasHitEitherPlayer = false;

	}
	
	// Update is called once per frame
	public void Update (){
		

	}
	
	// This function is called when the Collider other enters the trigger
	public void OnTriggerEnter(Collider collision){
		
		if ( collision.gameObject.tag == "player01" || collision.gameObject.tag == "player02" ) {
			// The flag stops a second player collider in the same frame from scoring twice before
			// Destroy runs.
			if ( hasHitEitherPlayer == false ){
			
				hasHitEitherPlayer = true;
				( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).AddScore();
				( (powerUp01Script) this.transform.parent.gameObject.GetComponent(typeof(powerUp01Script)) ).AddPointCounter();
				Destroy(this.gameObject);	
				
			}
			
		}

		// Protection layer catches score but do not advance the parent counter, so they do not
		// count toward the 24 needed.
		if ( collision.gameObject.tag == "protectionLayer" ) {
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).AddScore();
			Destroy(this.gameObject);
		}
		
	}
	
}
