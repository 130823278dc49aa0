/*
 * Once MoveUp is called, lifts the object at one unit per second until it passes y -0.5. Eight
 * seconds later MoveDown brings it back to the height recorded in Start.
 */
using UnityEngine;

[System.Serializable]
public class particleEffect05Script : MonoBehaviour {
	
	private bool canMoveUp;
	private bool canMoveDown;
	private float originalYPos;
	
	// Use this for initialization
	public void Start (){
		
		canMoveUp = false;
		canMoveDown = false;
		originalYPos = this.transform.position.y;

	}
	
	// Update is called once per frame
	public void Update (){
		
		if ( canMoveUp == true && canMoveDown == false ){
			if (this.transform.position.y <= -0.5f){
				this.transform.position = this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y + Time.deltaTime, this.transform.position.z);
			}
		}
		
		else if ( canMoveUp == false && canMoveDown == true ){
			// Each step subtracts a whole frame's deltaTime, so the descent can stop slightly
			// below originalYPos rather than exactly on it.
			if (this.transform.position.y > originalYPos){
				this.transform.position = this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y - Time.deltaTime, this.transform.position.z);
			}
		}
		
	}
	
	public virtual void MoveUp (){
		
		canMoveUp = true;
		canMoveDown = false;
		Invoke("MoveDown", 8);
		
	}
	
	public virtual void MoveDown (){
		
		canMoveUp = false;
		canMoveDown = true;
		
	}
	
}
