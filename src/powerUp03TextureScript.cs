/*
 * Pulses the object's scale: Update grows or shrinks all three axes by 0.5 a second, and
 * ChangeDirection, repeated every half second from Start, flips the direction.
 */
using UnityEngine;

[System.Serializable]
public class powerUp03TextureScript : MonoBehaviour
{
	private float changeSizeTime;
	private bool sizeIsGrowing;

	public virtual void Start()
	{
		changeSizeTime = 0;
		sizeIsGrowing = true;

		// The first flip comes after half a second of growth, so each swing changes scale by about
		// 0.25 and the object returns near its start every second.
		InvokeRepeating("ChangeDirection", 0.5f, 0.5f);
	}

	public virtual void Update()
	{
		//change direction of powerUp03
		if ((sizeIsGrowing)) 
		{
			transform.localScale = transform.localScale + new Vector3(0.5f * Time.deltaTime, 
			                                                          0.5f * Time.deltaTime, 
			                                                          0.5f * Time.deltaTime);
		}
		else
		{
			transform.localScale = transform.localScale - new Vector3(0.5f * Time.deltaTime, 
			                                                          0.5f * Time.deltaTime, 
			                                                          0.5f * Time.deltaTime);
		}
	}

	public virtual void  ChangeDirection()
	{
		if ((sizeIsGrowing)) 
		{
			sizeIsGrowing = false;
		}
		else
		{
			sizeIsGrowing = true;
		}
	}
}
