/*
 * Awards a score and spawns a drift effect when a trigger tagged drift is entered, unless the game
 * is returning home. The object disables itself unless the stored game mode is 2.
 */
using UnityEngine;

[System.Serializable]
public class driftColliderScript : MonoBehaviour {

	public GameObject gameController;
	public GameObject driftEffect;
	public Vector3 effectPoint;

	public void Start () {
		if (PlayerPrefs.GetInt("gameMode") != 2)
			gameObject.SetActive(false);
	}

	public void Update () {

	}

	public void OnTriggerEnter(Collider collision){
		if ((collision.gameObject.tag == "drift") && (GameControllerScript.goBackHome != true)){
			effectPoint = (collision.transform.position + transform.position)/2;
			// The effect spawns midway between both colliders, offset 5 units lower on z.
			Instantiate(driftEffect, new Vector3(effectPoint.x, effectPoint.y, effectPoint.z - 5), Quaternion.identity);
			((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).AddScore();
		}
	}
}
