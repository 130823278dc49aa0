/*
 * Starts the renderer's material fully transparent, then ramps its alpha up and down between 0 and
 * 1 at fadeTime per second. The direction reverses whenever a bound is reached.
 */
using UnityEngine;

[System.Serializable]
public class fadingBGScript : MonoBehaviour {

	public Renderer rend;
	private bool canFadeIn;
	public float fadeTime;

	// Use this for initialization
	public void Start () {
		rend = GetComponent<Renderer>();
		Color startColor = rend.material.color;
		startColor.a = 0;
		rend.material.color = startColor;
		canFadeIn = true;
	}
	
	// Update is called once per frame
	public void Update () {
		// Alpha can pass 0 or 1 by one frame's step before the direction flips.
		if (rend.material.color.a >= 1)
			canFadeIn = false;
		else if (rend.material.color.a <= 0)
			canFadeIn = true;
		if(canFadeIn){
			Color fadeInColor = rend.material.color;
			fadeInColor.a = rend.material.color.a + fadeTime * Time.deltaTime;
			rend.material.color = fadeInColor;
		}else{
			Color fadeOutColor = rend.material.color;
			fadeOutColor.a = rend.material.color.a - fadeTime * Time.deltaTime;
			rend.material.color = fadeOutColor;
		}
	}
}
