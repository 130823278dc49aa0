/*
 * Scrolls this object's texture vertically forever, using an offset of elapsed game time times
 * scrollSpeed, which defaults to 0.5.
 */
using UnityEngine;

[System.Serializable]
public class bgOverlayScript : MonoBehaviour
{
	public float scrollSpeed;
	public Renderer rend;
	
	public bgOverlayScript()
	{
		scrollSpeed = 0.5f;
	}
	
	public virtual void  Start ()
	{
		rend = GetComponent<Renderer>();
	}
	
	public virtual void  Update ()
	{
		float offset;

		offset = Time.time * scrollSpeed;

		rend.material.SetTextureOffset("_MainTex", new Vector2(0,-offset));
	}
}
