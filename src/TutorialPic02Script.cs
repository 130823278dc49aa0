/*
 * Removes this object on the first frame where tutorialCounter is not 7.
 */
using UnityEngine;

[System.Serializable]
public class tutorialPic02Script : MonoBehaviour {

	
	public virtual void Start () {
	}
	
	public virtual void Update () {	
		if(GameControllerScript.tutorialCounter != 7)
			Destroy(gameObject);
	}
}
