/*
 * Spins the object about its z axis at 50 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class collectibleBAnimatinoScript : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		transform.Rotate(Vector3.forward * 50 * Time.deltaTime);
	}
}
