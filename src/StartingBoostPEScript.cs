/*
 * Five seconds after the object starts, tells the game controller to turn off star cash and then
 * moves this object to z 50.
 */
using UnityEngine;

[System.Serializable]
public class startingBoostPEScript : MonoBehaviour {

	public GameObject gameController;

	
	public virtual void Start () {
		Invoke("HidePE", 5);
	}
	
	public virtual void Update () {
		
	}
	
	public virtual void HidePE () {
		gameController.GetComponent<GameControllerScript>().TurnOffStarCash();
		Vector3 position = transform.position;
		position.z = 50;
		transform.position = position;
	}
}
