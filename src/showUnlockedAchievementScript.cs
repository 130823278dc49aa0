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
