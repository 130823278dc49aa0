using UnityEngine;

[System.Serializable]
public class powerUp03ChildScript : MonoBehaviour {
	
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
			// The flag blocks double scoring from two player colliders entering before Destroy
			// takes effect.
			if ( hasHitEitherPlayer == false ){
			
				hasHitEitherPlayer = true;
				( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).AddScore();
				( (powerUp03Script) this.transform.parent.gameObject.GetComponent(typeof(powerUp03Script)) ).AddPointCounter();
				Destroy(this.gameObject);	
				
			}
			
		}
		
		if ( collision.gameObject.tag == "protectionLayer" ) {
			( (GameControllerScript) gameController.GetComponent(typeof(GameControllerScript)) ).AddScore();
			Destroy(this.gameObject);
		}
		
	}
	
}
