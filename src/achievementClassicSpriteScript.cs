/*
 * Drives an achievement badge that slides into place, cycles among nine achievement slots every
 * two seconds, and opens a detail panel when tapped. Active starts the slide and the rotation and
 * picks the first earned slot. Reset stops both, moves the badge back and hides it. Each frame,
 * Update moves the badge and advances the timer that lets ChangeSprite draw a random slot. It then
 * handles the touch press and release, and finally sets the sprite for the current slot. Whether a
 * slot shows its colored or grey sprite is read from PlayerPrefs every frame, so values saved
 * elsewhere show up on the next frame.
 */
using System;
using UnityEngine;

[Serializable]
public class achievementClassicSpriteScript : MonoBehaviour
{
	/// <summary>
	/// While this panel is active, presses and releases on the badge are ignored, so a second tap
	/// cannot open it again.
	/// </summary>
	public GameObject viewAchievementBG;

	/// <summary>
	/// Carries the viewAchievementsColliderScript whose SetUp runs each time the panel is opened
	/// from a tap.
	/// </summary>
	public GameObject viewAchievementBGCollider;

	/// <summary>
	/// Shown for slots 3 and 6, the top time and high-score tiers; its color animation runs only
	/// when that tier is earned.
	/// </summary>
	public GameObject orangeEffect;

	/// <summary>
	/// Shown only for slot 9, with color animation only when champion is earned.
	/// </summary>
	public GameObject purpleEffect;

	/// <summary>
	/// Activated and set up together with the panel on a qualifying touch release.
	/// </summary>
	public GameObject squibbitPopUp;

	/// <summary>
	/// Set by Active and cleared when the badge reaches its resting point or when Reset runs.
	/// </summary>
	private bool canMove;

	private bool canChangeSprite;

	/// <summary>
	/// Seconds since the last random slot pick; it only grows while canChangeSprite is set.
	/// </summary>
	private float changeSpriteTimer;

	/// <summary>
	/// Current slot, 1 to 9: 1-3 time tiers, 4-6 high-score tiers, 7 bonus taps, 8 power-ups, 9
	/// champion. Update maps it to a sprite every frame.
	/// </summary>
	private int changeSpriteCounter;

	/// <summary>
	/// Saved in Start and written back when a touch ends, which undoes the 1.2 enlargement.
	/// </summary>
	private float originalYScale;

	private float originalXScale;

	/// <summary>
	/// Each achievement has a colored sprite, used once it is earned, and a Grey sprite, used
	/// otherwise.
	/// </summary>
	public Sprite time150;

	public Sprite time150Grey;

	public Sprite time300;

	public Sprite time300Grey;

	public Sprite time500;

	public Sprite time500Grey;

	public Sprite bonus120Taps;

	public Sprite bonus120TapsGrey;

	public Sprite highScore100K;

	public Sprite highScore100KGrey;

	public Sprite highScore500K;

	public Sprite highScore500KGrey;

	public Sprite highScore1M;

	public Sprite highScore1MGrey;

	public Sprite unlockAllPowerUps;

	public Sprite unlockAllPowerUpsGrey;

	public Sprite champion;

	public Sprite championGrey;

	public AudioClip btnPressed;

	/// <summary>
	/// Reused by both the press raycast and the release raycast in Update.
	/// </summary>
	private RaycastHit hit;

	/// <summary>
	/// Slot 1 is the default before any random pick, unless Active, which runs before Start when
	/// the badge first shows, has already picked one. The starting scale is saved so a tap can
	/// enlarge the badge and later restore it exactly.
	/// </summary>
	public virtual void Start()
	{
		if (changeSpriteCounter == 0)
			changeSpriteCounter = 1;
		originalYScale = transform.localScale.y;
		originalXScale = transform.localScale.x;
	}

