/*
 * Once CanIncreaseSize is called, grows the object by 8 units per second on each axis until its y
 * scale reaches 0.9, then snaps it to exactly 0.9 and stops; Reset shrinks it to 0.01 and halts
 * growth.
 */
using System;
using UnityEngine;

[Serializable]
public class gameModeInfoSheetScript : MonoBehaviour
{
	private bool canIncreaseSize;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (canIncreaseSize)
			if (!(transform.localScale.y >= 0.9f))
			{
				transform.localScale = transform.localScale + new Vector3(8, 8, 8) * Time.deltaTime;
				return;
			}
		if (canIncreaseSize)
			if (!(transform.localScale.y < 0.9f))
			{
				canIncreaseSize = false;
				transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
			}
	}

	public virtual void CanIncreaseSize()
	{
		canIncreaseSize = true;
	}

	public virtual void Reset()
	{
		canIncreaseSize = false;
		transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
	}
}
