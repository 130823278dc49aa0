/*
 * Runs a sideways row of nine medals by moving this object in steps of 2.5 units, one slot per
 * medal. SetUp must run each time the panel opens: it marks the unlocked medals from PlayerPrefs,
 * readies each medal's viewAchievementMedalScript and shows the first medal's text. Update then
 * drags the row with touch 0, and on release slides it to the nearest slot and calls
 * ShowCentredMedal. ShowCentredMedal picks the menuScript text and the number the share button
 * posts. Both buttons arm on Began by taking the FBDown sprite and act on Ended only if they still
 * hold it.
 */
using UnityEngine;

/// <summary>
/// Drives the achievements panel: a swipe moves it from medal to medal, and it handles the close and
/// share buttons.
/// </summary>
[System.Serializable]
public class viewAchievementsColliderScript : MonoBehaviour {
    /// <summary>
    /// Relocation speed in world units per second; SetUp sets it to 10.
    /// </summary>
    private float speed;
    public GameObject shareFBBtn;
    public GameObject shareFB;
    public GameObject closeBtn;
    /// <summary>
    /// The collider that must be under the finger for a drag to move the row.
    /// </summary>
    public GameObject viewAchievementCollider;
    /// <summary>
    /// Its playerAchievement is read when the panel closes.
    /// </summary>
    public GameObject gameController;
    public GameObject medal01;
    public GameObject medal02;
    public GameObject medal03;
    public GameObject medal03Effect;
    public GameObject medal04;
    public GameObject medal05;
    public GameObject medal06;
    public GameObject medal06Effect;
    public GameObject medal07;
    public GameObject medal08;
    public GameObject medal09;
    public GameObject medal09Effect;
    public GameObject squibbitPopUp;
    public Sprite medal01Unlocked;
    public Sprite medal02Unlocked;
    public Sprite medal03Unlocked;
    public Sprite medal04Unlocked;
    public Sprite medal05Unlocked;
    public Sprite medal06Unlocked;
    public Sprite medal07Unlocked;
    public Sprite medal08Unlocked;
    public Sprite medal09Unlocked;
    /// <summary>
    /// Pressed and released art for both the close and the share button. A button's current sprite
    /// also serves as its pressed flag.
    /// </summary>
    public Sprite FBUp;
    public Sprite FBDown;
	/// <summary>
	/// Only the values 1 to 9 have share branches; at 0 the share button posts nothing.
	/// ShowCentredMedal sets it.
	/// </summary>
	private int shareFBCounter = 0;
	public AudioClip btnPressed;
    /// <summary>
    /// Set by any Moved frame over the panel during a touch. On Ended it turns the release into a
    /// relocation instead of a button tap.
    /// </summary>
    private bool canMove = false;
    private bool canClose = false;
    /// <summary>
    /// True from the end of a drag until the panel snaps to its slot.
    /// </summary>
    private bool canAutoRelocate = false;
    /// <summary>
    /// Shared by every raycast in Update.
    /// </summary>
    private RaycastHit hit;
	// Use this for initialization
	public virtual void Start (){
	
	}

