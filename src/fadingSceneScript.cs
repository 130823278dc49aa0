/*
 * Covers the screen with a black-tinted texture whose alpha follows a countdown: FadeIn takes it
 * from opaque to clear, and FadeOut does the reverse. Start sets a one-second fade and fades in.
 */
using System;
using UnityEngine;

[Serializable]
public class fadingSceneScript : MonoBehaviour
{
	public Texture2D blackScreen;

	public float fadeTime;

	private bool fadeIn;

	private Color color;

	private float timer;

	public virtual void Start()
	{
		fadeTime = 1;
		timer = 0;
		fadeIn = true;
		color = Color.black;
		FadeIn();
	}

	public virtual void Update()
	{
		timer -= Time.deltaTime;
		if (!(timer > 0))
		{
			timer = 0;
		}
	}

	public virtual void OnGUI()
	{
		if (fadeIn)
		{
			// With 0.25 s of a 1 s fade left, alpha is 0.25, or 0.75 when fading out.
			color.a = timer / fadeTime;
		}
		else
		{
			color.a = 1 - timer / fadeTime;
		}
		GUI.color = color;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackScreen);
	}

	public virtual void FadeIn()
	{
		timer = fadeTime;
		fadeIn = true;
	}

	public virtual void FadeOut()
	{
		timer = fadeTime;
		fadeIn = false;
	}
}
