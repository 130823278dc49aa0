/*
 * Moves the object along its local right at 4 units per second until x reaches 2, then pins x
 * there every frame.
 */
using UnityEngine;

[System.Serializable]
public class blackHoleToRightScript : MonoBehaviour
{
	public blackHoleToRightScript()
	{
	}
	
	public virtual void  Start ()
	{
	}
	
	public virtual void  Update ()
	{
		
		if(!(transform.position.x >= 2))
		{
			transform.Translate(Vector3.right * 4 * Time.deltaTime);
		}
		else
		{
			Vector3 position = transform.position;
			position.x = 2;
			transform.position = position;
		}
	}
}
