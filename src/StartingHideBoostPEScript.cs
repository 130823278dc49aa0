/*
 * When the stored gameMode preference is anything other than 1, moves this object to z 50 once at
 * start.
 */
using UnityEngine;

[System.Serializable]
public class startingHideBoostPEScript : MonoBehaviour {

	
	public virtual void Start () {
		if(PlayerPrefs.GetInt("gameMode") != 1)
		{
			Vector3 position = transform.position;
			position.z = 50;
			transform.position = position;
		}
	}
}
