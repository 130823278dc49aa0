/*
 * At start, reads selectedParticleEffectPlayer02 from PlayerPrefs and activates the one B effect
 * object matching values 1 to 5.
 */
using UnityEngine;

[System.Serializable]
public class unlockedParticleEffect02Script : MonoBehaviour {

	public GameObject unlockedParticleEffect01B;
	public GameObject unlockedParticleEffect02B;
	public GameObject unlockedParticleEffect03B;
	public GameObject unlockedParticleEffect04B;
	public GameObject unlockedParticleEffect05B;
	
	public virtual void Start () {
		// Any other value, including the 0 that PlayerPrefs returns for a missing key, activates
		// nothing, and nothing here deactivates the other four objects.
		if (PlayerPrefs.GetInt("selectedParticleEffectPlayer02") == 1)
		unlockedParticleEffect01B.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer02") == 2)
		unlockedParticleEffect02B.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer02") == 3)
		unlockedParticleEffect03B.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer02") == 4)
		unlockedParticleEffect04B.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer02") == 5)
		unlockedParticleEffect05B.SetActive(true);
	}
	
	public virtual void Update () {
	}
}
