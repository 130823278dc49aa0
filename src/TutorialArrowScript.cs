/*
 * Sets the arrow's z scale once at start, and removes the arrow as soon as the tap tutorial
 * counter is no longer 1.
 */
using UnityEngine;

[System.Serializable]
public class tutorialArrowScript : MonoBehaviour {

	private GameObject gameController;

	
	public virtual void Start () {
		gameController = GameObject.Find ("GameController");
		// Either test alone flips z scale to -1: at (0, -3) neither holds and the scale stays, at
		// (0, -2) it flips.
		if (transform.position.y >= -2.5f || transform.position.x >= 0.5f)
		{
			transform.localScale = new Vector3(1, 1, -1);
		}
	}
	
	public virtual void Update () {
		if(GameControllerScript.tapTutorialCounter != 1)
		Destroy(gameObject);
	}
}
