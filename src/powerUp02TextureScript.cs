/*
 * Bobs the sprite: every half second ChangeDirection flips the flag, and Update moves the sprite
 * at 0.5 units per second, so each leg covers about 0.25 units. When directionIsUp is true, the
 * sprite moves down.
 */
using UnityEngine;

[System.Serializable]
public class powerUp02TextureScript : MonoBehaviour {
	
	private float changeDirectionTime;
	private bool directionIsUp;
	
	// Use this for initialization
	public void Start (){
		
		changeDirectionTime = 0;
		directionIsUp = true;
		
		InvokeRepeating("ChangeDirection", 0.5f, 0.5f);
	
	}
	
	// Update is called once per frame
	public void Update (){
		
		if ( directionIsUp == true ){
			transform.Translate(Vector3.down * 0.5f * Time.deltaTime);
		}
		else{
			transform.Translate(Vector3.up * 0.5f * Time.deltaTime);
		}
		
	}
	
	public virtual void ChangeDirection (){
		
		if ( directionIsUp == true ){
			directionIsUp = false;
		}
		else{
			directionIsUp = true;	
		}
		
	}
	
}
