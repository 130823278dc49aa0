/*
 * At start, unless the stored gameMode is 1, moves this object to the x-y origin, keeping its z,
 * and then shifts each direct child.
 */
using UnityEngine;

[System.Serializable]
public class startingLifeBoostPEScript : MonoBehaviour {

	
	public virtual void Start () {
		if(PlayerPrefs.GetInt("gameMode") != 1)
		{
			Vector3 position = transform.position;
			position.x = 0;
			transform.position = position;
			position = transform.position;
			position.y = 0;
			transform.position = position;
			
			// The children have already moved with the parent, so the +1.3 x and -1 y world
			// offsets are added on top; a child at the parent's origin ends at (1.3, -1).
			foreach(Transform t in transform)
			{
				Vector3 childPosition = t.position;
				childPosition.x = t.position.x + 1.3f;
				t.position = childPosition;
				childPosition = t.position;
				childPosition.y = t.position.y - 1;
				t.position = childPosition;
			}
		}
	}
}
