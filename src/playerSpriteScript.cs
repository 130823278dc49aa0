/*
 * Exposes each Animator bool of a player sprite as a pair of setter methods, after Start sets all
 * five to false. HasLost is called on Player01's grandchildren by obstacle02Script when a pickup
 * touches player01.
 */
using UnityEngine;

[System.Serializable]
public class playerSpriteScript : MonoBehaviour {
	
	public Animator anim;
	
	// Use this for initialization
	public void Start (){
		
		anim.SetBool("isSwappingToLeft", false);
		anim.SetBool("isSwappingToRight", false);
		anim.SetBool("hasSpeedBoost", false);
		anim.SetBool("canGoBackIdle", false);
		anim.SetBool("hasLost", false);
		
	}
	
	// Update is called once per frame
	public void Update (){
		
	}
	
	public virtual void SwapFunctionToRightTrue (){
		anim.SetBool("isSwappingToRight", true);
	}
	public virtual void SwapFunctionToRightFalse (){
		anim.SetBool("isSwappingToRight", false);
	}
	
	public virtual void SwapFunctionToLeftTrue (){
		anim.SetBool("isSwappingToLeft", true);
	}
	public virtual void SwapFunctionToLeftFalse (){
		anim.SetBool("isSwappingToLeft", false);
	}
	
	
	
	public virtual void SpeedBoostFunctionTrue (){
		anim.SetBool("hasSpeedBoost", true);
	}
	public virtual void SpeedBoostFunctionFalse (){
		anim.SetBool("hasSpeedBoost", false);
	}
	
	
	
	public virtual void GoBackIdleTrue (){
		anim.SetBool("canGoBackIdle", true);
	}
	public virtual void GoBackIdleFalse (){
		anim.SetBool("canGoBackIdle", false);
	}
	
	public virtual void HasLost (){
		anim.SetBool("hasLost", true);	
	}
	
	/// <summary>
	/// Reviving clears hasLost and raises canGoBackIdle in a single call.
	/// </summary>
	public virtual void HasRevived (){
		anim.SetBool("hasLost", false);	
		anim.SetBool("canGoBackIdle", true);
	}
	
}
