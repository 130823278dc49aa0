/*
 * Removes this object on the first frame where tutorialCounter is not 2.
 */
using UnityEngine;

[System.Serializable]
public class tutorialPic01Script : MonoBehaviour {

	
	public virtual void Start () {
	}
	
	public virtual void Update () {	
		if(GameControllerScript.tutorialCounter != 2)
			Destroy(gameObject);
	}
}
