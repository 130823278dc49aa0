using UnityEngine;

[System.Serializable]
public class powerUp01TextureScript : MonoBehaviour {
	
	// Use this for initialization
	public void Start (){
	
	}
	
	// Update is called once per frame
	public void Update (){
		
		// Spins at 100 degrees per second, independent of frame rate.
		transform.Rotate(Vector3.forward * 100 * Time.deltaTime);
		
	}
}
