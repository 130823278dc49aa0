/*
 * After MoveUp, raises the object at one unit per second until it passes y 0. Eight seconds later
 * it is lowered at the same rate back to the height it had at Start.
 */
using UnityEngine;

[System.Serializable]
public class particleEffect05CScript : MonoBehaviour {
	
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
			if (this.transform.position.y <= 0){
				this.transform.position = this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y + Time.deltaTime, this.transform.position.z);
			}
		}
		
		else if ( canMoveUp == false && canMoveDown == true ){
			if (this.transform.position.y > originalYPos){
				this.transform.position = this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y - Time.deltaTime, this.transform.position.z);
			}
		}
		
	}
	
	public virtual void MoveUp (){
		
		canMoveUp = true;
		canMoveDown = false;
		// Invoke goes by method name. A second MoveUp schedules another MoveDown without
		// cancelling the first, so descent can begin less than 8 seconds after the latest call.
		Invoke("MoveDown", 8);
		
	}
	
	public virtual void MoveDown (){
		
		canMoveUp = false;
		canMoveDown = true;
		
	}
	
	
}
