/*
 * Spins the object about the negative z axis at 500 degrees per second, independent of frame rate.
 */
using UnityEngine;

[System.Serializable]
public class blackHoleSpinScript : MonoBehaviour
{
	public blackHoleSpinScript()
	{
	}
	
	public virtual void  Start ()
	{
	}
	
	public virtual void  Update ()
	{
		transform.Rotate((-Vector3.forward) * 500 * Time.deltaTime);
	}
}