	public virtual void Update()
	{
		if (canMove)
		{
			// Moves 5 units per second along the badge's local down axis.
			transform.Translate(Vector3.down * 5f * Time.deltaTime);
			// Movement stops as soon as either limit is reached. The position is then snapped to
			// exactly (-2, 5.3), so any overshoot from the last frame step is removed.
			if (transform.position.x >= -2f || transform.position.y <= 5.3f)
			{
				canMove = false;
				Vector3 position = transform.position;
				position.x = -2f;
				transform.position = position;
				position = transform.position;
				position.y = 5.3f;
				transform.position = position;
			}
		}
		if (canChangeSprite)
		{
			changeSpriteTimer += Time.deltaTime;
		}
		// After more than 2 seconds a new slot is drawn and the timer restarts; the sprite itself
		// changes further down in this same frame.
		if (changeSpriteTimer > 2f)
		{
			ChangeSprite();
			changeSpriteTimer = 0f;
		}
		// The ray is built from the mouse position, while the press and release are read from the
		// first touch.
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// On press, the badge grows to 1.2 on both axes only when the ray hits this object and the
		// panel is closed. The x <= 1.2 check still passes once the badge is already enlarged.
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began && Physics.Raycast(ray, out hit, float.PositiveInfinity) && hit.collider.gameObject == gameObject && !viewAchievementBG.activeSelf && transform.localScale.x <= 1.2f)
		{
			Vector3 localScale = gameObject.transform.localScale;
			localScale.x = 1.2f;
			gameObject.transform.localScale = localScale;
			localScale = gameObject.transform.localScale;
			localScale.y = 1.2f;
			gameObject.transform.localScale = localScale;
		}
		// This branch needs the ray to hit some collider; a release over empty space does not
		// restore the scale here.
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended && Physics.Raycast(ray, out hit, float.PositiveInfinity))
		{
			// Opening requires the same conditions as the press: the ray hits this badge, the
			// panel is closed, and the x scale is at most 1.2.
			if (hit.collider.gameObject == gameObject && !viewAchievementBG.activeSelf && transform.localScale.x <= 1.2f)
			{
				viewAchievementBG.SetActive(true);
				viewAchievementsColliderScript viewAchievementsColliderScript = (viewAchievementsColliderScript)viewAchievementBGCollider.GetComponent(typeof(viewAchievementsColliderScript));
				viewAchievementsColliderScript.SetUp();
				squibbitPopUp.SetActive(true);
				squibbitPopUpScript squibbitPopUpScript = (squibbitPopUpScript)squibbitPopUp.GetComponent(typeof(squibbitPopUpScript));
				squibbitPopUpScript.SetUp();
				// Sound plays only when the sfx preference is exactly 1, at twice the clip's
				// volume scale.
				if (PlayerPrefs.GetInt("sfx") == 1)
				{
					((AudioSource)GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2f);
				}
			}
			{
				// Runs for any release whose ray hits a collider, on this badge or elsewhere, and
				// returns the badge to the scale saved in Start.
				Vector3 localScale = transform.localScale;
				localScale.x = originalXScale;
				transform.localScale = localScale;
				localScale = transform.localScale;
				localScale.y = originalYScale;
				transform.localScale = localScale;
			}
		}
		// Each branch also requires that the sprite differ from its target, so it runs only once
		// per change. When the sprite already matches, no later branch fits the same slot and this
		// frame does nothing. For the time slots, the stored value is compared with the tier: slot
		// 2 with achievementTime 1 fails 1 >= 2 and shows time300Grey.
		if (changeSpriteCounter == 1 && PlayerPrefs.GetInt("achievementTime") >= 1 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != time150)
		{
			// These checks only switch off an effect that is currently showing.
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = time150;
		}
		else if (changeSpriteCounter == 1 && PlayerPrefs.GetInt("achievementTime") < 1 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != time150Grey)
		{
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = time150Grey;
		}
		else if (changeSpriteCounter == 2 && PlayerPrefs.GetInt("achievementTime") >= 2 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != time300)
		{
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = time300;
		}
		else if (changeSpriteCounter == 2 && PlayerPrefs.GetInt("achievementTime") < 2 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != time300Grey)
		{
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = time300Grey;
		}
		else if (changeSpriteCounter == 3 && PlayerPrefs.GetInt("achievementTime") >= 3 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != time500)
		{
			// Slot 3 keeps the orange effect on in both states; only its color animation tells
			// earned from unearned.
			orangeEffect.SetActive(true);
			ParticleAnimator particleAnimator = (ParticleAnimator)orangeEffect.GetComponent(typeof(ParticleAnimator));
			particleAnimator.doesAnimateColor = true;
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = time500;
		}
		else if (changeSpriteCounter == 3 && PlayerPrefs.GetInt("achievementTime") < 3 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != time500Grey)
		{
			orangeEffect.SetActive(true);
			ParticleAnimator particleAnimator = (ParticleAnimator)orangeEffect.GetComponent(typeof(ParticleAnimator));
			particleAnimator.doesAnimateColor = false;
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = time500Grey;
		}
		else if (changeSpriteCounter == 4 && PlayerPrefs.GetInt("achievementHighScore") >= 1 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != highScore100K)
		{
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = highScore100K;
		}
		else if (changeSpriteCounter == 4 && PlayerPrefs.GetInt("achievementHighScore") < 1 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != highScore100KGrey)
		{
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = highScore100KGrey;
		}
		else if (changeSpriteCounter == 5 && PlayerPrefs.GetInt("achievementHighScore") >= 2 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != highScore500K)
		{
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = highScore500K;
		}
		else if (changeSpriteCounter == 5 && PlayerPrefs.GetInt("achievementHighScore") < 2 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != highScore500KGrey)
		{
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = highScore500KGrey;
		}
		else if (changeSpriteCounter == 6 && PlayerPrefs.GetInt("achievementHighScore") >= 3 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != highScore1M)
		{
			orangeEffect.SetActive(true);
			ParticleAnimator particleAnimator = (ParticleAnimator)orangeEffect.GetComponent(typeof(ParticleAnimator));
			particleAnimator.doesAnimateColor = true;
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = highScore1M;
		}
		else if (changeSpriteCounter == 6 && PlayerPrefs.GetInt("achievementHighScore") < 3 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != highScore1MGrey)
		{
			orangeEffect.SetActive(true);
			ParticleAnimator particleAnimator = (ParticleAnimator)orangeEffect.GetComponent(typeof(ParticleAnimator));
			particleAnimator.doesAnimateColor = false;
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = highScore1MGrey;
		}
		else if (changeSpriteCounter == 7 && PlayerPrefs.GetInt("bonusTap120") >= 1 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != bonus120Taps)
		{
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = bonus120Taps;
		}
		else if (changeSpriteCounter == 7 && PlayerPrefs.GetInt("bonusTap120") < 1 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != bonus120TapsGrey)
		{
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = bonus120TapsGrey;
		}
		else if (changeSpriteCounter == 8 && PlayerPrefs.GetInt("unlockAllPowerUps") >= 1 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != unlockAllPowerUps)
		{
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = unlockAllPowerUps;
		}
		else if (changeSpriteCounter == 8 && PlayerPrefs.GetInt("unlockAllPowerUps") < 1 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != unlockAllPowerUpsGrey)
		{
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			if (purpleEffect.activeSelf)
			{
				purpleEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = unlockAllPowerUpsGrey;
		}
		else if (changeSpriteCounter == 9 && PlayerPrefs.GetInt("champion") >= 1 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != champion)
		{
			// Champion turns on the purple effect and turns the orange one off, the reverse of
			// slots 3 and 6.
			purpleEffect.SetActive(true);
			ParticleAnimator particleAnimator = (ParticleAnimator)purpleEffect.GetComponent(typeof(ParticleAnimator));
			particleAnimator.doesAnimateColor = true;
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = champion;
		}
		else if (changeSpriteCounter == 9 && PlayerPrefs.GetInt("champion") < 1 && ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite != championGrey)
		{
			purpleEffect.SetActive(true);
			ParticleAnimator particleAnimator = (ParticleAnimator)purpleEffect.GetComponent(typeof(ParticleAnimator));
			particleAnimator.doesAnimateColor = false;
			if (orangeEffect.activeSelf)
			{
				orangeEffect.SetActive(false);
			}
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = championGrey;
		}
	}

	/// <summary>
	/// Shows the badge: starts the slide-in and the sprite rotation. The initial sprite is the
	/// first earned achievement in this order: time, high score, bonus taps, power-ups, champion.
	/// If none is earned, the sprite is left as it was. The rotation starts at that sprite's slot.
	/// </summary>
	public virtual void Active()
	{
		canMove = true;
		// Slot 1 is the fallback. If nothing is earned, no sprite is set here, and the next Update
		// sets time150Grey because achievementTime is below 1.
		changeSpriteCounter = 1;
		if (PlayerPrefs.GetInt("achievementTime") >= 1)
		{
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = time150;
		}
		else if (PlayerPrefs.GetInt("achievementHighScore") >= 1)
		{
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = highScore100K;
			// Example: achievementTime 0 and achievementHighScore 2 give highScore100K and slot 4.
			// Update's slot-4 branch then finds the sprite already set and leaves the effects as
			// they are.
			changeSpriteCounter = 4;
		}
		else if (PlayerPrefs.GetInt("bonusTap120") >= 1)
		{
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = bonus120Taps;
			changeSpriteCounter = 7;
		}
		else if (PlayerPrefs.GetInt("unlockAllPowerUps") >= 1)
		{
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = unlockAllPowerUps;
			changeSpriteCounter = 8;
		}
		else if (PlayerPrefs.GetInt("champion") >= 1)
		{
			((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).sprite = champion;
			changeSpriteCounter = 9;
		}
		canChangeSprite = true;
		// Restarting the timer gives the first slot a full 2 seconds before ChangeSprite runs.
		changeSpriteTimer = 0f;
	}

	public virtual void ChangeSprite()
	{
		// Integer Range excludes its upper bound, so this yields 1 through 9. The same slot can be
		// drawn again, and then Update changes nothing.
		changeSpriteCounter = UnityEngine.Random.Range(1, 10);
	}

	/// <summary>
	/// Stops movement and rotation, moves the badge to (-3.9, 7.2) and deactivates it, so Update no
	/// longer runs until the object is active again. The slot counter and the scale are left as
	/// they are; Active sets the counter again.
	/// </summary>
	public virtual void Reset()
	{
		canMove = false;
		Vector3 position = transform.position;
		position.x = -3.9f;
		transform.position = position;
		position = transform.position;
		position.y = 7.2f;
		transform.position = position;
		canChangeSprite = false;
		changeSpriteTimer = 0f;
		gameObject.SetActive(false);
	}

	public virtual void Main()
	{
	}
}
