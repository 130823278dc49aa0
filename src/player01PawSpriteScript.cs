using UnityEngine;

[System.Serializable]
public class player01PawSpriteScript : MonoBehaviour {
	
	// Use this for initialization
	public void Start (){
		
		Renderer rend = GetComponent<Renderer>();
		
		if ( PlayerPrefs.GetInt("selectCharacter") == 1 ){
			rend.enabled = false;
		}
		
	}
	
	// Update is called once per frame
	public void Update (){
		
	}
}
