/*
 * Eight seconds after Start, FadeOut sets the flag, and from then on each frame lowers the
 * sprite's alpha by 0.01, so a fully opaque sprite reaches zero in about 100 frames.
 */
using UnityEngine;

[System.Serializable]
public class protectionLayerSpriteScript : MonoBehaviour
{
	private bool canFadeOut;

	public virtual void Start()
	{
		canFadeOut = false;
		Invoke("FadeOut", 8);
	}

	public virtual void Update()
	{
		if ((canFadeOut))
		{
			//access the color component and its alpha channel
			Color color = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color;
			color.a -= 0.01f;
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color = color;
		}
	}

	public virtual void FadeOut()
	{
		canFadeOut = true;
	}
}
