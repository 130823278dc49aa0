/*
 * Blinks this object's renderer on and off, and removes the object once the tap tutorial state
 * changes.
 */
using UnityEngine;

[System.Serializable]
public class tapTutorialParticleEffectScript : MonoBehaviour {

	private GameObject gameController;

	
	public virtual void Start () {
		gameController = GameObject.Find ("GameController");
		GetComponent<Renderer>().enabled = true;
		// The renderer toggles every 0.05 seconds, so one full on-off cycle takes 0.1 seconds.
		InvokeRepeating("FadeTexture", 0.05f, 0.05f);
	}
	
	public virtual void Update () {
		// The object survives only while tapTutorialCounter is exactly 1 and Time.timeScale is not
		// 1.
		if(GameControllerScript.tapTutorialCounter != 1 || Time.timeScale == 1)
		Destroy(gameObject);
	}
	
	public virtual void FadeTexture () {
		if(GetComponent<Renderer>().enabled == true)
		GetComponent<Renderer>().enabled = false;
		else GetComponent<Renderer>().enabled = true;
	}
}
