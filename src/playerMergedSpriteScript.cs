/*
 * Sets the merged sprite's Animator bools through small wrapper methods, after Start clears all
 * three so each object begins with them false.
 */
using UnityEngine;

[System.Serializable]
public class playerMergedSpriteScript : MonoBehaviour {
	
	/// <summary>
	/// Must be assigned in the Inspector, since every method uses it without a check.
	/// </summary>
	public Animator anim;
	
	// Use this for initialization
	public void Start (){
		
		anim.SetBool("canGoBackIdle", false);
		anim.SetBool("hasLost", false);
		anim.SetBool("hasSpeedBoost", false);

	}
	
	// Update is called once per frame
	public void Update (){
		
	}
	
	
	public virtual void GoBackIdleTrue (){
		anim.SetBool("canGoBackIdle", true);
	}
	public virtual void GoBackIdleFalse (){
		anim.SetBool("canGoBackIdle", false);
	}
	
	public virtual void SpeedBoostFunctionTrue (){
		anim.SetBool("hasSpeedBoost", true);
	}
	public virtual void SpeedBoostFunctionFalse (){
		anim.SetBool("hasSpeedBoost", false);
	}
	
	public virtual void HasLost (){
		anim.SetBool("hasLost", true);	
	}
	
}
