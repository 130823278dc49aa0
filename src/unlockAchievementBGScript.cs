/*
 * Handles taps on the background of the achievement-unlocked pop-up and on its share button. One
 * of the Achievement methods must run first to store which achievement this is, as a number from 1
 * to 9. A tap released on the share button then posts that achievement through
 * shareToFBAchievementScript, and a tap on the background tells showUnlockedAchievementScript to
 * Reset. The background tap and the share press register only while showUnlockedSprite's y scale
 * is exactly 1.8.
 */
using UnityEngine;

[System.Serializable]
public class unlockAchievementBGScript : MonoBehaviour {
	public GameObject showUnlockedSprite;
	public GameObject shareFBBtn;
	public GameObject shareFBObj;
	/// <summary>
	/// Which achievement the share button posts, 1 to 9 as set by the methods at the end. At 0 a
	/// release posts nothing but still puts the button back up.
	/// </summary>
	private int shareFBCounter=0;
	public Sprite shareFBBtnUp;
	public Sprite shareFBBtnDown;
	/// <summary>
	/// Reused by each raycast. The ray starts from Input.mousePosition, while the phase tested is
	/// that of touch 0.
	/// </summary>
	private RaycastHit hit;
	// Use this for initialization
	public virtual void  Start (){
	
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		//*********************************************************************************
		//Detect Clicks
		//*********************************************************************************
		//Get click or touch position and then store it into the ray variable
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

		//MOUSE DOWN //Android Tapping
        if(Input.touchCount > 0) {
            if (Input.GetTouch(0).phase == TouchPhase.Began) {
        		if (Physics.Raycast(ray, out hit, Mathf.Infinity)) {
        			// The press swaps in the down sprite, which also arms the button for the
        			// release. A Began on it while it is already down changes nothing.
        			if(hit.collider.gameObject == shareFBBtn && shareFBBtn.GetComponent<SpriteRenderer>().sprite != shareFBBtnDown) {
                         if (showUnlockedSprite.transform.localScale.y == 1.8f) {
                             shareFBBtn.GetComponent<SpriteRenderer>().sprite = shareFBBtnDown;
                         }
        		    }
        		}
    		}
		}

		//MOUSE UP //Android Tapping
		if(Input.touchCount > 0) {
            if (Input.GetTouch(0).phase == TouchPhase.Ended) {
        		if (Physics.Raycast(ray, out hit, Mathf.Infinity)) {
        			// The release acts on whatever is under the finger when the touch ends.
        			if(hit.collider.gameObject == gameObject) {
                         if (showUnlockedSprite.transform.localScale.y == 1.8f) {
                             showUnlockedSprite.GetComponent<showUnlockedAchievementScript>().Reset();
                         }
        			}
        			else if(hit.collider.gameObject == shareFBBtn && shareFBBtn.GetComponent<SpriteRenderer>().sprite == shareFBBtnDown) {
        			     // The share button needs its down sprite here, so a post takes both a
        			     // press and a release on it. Counter 1 to 9 picks ShareAchievement01 to
        			     // 09, and the button returns to the up sprite whatever the counter.
        			     if (shareFBCounter == 1) {
        			         shareFBObj.GetComponent<shareToFBAchievementScript>().ShareAchievement01();
        			     }
        			     else if (shareFBCounter == 2) {
        			         shareFBObj.GetComponent<shareToFBAchievementScript>().ShareAchievement02();
        			     }
        			     else if (shareFBCounter == 3) {
        			         shareFBObj.GetComponent<shareToFBAchievementScript>().ShareAchievement03();
        			     }
        			     else if (shareFBCounter == 4) {
        			         shareFBObj.GetComponent<shareToFBAchievementScript>().ShareAchievement04();
        			     }
        			     else if (shareFBCounter == 5) {
        			         shareFBObj.GetComponent<shareToFBAchievementScript>().ShareAchievement05();
        			     }
        			     else if (shareFBCounter == 6) {
                             shareFBBtn.GetComponent<SpriteRenderer>().sprite = shareFBBtnUp;
        			         shareFBObj.GetComponent<shareToFBAchievementScript>().ShareAchievement06();
        			     }
        			     else if (shareFBCounter == 7) {
        			         shareFBObj.GetComponent<shareToFBAchievementScript>().ShareAchievement07();
        			     }
        			     else if (shareFBCounter == 8) {
        			         shareFBObj.GetComponent<shareToFBAchievementScript>().ShareAchievement08();
        			     }
        			     else if (shareFBCounter == 9) {
        			         shareFBObj.GetComponent<shareToFBAchievementScript>().ShareAchievement09();
        			     }
                         shareFBBtn.GetComponent<SpriteRenderer>().sprite = shareFBBtnUp;
        			}
        		}
    		}
		}
	}
	
	/// <summary>
	/// Each of these nine setters picks the number the share button reads, from 1 for
	/// AchievementTime01 to 9 for AchievementChampion, matching ShareAchievement01 to 09.
	/// </summary>
	public virtual void AchievementTime01() {
	    shareFBCounter = 1;
	}
	
	public virtual void AchievementTime02() {
	    shareFBCounter = 2;
	}
	
	public virtual void AchievementTime03() {
	    shareFBCounter = 3;
	}
	
	public virtual void AchievementBonusTaps120() {
        shareFBCounter = 4;
    }
    
	public virtual void AchievementHighScore01() {
	    shareFBCounter = 5;
	}
	
	public virtual void AchievementHighScore02() {
	    shareFBCounter = 6;
	}
	
	public virtual void AchievementHighScore03() {
	    shareFBCounter = 7;
	}
	
	public virtual void AchievementAllPowerups() {
	    shareFBCounter = 8;
	}

	public virtual void AchievementChampion() {
        shareFBCounter = 9;
    }
}
