using UnityEngine;

[System.Serializable]
public class showUnlockedAchievementScript : MonoBehaviour
{
	public GameObject effect;
	 public GameObject orangeEffect;
	 public GameObject purpleEffect;

	 private bool canIncreaseSize;
	 private bool canShowOrangeEffect;
	 private bool canShowPurpleEffect;

	 public AudioClip effectSFX;

	 /// <summary>
	 /// Start clears every flag so no effect runs until one of the public calls below sets it.
	 /// </summary>
	 public void Start ()
	 {
	  canIncreaseSize = false;
	  canShowOrangeEffect = false;
	  canShowPurpleEffect = false;
	 }

	 /// <summary>
	 /// Shows each effect once its flag is set: the effect, with its sound, as the pop-up opens, and
	 /// the orange or purple effect of a top medal. The growth itself is viewAchievementMedalScript's.
	 /// </summary>
	 public void Update ()
	 {
	  if (canIncreaseSize) {
	   canIncreaseSize = false;
	   effect.SetActive(true);
	   if (PlayerPrefs.GetInt("sfx") == 1) GetComponent<AudioSource>().PlayOneShot(effectSFX);
	  }
	  if (canShowOrangeEffect) {
	   canShowOrangeEffect = false;
	   orangeEffect.SetActive(true);
	  }
	  if (canShowPurpleEffect) {
	   canShowPurpleEffect = false;
	   purpleEffect.SetActive(true);
	  }
	 }

	 public void IncreaseSize (){
	  canIncreaseSize = true;
	 }

	 /// <summary>
	 /// Leaves the unlock display by reloading the menu scene, which discards this object's state.
	 /// </summary>
	 public void Reset(){
	  Application.LoadLevel("MenuScene");
	 }

	 public void ShowOrangeEffect (){
	  canShowOrangeEffect = true;
	 }

	 public void ShowPurpleEffect (){
	  canShowPurpleEffect = true;
	 }
}
