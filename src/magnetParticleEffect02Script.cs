/*
 * Keeps this effect aligned with Player02's x position each frame and destroys it once the magnet
 * power-up flag on GameControllerScript is no longer true.
 */
using UnityEngine;

[System.Serializable]
public class magnetParticleEffect02Script : MonoBehaviour {

	private GameObject gameController;
	private GameObject player02;
	
	public void Start () {
		// Any quality setting other than 1 sets the particles' size growth to 2.
		if (PlayerPrefs.GetInt("qualitySetting") != 1)
		((ParticleAnimator)GetComponent(typeof(ParticleAnimator))).sizeGrow = 2;
		gameController = GameObject.Find("GameController");
		player02 = GameObject.Find("Player02");
	}
	
	public void Update () {

		float localPosition = player02.transform.position.x;
		transform.position = new Vector3 { x = localPosition, y = transform.position.y, z = transform.position.z };
		if (GameControllerScript.gamePowerUpMagnet != true)
			Destroy(this.gameObject);
	}
}
