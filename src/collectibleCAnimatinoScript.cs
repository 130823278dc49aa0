/*
 * Pulses the object's x and y scale between about 0.5 and 0.7, stepping 0.01 each frame, with the
 * two flags holding the direction from one frame to the next.
 */
using UnityEngine;

[System.Serializable]
public class collectibleCAnimatinoScript : MonoBehaviour
{
	private bool canIncreaseSize;
	private bool canDecreaseSize;

	public virtual void Start()
	{
		canIncreaseSize = true;
		canDecreaseSize = false;
	}

	public virtual void Update()
	{
		// Between the bounds neither flag changes, so the last direction carries on.
		if ((transform.localScale.y <= 0.5f)) 
		{
			canIncreaseSize = true;
			canDecreaseSize = false;
		}
		else if ((transform.localScale.y >= 0.7f))
		{
			canDecreaseSize = true;
			canIncreaseSize = false;
		}
		
		if ((canIncreaseSize) == true) 
		{
			transform.localScale = transform.localScale + new Vector3(0.01f, 0.01f, 0);
		}
		else if ((canDecreaseSize) == true)
		{
			transform.localScale = transform.localScale + new Vector3(-0.01f, -0.01f, 0);
		}
	}
}
