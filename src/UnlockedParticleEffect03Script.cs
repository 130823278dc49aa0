/*
 * At start, reads selectedParticleEffectPlayer03 from PlayerPrefs and activates the one C effect
 * object matching values 1 to 5.
 */
using UnityEngine;

[System.Serializable]
public class unlockedParticleEffect03Script : MonoBehaviour {

	public GameObject unlockedParticleEffect01C;
	public GameObject unlockedParticleEffect02C;
	public GameObject unlockedParticleEffect03C;
	public GameObject unlockedParticleEffect04C;
	public GameObject unlockedParticleEffect05C;
	
	public virtual void Start () {
		// Any other value, including the 0 that PlayerPrefs returns for a missing key, activates
		// nothing, and nothing here deactivates the other four objects.
		if (PlayerPrefs.GetInt("selectedParticleEffectPlayer03") == 1)
		unlockedParticleEffect01C.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer03") == 2)
		unlockedParticleEffect02C.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer03") == 3)
		unlockedParticleEffect03C.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer03") == 4)
		unlockedParticleEffect04C.SetActive(true);
		else if (PlayerPrefs.GetInt("selectedParticleEffectPlayer03") == 5)
		unlockedParticleEffect05C.SetActive(true);
	}
	
	public virtual void Update () {
	}
}
