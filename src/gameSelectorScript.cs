/*
 * Once CanIncreaseSize is called, grows the object by 8 units per second on each axis until it
 * reaches 1.1, then snaps it to exactly 1.1, stops and may activate the classic achievement
 * sprite; Reset shrinks it to 0.01 and resets that sprite.
 */
using System;
using UnityEngine;

[Serializable]
public class gameSelectorScript : MonoBehaviour
{
	private bool canIncreaseSize;

	public GameObject achievementClassicSprite;

	public virtual void Start()
	{
		canIncreaseSize = false;
	}

	public virtual void Update()
	{
		if (canIncreaseSize)
			if (!(transform.localScale.y >= 1.1f))
			{
				transform.localScale = transform.localScale + new Vector3(8, 8, 8) * Time.deltaTime;
				return;
			}
		if (canIncreaseSize)
			if (!(transform.localScale.x <= 1.1f))
			{
				canIncreaseSize = false;
				transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
				// GetInt returns 0 for an unset key, so the sprite appears until tutorialGiveLife
				// has been stored as 1.
				if (PlayerPrefs.GetInt("tutorialGiveLife") != 1)
				{
					achievementClassicSprite.SetActive(true);
					((achievementClassicSpriteScript) achievementClassicSprite.GetComponent(typeof(achievementClassicSpriteScript))).Active();
				}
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
		((achievementClassicSpriteScript) achievementClassicSprite.GetComponent(typeof(achievementClassicSpriteScript))).Reset();
	}
}