	/// <summary>
	/// Called by the badge when the panel opens: the first medal in the centre, the medals of the
	/// achievements reached unlocked (by the rules of the badge and the menu), and its title drawn.
	/// </summary>
	public virtual void SetUp () {
		// Clears any drag or slide left from the last time the panel was open and puts the row
		// back at slot 1.
		speed = 10;
		canMove = false;
		canAutoRelocate = false;
		transform.position = new Vector3(0, transform.position.y, transform.position.z);
		// Unlocks are cumulative per key: achievementTime 2 unlocks medal01 and medal02, and 3
		// adds medal03. An absent key reads 0 and unlocks nothing. These lines only ever switch
		// sprites to the unlocked art, never back.
		if (PlayerPrefs.GetInt("achievementTime") >= 1) medal01.GetComponent<SpriteRenderer>().sprite = medal01Unlocked;
		if (PlayerPrefs.GetInt("achievementTime") >= 2) medal02.GetComponent<SpriteRenderer>().sprite = medal02Unlocked;
		if (PlayerPrefs.GetInt("achievementTime") >= 3) medal03.GetComponent<SpriteRenderer>().sprite = medal03Unlocked;
		if (PlayerPrefs.GetInt("bonusTap120") >= 1) medal04.GetComponent<SpriteRenderer>().sprite = medal04Unlocked;
		if (PlayerPrefs.GetInt("achievementHighScore") >= 1) medal05.GetComponent<SpriteRenderer>().sprite = medal05Unlocked;
		if (PlayerPrefs.GetInt("achievementHighScore") >= 2) medal06.GetComponent<SpriteRenderer>().sprite = medal06Unlocked;
		if (PlayerPrefs.GetInt("achievementHighScore") >= 3) medal07.GetComponent<SpriteRenderer>().sprite = medal07Unlocked;
		if (PlayerPrefs.GetInt("unlockAllPowerUps") >= 1) medal08.GetComponent<SpriteRenderer>().sprite = medal08Unlocked;
		if (PlayerPrefs.GetInt("champion") >= 1) medal09.GetComponent<SpriteRenderer>().sprite = medal09Unlocked;
		// Each medal dims itself if it sits outside the centre band and clears its grow and shrink
		// flags.
		medal01.GetComponent<viewAchievementMedalScript>().SetUp();
		medal02.GetComponent<viewAchievementMedalScript>().SetUp();
		medal03.GetComponent<viewAchievementMedalScript>().SetUp();
		medal04.GetComponent<viewAchievementMedalScript>().SetUp();
		medal05.GetComponent<viewAchievementMedalScript>().SetUp();
		medal06.GetComponent<viewAchievementMedalScript>().SetUp();
		medal07.GetComponent<viewAchievementMedalScript>().SetUp();
		medal08.GetComponent<viewAchievementMedalScript>().SetUp();
		medal09.GetComponent<viewAchievementMedalScript>().SetUp();
		// Runs after the sprites are set, because it tells locked from unlocked by comparing them.
		ShowCentredMedal();
	}

	/// <summary>
	/// The medal at x 0 sets shareFBCounter (its number, or 0 while it is locked, as a locked one
	/// has nothing to share) and has the menu draw its title and text.
	/// </summary>
	public virtual void ShowCentredMedal () {
		// The text calls go to the menuScript on the main camera.
		menuScript menu = Camera.main.GetComponent<menuScript>();
		// Slot from x, with the cast truncating toward zero. x 0 gives 1 + (int)0.5 = 1, x -5
		// gives 1 + (int)2.5 = 3, and x -20 gives 1 + (int)8.5 = 9, so each slot spans 1.25 either
		// side of its centre. At x 3.75 or more the result is 0, and below -21.25 it passes 9;
		// then no branch runs and the value stays as computed. From SetUp and after a snap it is
		// always 1 to 9.
		shareFBCounter = 1 + (int)((1.25f - transform.position.x) / 2.5f);
		// A medal counts as unlocked only if its sprite is the very Sprite assigned as its
		// unlocked art, as set in SetUp or by the close handler.
		if (shareFBCounter == 1 && medal01.GetComponent<SpriteRenderer>().sprite == medal01Unlocked) menu.ShowUnlockedTimeExpert();
		else if (shareFBCounter == 1) { menu.ShowLockedTimeExpert(); shareFBCounter = 0; }
		else if (shareFBCounter == 2 && medal02.GetComponent<SpriteRenderer>().sprite == medal02Unlocked) menu.ShowUnlockedTimeGenius();
		else if (shareFBCounter == 2) { menu.ShowLockedTimeGenius(); shareFBCounter = 0; }
		else if (shareFBCounter == 3 && medal03.GetComponent<SpriteRenderer>().sprite == medal03Unlocked) menu.ShowUnlockedTimeMaster();
		else if (shareFBCounter == 3) { menu.ShowLockedTimeMaster(); shareFBCounter = 0; }
		else if (shareFBCounter == 4 && medal04.GetComponent<SpriteRenderer>().sprite == medal04Unlocked) menu.ShowUnlockedFastFingers();
		else if (shareFBCounter == 4) { menu.ShowLockedFastFingers(); shareFBCounter = 0; }
		else if (shareFBCounter == 5 && medal05.GetComponent<SpriteRenderer>().sprite == medal05Unlocked) menu.ShowUnlockedTheProdigy();
		else if (shareFBCounter == 5) { menu.ShowLockedTheProdigy(); shareFBCounter = 0; }
		else if (shareFBCounter == 6 && medal06.GetComponent<SpriteRenderer>().sprite == medal06Unlocked) menu.ShowUnlockedTheUnbeatable();
		else if (shareFBCounter == 6) { menu.ShowLockedTheUnbeatable(); shareFBCounter = 0; }
		else if (shareFBCounter == 7 && medal07.GetComponent<SpriteRenderer>().sprite == medal07Unlocked) menu.ShowUnlockedTheInfallible();
		else if (shareFBCounter == 7) { menu.ShowLockedTheInfallible(); shareFBCounter = 0; }
		else if (shareFBCounter == 8 && medal08.GetComponent<SpriteRenderer>().sprite == medal08Unlocked) menu.ShowUnlockedFullForce();
		else if (shareFBCounter == 8) { menu.ShowLockedFullForce(); shareFBCounter = 0; }
		else if (shareFBCounter == 9 && medal09.GetComponent<SpriteRenderer>().sprite == medal09Unlocked) menu.ShowUnlockedGrandMaster();
		else if (shareFBCounter == 9) { menu.ShowLockedGrandMaster(); shareFBCounter = 0; }
	}
	
