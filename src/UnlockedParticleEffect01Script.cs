/*
 * At start, reads selectedParticleEffectPlayer01 from PlayerPrefs and activates the one effect
 * object matching values 1 to 5.
 */
using UnityEngine;

[System.Serializable]
public class unlockedParticleEffect01Script : MonoBehaviour {

	public GameObject unlockedParticleEffect01;
	public GameObject unlockedParticleEffect02;
	public GameObject unlockedParticleEffect03;
	public GameObject unlockedParticleEffect04;
	public GameObject unlockedParticleEffect05;
	
	public virtual void Start () {
		// Any other value, including the 0 that PlayerPrefs returns for a missing key, activates
		// nothing, and nothing here deactivates the other four objects.
		if (PlayerPrefs.GetInt("selectedParticleEffectPlayer01") == 1)
		unlockedParticleEffect01.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer01") == 2)
		unlockedParticleEffect02.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer01") == 3)
		unlockedParticleEffect03.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer01") == 4)
		unlockedParticleEffect04.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer01") == 5)
		unlockedParticleEffect05.SetActive(true);
	}
	
	public virtual void Update () {
	}
}
