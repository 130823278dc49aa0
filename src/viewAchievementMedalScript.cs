/*
 * Sizes and fades one medal by its world x. Inside the band from -1 to 1 it grows to 1.8 at full
 * opacity; outside the band it shrinks to 1.2 at half opacity. Update sets two flags that drive
 * the change frame by frame, and it clamps the scale and alpha once a limit is passed. SetUp
 * readies the medal when the panel opens.
 */
using UnityEngine;

[System.Serializable]
public class viewAchievementMedalScript : MonoBehaviour {
	// Use this for initialization
	public GameObject viewAchievementCollider;
	/// <summary>
	/// Only one of the two flags drives a frame; both true or both false leaves the scale alone.
	/// </summary>
	private bool canIncreaseSize;
	private bool canDecreaseSize;
	public virtual void Start (){
	    
	}
	
	// Update is called once per frame
	public virtual void  Update () {
	    if (canIncreaseSize && !canDecreaseSize){
	        Vector3 scale = transform.localScale;
	        // Scale changes by 2 units and alpha by 1 per second, so going from 1.2 to 1.8 takes
	        // 0.3 seconds. The flags set below take effect from the next frame.
	        scale.x += 2 * Time.deltaTime;
	        scale.y += 2 * Time.deltaTime;
	        transform.localScale = scale;
	        Color color = GetComponent<SpriteRenderer>().color;
	        color.a += Time.deltaTime;
	        GetComponent<SpriteRenderer>().color = color;
	    }
	    if (!canIncreaseSize && canDecreaseSize){
	        Vector3 scale = transform.localScale;
	        scale.x -= 2 * Time.deltaTime;
	        scale.y -= 2 * Time.deltaTime;
	        transform.localScale = scale;
	        Color color = GetComponent<SpriteRenderer>().color;
	        color.a -= Time.deltaTime;
	        GetComponent<SpriteRenderer>().color = color;
	    }
	    if (transform.position.x < 1 && transform.position.x > -1 && transform.localScale.x < 1.8f) {
	        canIncreaseSize = true;
	        canDecreaseSize = false;
	    }
	    // Overshoot is clamped back, so a frame that ends at 1.83 is set to 1.8 with alpha 1.
	    if (transform.localScale.y >= 1.8f && transform.position.x < 1 && transform.position.x > -1) {
	        canIncreaseSize = false;
	        canDecreaseSize = false;
	        Vector3 scale = transform.localScale;
	        scale.x = 1.8f;
	        scale.y = 1.8f;
	        transform.localScale = scale;
	        Color color = GetComponent<SpriteRenderer>().color;
	        color.a = 1;
	        GetComponent<SpriteRenderer>().color = color;
	    }
	    // Leaving the band with a scale above 1.2 starts the shrink. && binds tighter than ||, so
	    // each side pairs one edge of the band with the scale test.
	    if (transform.position.x <= -1 && transform.localScale.x > 1.2f || transform.position.x >= 1 && transform.localScale.x > 1.2f) {
	        canDecreaseSize = true;
	        canIncreaseSize = false;
	    }
	    // Outside the band and at 1.2 or less, the medal is held at exactly 1.2 with half opacity,
	    // so a shrink step that lands at 1.18 is put back.
	    if (transform.localScale.y > 1.2f || (transform.position.x > -1 && transform.position.x < 1)) {
	        return;
	    }
        else{
            canDecreaseSize = false;
            canIncreaseSize = false;
            Vector3 scale = transform.localScale;
            scale.x = 1.2f;
            scale.y = 1.2f;
            transform.localScale = scale;
            Color color = GetComponent<SpriteRenderer>().color;
            color.a = 0.5f;
            GetComponent<SpriteRenderer>().color = color;
            return;
        }
	}
	
	/// <summary>
	/// Dims a medal that starts outside the centre band and leaves its scale as it is; Update then
	/// brings it to 1.2.
	/// </summary>
	public virtual void SetUp (){
	    if (transform.position.x <= -1 || transform.position.x >= 1) {
	        Color color = GetComponent<SpriteRenderer>().color;
	        color.a = 0.5f;
	        GetComponent<SpriteRenderer>().color = color;
	    }
 	    canIncreaseSize = false;
	    canDecreaseSize = false;
	}
}