	// Update is called once per frame
	public virtual void Update () {
		//*********************************************************************************
		//Detect Clicks
		//*********************************************************************************
		//Get click or touch position and then store it into the ray variable
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// After a swipe the panel slides at speed to the medal nearest the centre, from medal01 at
		// x 0 to medal09 at x -20, and shows it.
		if (canAutoRelocate) {
			// Uses the same truncation as ShowCentredMedal, times -2.5. x -3.7 gives (int)1.98 =
			// 1, so the target is -2.5; x 2 gives 0; x 4 gives 2.5, which is clamped to 0. The
			// snapped x therefore always maps back to the same slot.
			float target = -2.5f * (int)((1.25f - transform.position.x) / 2.5f);
			if (target > 0) target = 0;
			if (target < -20) target = -20;
			// Each step is speed × deltaTime, 10 units per second. At 60 frames per second a step
			// is about 0.17, and the slide from -3.7 to -2.5 takes about 0.12 seconds. Within one
			// step the panel snaps instead, so it cannot overshoot and swing around the target.
			if (transform.position.x < target - speed * Time.deltaTime) transform.Translate(speed * Time.deltaTime, 0, 0);
			else if (transform.position.x > target + speed * Time.deltaTime) transform.Translate(-speed * Time.deltaTime, 0, 0);
			else {
				canAutoRelocate = false;
				// The exact snap matters because the close handler compares x with 0 using ==.
				transform.position = new Vector3(target, transform.position.y, transform.position.z);
				ShowCentredMedal();
			}
		}
//MOUSE DOWN //Android Tapping
		if(Input.touchCount > 0) {
                // A finger moving over the panel drags it sideways with the finger.
                if (Input.GetTouch(0).phase == TouchPhase.Moved && Physics.Raycast(ray, out hit, Mathf.Infinity) && hit.collider.gameObject == viewAchievementCollider) {
                    // Set on every Moved frame that hits the panel collider, so even a small drag
                    // cancels the tap on release.
                    canMove = true;
                    // Converts the finger's pixel motion to world units for an orthographic
                    // camera, whose view is 2 × orthographicSize units tall across Screen.height
                    // pixels. With size 5 on a 1000-pixel screen, a 100-pixel swipe moves the row
                    // 1 unit.
                    transform.Translate(Input.GetTouch(0).deltaPosition.x * Camera.main.orthographicSize * 2 / Screen.height, 0, 0);
                }
                // Pressing a button only swaps in FBDown; the action waits for the release.
                if (Input.GetTouch(0).phase == TouchPhase.Began) {
        		    if (Physics.Raycast(ray, out hit, Mathf.Infinity)) {
        			    if(hit.collider.gameObject == closeBtn) {
                            closeBtn.GetComponent<SpriteRenderer>().sprite = FBDown;
        		        }
        		        else if(hit.collider.gameObject == shareFBBtn) {
                             // The share button arms only while the panel's y is exactly 0.
                             if (transform.position.y == 0) {
                                 shareFBBtn.GetComponent<SpriteRenderer>().sprite = FBDown;
                             }
        		        }
        			}
        		}

		//MOUSE UP //Android Tapping
                if (Input.GetTouch(0).phase == TouchPhase.Ended) {
                    // The end of a drag is no tap: the panel relocates instead.
                    if (canMove) {
                        // Clearing canMove ends the drag; the slide starts next frame in the
                        // relocation block above.
                        canMove = false;
                        canAutoRelocate = true;
                    }
        	    	else if (Physics.Raycast(ray, out hit, Mathf.Infinity)) {
        		        // Closing needs the press to have armed the button with FBDown; a release
        		        // over it without that press does nothing.
        		        if(hit.collider.gameObject == closeBtn && closeBtn.GetComponent<SpriteRenderer>().sprite == FBDown) {
                             // Only with the row exactly at slot 1 does the controller's
                             // playerAchievement, a value N from 1 to 9, switch medal01 through
                             // medalN to their unlocked sprites. For example, 4 unlocks medal01 to
                             // medal04, and any other value unlocks none.
                             if (transform.position.x == 0) {
                                 if (gameController.GetComponent<GameControllerScript>().playerAchievement == 1) {
                                     medal01.GetComponent<SpriteRenderer>().sprite = medal01Unlocked;
                                     medal01.GetComponent<viewAchievementMedalScript>().Start();
                                 }
                                 else if (gameController.GetComponent<GameControllerScript>().playerAchievement == 2) {
                                     medal01.GetComponent<SpriteRenderer>().sprite = medal01Unlocked;
                                     medal01.GetComponent<viewAchievementMedalScript>().Start();
                                     medal02.GetComponent<SpriteRenderer>().sprite = medal02Unlocked;
                                     medal02.GetComponent<viewAchievementMedalScript>().Start();
                                 }
                                 else if (gameController.GetComponent<GameControllerScript>().playerAchievement == 3) {
                                     medal01.GetComponent<SpriteRenderer>().sprite = medal01Unlocked;
                                     medal01.GetComponent<viewAchievementMedalScript>().Start();
                                     medal02.GetComponent<SpriteRenderer>().sprite = medal02Unlocked;
                                     medal02.GetComponent<viewAchievementMedalScript>().Start();
                                     medal03.GetComponent<SpriteRenderer>().sprite = medal03Unlocked;
                                     medal03.GetComponent<viewAchievementMedalScript>().Start();
                                 }
                                 else if (gameController.GetComponent<GameControllerScript>().playerAchievement == 4) {
                                     medal01.GetComponent<SpriteRenderer>().sprite = medal01Unlocked;
                                     medal01.GetComponent<viewAchievementMedalScript>().Start();
                                     medal02.GetComponent<SpriteRenderer>().sprite = medal02Unlocked;
                                     medal02.GetComponent<viewAchievementMedalScript>().Start();
                                     medal03.GetComponent<SpriteRenderer>().sprite = medal03Unlocked;
                                     medal03.GetComponent<viewAchievementMedalScript>().Start();
                                     medal04.GetComponent<SpriteRenderer>().sprite = medal04Unlocked;
                                     medal04.GetComponent<viewAchievementMedalScript>().Start();
                                 }
                                 else if (gameController.GetComponent<GameControllerScript>().playerAchievement == 5) {
                                     medal01.GetComponent<SpriteRenderer>().sprite = medal01Unlocked;
                                     medal01.GetComponent<viewAchievementMedalScript>().Start();
                                     medal02.GetComponent<SpriteRenderer>().sprite = medal02Unlocked;
                                     medal02.GetComponent<viewAchievementMedalScript>().Start();
                                     medal03.GetComponent<SpriteRenderer>().sprite = medal03Unlocked;
                                     medal03.GetComponent<viewAchievementMedalScript>().Start();
                                     medal04.GetComponent<SpriteRenderer>().sprite = medal04Unlocked;
                                     medal04.GetComponent<viewAchievementMedalScript>().Start();
                                     medal05.GetComponent<SpriteRenderer>().sprite = medal05Unlocked;
                                     medal05.GetComponent<viewAchievementMedalScript>().Start();
                                 }
                                 else if (gameController.GetComponent<GameControllerScript>().playerAchievement == 6) {
                                     medal01.GetComponent<SpriteRenderer>().sprite = medal01Unlocked;
                                     medal01.GetComponent<viewAchievementMedalScript>().Start();
                                     medal02.GetComponent<SpriteRenderer>().sprite = medal02Unlocked;
                                     medal02.GetComponent<viewAchievementMedalScript>().Start();
                                     medal03.GetComponent<SpriteRenderer>().sprite = medal03Unlocked;
                                     medal03.GetComponent<viewAchievementMedalScript>().Start();
                                     medal04.GetComponent<SpriteRenderer>().sprite = medal04Unlocked;
                                     medal04.GetComponent<viewAchievementMedalScript>().Start();
                                     medal05.GetComponent<SpriteRenderer>().sprite = medal05Unlocked;
                                     medal05.GetComponent<viewAchievementMedalScript>().Start();
                                     medal06.GetComponent<SpriteRenderer>().sprite = medal06Unlocked;
                                     medal06.GetComponent<viewAchievementMedalScript>().Start();
                                 }
                                 else if (gameController.GetComponent<GameControllerScript>().playerAchievement == 7) {
                                     medal01.GetComponent<SpriteRenderer>().sprite = medal01Unlocked;
                                     medal01.GetComponent<viewAchievementMedalScript>().Start();
                                     medal02.GetComponent<SpriteRenderer>().sprite = medal02Unlocked;
                                     medal02.GetComponent<viewAchievementMedalScript>().Start();
                                     medal03.GetComponent<SpriteRenderer>().sprite = medal03Unlocked;
                                     medal03.GetComponent<viewAchievementMedalScript>().Start();
                                     medal04.GetComponent<SpriteRenderer>().sprite = medal04Unlocked;
                                     medal04.GetComponent<viewAchievementMedalScript>().Start();
                                     medal05.GetComponent<SpriteRenderer>().sprite = medal05Unlocked;
                                     medal05.GetComponent<viewAchievementMedalScript>().Start();
                                     medal06.GetComponent<SpriteRenderer>().sprite = medal06Unlocked;
                                     medal06.GetComponent<viewAchievementMedalScript>().Start();
                                     medal07.GetComponent<SpriteRenderer>().sprite = medal07Unlocked;
                                     medal07.GetComponent<viewAchievementMedalScript>().Start();
                                 }
                                 else if (gameController.GetComponent<GameControllerScript>().playerAchievement == 8) {
                                     medal01.GetComponent<SpriteRenderer>().sprite = medal01Unlocked;
                                     medal01.GetComponent<viewAchievementMedalScript>().Start();
                                     medal02.GetComponent<SpriteRenderer>().sprite = medal02Unlocked;
                                     medal02.GetComponent<viewAchievementMedalScript>().Start();
                                     medal03.GetComponent<SpriteRenderer>().sprite = medal03Unlocked;
                                     medal03.GetComponent<viewAchievementMedalScript>().Start();
                                     medal04.GetComponent<SpriteRenderer>().sprite = medal04Unlocked;
                                     medal04.GetComponent<viewAchievementMedalScript>().Start();
                                     medal05.GetComponent<SpriteRenderer>().sprite = medal05Unlocked;
                                     medal05.GetComponent<viewAchievementMedalScript>().Start();
                                     medal06.GetComponent<SpriteRenderer>().sprite = medal06Unlocked;
                                     medal06.GetComponent<viewAchievementMedalScript>().Start();
                                     medal07.GetComponent<SpriteRenderer>().sprite = medal07Unlocked;
                                     medal07.GetComponent<viewAchievementMedalScript>().Start();
                                     medal08.GetComponent<SpriteRenderer>().sprite = medal08Unlocked;
                                     medal08.GetComponent<viewAchievementMedalScript>().Start();
                                 }
                                 else if (gameController.GetComponent<GameControllerScript>().playerAchievement == 9) {
                                     medal01.GetComponent<SpriteRenderer>().sprite = medal01Unlocked;
                                     medal01.GetComponent<viewAchievementMedalScript>().Start();
                                     medal02.GetComponent<SpriteRenderer>().sprite = medal02Unlocked;
                                     medal02.GetComponent<viewAchievementMedalScript>().Start();
                                     medal03.GetComponent<SpriteRenderer>().sprite = medal03Unlocked;
                                     medal03.GetComponent<viewAchievementMedalScript>().Start();
                                     medal04.GetComponent<SpriteRenderer>().sprite = medal04Unlocked;
                                     medal04.GetComponent<viewAchievementMedalScript>().Start();
                                     medal05.GetComponent<SpriteRenderer>().sprite = medal05Unlocked;
                                     medal05.GetComponent<viewAchievementMedalScript>().Start();
                                     medal06.GetComponent<SpriteRenderer>().sprite = medal06Unlocked;
                                     medal06.GetComponent<viewAchievementMedalScript>().Start();
                                     medal07.GetComponent<SpriteRenderer>().sprite = medal07Unlocked;
                                     medal07.GetComponent<viewAchievementMedalScript>().Start();
                                     medal08.GetComponent<SpriteRenderer>().sprite = medal08Unlocked;
                                     medal08.GetComponent<viewAchievementMedalScript>().Start();
                                     medal09.GetComponent<SpriteRenderer>().sprite = medal09Unlocked;
                                     medal09.GetComponent<viewAchievementMedalScript>().Start();
                                 }
                             }
                             // The button reset, the sound, the squibbit Reset and the
                             // deactivation run on every close, centred or not. The sound plays
                             // only when the sfx preference is 1, at twice the clip volume.
                             closeBtn.GetComponent<SpriteRenderer>().sprite = FBUp;
                             // Closing hides the squibbit and the panel, so the badge can open it again.
                             if (PlayerPrefs.GetInt("sfx") == 1) GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);
                             squibbitPopUp.GetComponent<squibbitPopUpScript>().Reset();
                             // Deactivating the parent also stops this Update until the panel is
                             // shown again.
                             transform.parent.gameObject.SetActive(false);
                        }
    	                else if(hit.collider.gameObject == shareFBBtn && shareFBBtn.GetComponent<SpriteRenderer>().sprite == FBDown){
                            // Posts the achievement of the centred medal by shareFBCounter. When
                            // no branch matches, nothing is posted, yet the button still returns
                            // to FBUp and the sound still plays.
                            if (shareFBCounter == 1) {
                                shareFB.GetComponent<shareToFBAchievementScript>().ShareAchievement01();
                            }
                            else if (shareFBCounter == 2) {
                                shareFB.GetComponent<shareToFBAchievementScript>().ShareAchievement02();
                            }
                            else if (shareFBCounter == 3) {
                                shareFB.GetComponent<shareToFBAchievementScript>().ShareAchievement03();
                            }
                            else if (shareFBCounter == 4) {
                                shareFB.GetComponent<shareToFBAchievementScript>().ShareAchievement04();
                            }
                            else if (shareFBCounter == 5) {
                                shareFB.GetComponent<shareToFBAchievementScript>().ShareAchievement05();
                            }
                            else if (shareFBCounter == 6) {
                                shareFB.GetComponent<shareToFBAchievementScript>().ShareAchievement06();
                            }
                            else if (shareFBCounter == 7) {
                                shareFB.GetComponent<shareToFBAchievementScript>().ShareAchievement07();
                            }
                            else if (shareFBCounter == 8) {
                                shareFB.GetComponent<shareToFBAchievementScript>().ShareAchievement08();
                            }
                            else if (shareFBCounter == 9) {
                                shareFB.GetComponent<shareToFBAchievementScript>().ShareAchievement09();
                            }
                            shareFBBtn.GetComponent<SpriteRenderer>().sprite = FBUp;
                            if (PlayerPrefs.GetInt("sfx") == 1) GetComponent<AudioSource>().PlayOneShot(btnPressed, 2);
                        }
		            }
                }
        }
	}
}
