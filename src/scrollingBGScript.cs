/*
 * Scrolls the background down at scrollSpeed, five times faster under the speed-up power-up, and
 * jumps it back to y 11 once it reaches -8.9, so it loops.
 */
using UnityEngine;

[System.Serializable]
public class scrollingBGScript : MonoBehaviour
{
	public float scrollSpeed;

	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
		if ((GameControllerScript.gamePowerUpSpeedUp)) 
		{
			transform.Translate(new Vector3(0, 0 - (scrollSpeed * 5), 0) * Time.deltaTime);
		}
		else
		{
			transform.Translate(new Vector3(0, 0 - scrollSpeed, 0) * Time.deltaTime);
		}

		if (((transform.position.y) <= -8.9f))
		{
			var position = transform.position;
			position.y = 11;
			transform.position = position;
		}
	}
}
