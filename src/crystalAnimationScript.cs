/*
 * Pulses the object's x and y scale by 0.005 per frame, growing for one second and then shrinking
 * for the next, and alternates this way without end.
 */
using UnityEngine;

[System.Serializable]
public class crystalAnimationScript : MonoBehaviour {

	private bool canIncreaseSize;
	private bool canDecreaseSize;

	private float timer;

	public void Start () {
		canIncreaseSize = true;
		canDecreaseSize = false;
		timer = 0;
	}

	public void Update () {
		timer += Time.deltaTime;

		if (timer >= 1){
			if (canIncreaseSize == false){
				canIncreaseSize = true;
				canDecreaseSize = false;
			}else{
				canDecreaseSize = true;
				canIncreaseSize = false;
			}
			// Resetting to zero drops any overshoot, so each phase lasts at least one second.
			timer = 0;
		}
		if (canIncreaseSize == true)
			transform.localScale = transform.localScale + new Vector3(0.005f, 0.005f, 0);
		else if (canDecreaseSize == true)
			transform.localScale = transform.localScale + new Vector3(-0.005f, -0.005f, 0);
	}
}
