/*
 * Removes this object on the first frame where Time.timeScale is not 0.
 */
using UnityEngine;

[System.Serializable]
public class tutorialPic03Script : MonoBehaviour {

	
	public virtual void Start () {
	}
	
	public virtual void Update () {	
		if(Time.timeScale != 0)
			Destroy(gameObject);
	}
}
