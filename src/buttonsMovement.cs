/*
 * Drives a horizontally paged shop menu by touch, using this object's x position as the page
 * offset. A touch that begins on a collider outside the excluded buttons and items arms a drag,
 * hides goldCostStar and locks the PE and collectible pages through the mainShopScript on
 * gameController. While the drag is armed, the first touch's horizontal movement slides the
 * object; on release a glide toward the nearest page rest point starts, and HasBeenSwipedOff is
 * scheduled to end it after 20 seconds. When the glide settles, the matching page indicator
 * becomes opaque, stats are re-enabled and the unlock check for that page runs. The flags canSwipe
 * and canAutoRelocate carry this state between frames.
 */
using System;
using UnityEngine;

[Serializable]
public class buttonsMovement : MonoBehaviour
{
	/// <summary>
	/// Converts touch movement in screen pixels into world units for the drag; Start sets it to
	/// 0.02, so 50 pixels of finger movement move the object 1 unit.
	/// </summary>
	private float speed;

	/// <summary>
	/// True from a qualifying touch start until that touch ends. It stays false on its default
	/// until the first qualifying touch.
	/// </summary>
	private bool canSwipe;

	/// <summary>
	/// True from a release until the glide settles in a page band or HasBeenSwipedOff clears it.
	/// While it is true, Update moves x by one glide step per frame.
	/// </summary>
	private bool canAutoRelocate;

	/// <summary>
	/// Filled by the raycast on each new touch and read straight away to decide whether a drag may
	/// begin.
	/// </summary>
	private RaycastHit hit;

	/// <summary>
	/// Holds the mainShopScript. Every call fetches the component again with GetComponent rather
	/// than caching it.
	/// </summary>
	public GameObject gameController;

	public GameObject card;

	/// <summary>
	/// Its active state gates dragging. Touch start hides it, so the drag block can run, and
	/// settling on one of the first four pages shows it again.
	/// </summary>
	public GameObject goldCostStar;

	public GameObject homeBtn;

	/// <summary>
	/// Six indicators whose SpriteRenderer alpha marks the current page: 1 for the current page and
	/// 0.5 for the rest, set when a glide settles.
	/// </summary>
	public GameObject pageIndicator01;

	public GameObject pageIndicator02;

	public GameObject pageIndicator03;

	public GameObject pageIndicator04;

	public GameObject pageIndicator05;

	public GameObject pageIndicator06;

	/// <summary>
	/// From here to the last field, together with card and homeBtn, are objects compared by
	/// reference in Update; a touch that begins on any of them does not start a drag.
	/// </summary>
	public GameObject selectedBorderYellow;

	public GameObject selectedBorderBlue;

	public GameObject selectedBorderWhite;

	public GameObject selectedBorder;

	public GameObject pe01BuyBtn;

	public GameObject pe01;

	public GameObject pe01BuyBtnB;

	public GameObject pe01B;

	public GameObject pe01BuyBtnC;

	public GameObject pe01C;

	public GameObject pe02BuyBtn;

	public GameObject pe02;

	public GameObject pe02BuyBtnB;

	public GameObject pe02B;

	public GameObject pe02BuyBtnC;

	public GameObject pe02C;

	public GameObject pe03BuyBtn;

	public GameObject pe03;

	public GameObject pe03BuyBtnB;

	public GameObject pe03B;

	public GameObject pe03BuyBtnC;

	public GameObject pe03C;

	public GameObject pe04BuyBtn;

	public GameObject pe04;

	public GameObject pe04BuyBtnB;

	public GameObject pe04B;

	public GameObject pe04BuyBtnC;

	public GameObject pe04C;

	public GameObject pe05BuyBtn;

	public GameObject pe05;

	public GameObject pe05BuyBtnB;

	public GameObject pe05B;

	public GameObject pe05BuyBtnC;

	public GameObject pe05C;

	public GameObject collectible01;

	public GameObject collectible02;

	public GameObject collectibleBBuyBtn;

	public GameObject collectible01b;

	public GameObject collectible02b;

	public GameObject collectibleCBuyBtn;

	public GameObject collectible01c;

	public GameObject collectible02c;

	public GameObject collectibleDBuyBtn;

	public GameObject collectible01d;

	public GameObject collectible02d;

	public GameObject collectibleEBuyBtn;

	public GameObject collectible01e;

	public GameObject collectible02e;

	/// <summary>
	/// Sets the drag scale and makes sure no glide runs before the first release.
	/// </summary>
	public virtual void Start()
	{
		speed = 0.02f;
		canAutoRelocate = false;
	}

	public virtual void Update()
	{
		// Only the first touch counts, and only in the frame it begins.
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
		{
			// The ray is cast from Input.mousePosition through the main camera, not from the
			// touch's own position field.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// A drag begins only when the ray hits some collider, at any distance, that is neither
			// one of the four upgrade-button tags nor any of the referenced objects. If the ray
			// hits nothing, no drag starts.
			if (Physics.Raycast(ray, out hit, float.PositiveInfinity) && hit.collider.tag != "shopMenuP01UpgradeBtn" && hit.collider.tag != "shopMenuP02UpgradeBtn" && hit.collider.tag != "shopMenuP03UpgradeBtn" && hit.collider.tag != "shopMenuP04UpgradeBtn" && hit.collider.gameObject != card && hit.collider.gameObject != homeBtn && hit.collider.gameObject != selectedBorderYellow && hit.collider.gameObject != selectedBorderBlue && hit.collider.gameObject != selectedBorderWhite && hit.collider.gameObject != selectedBorder && hit.collider.gameObject != pe01BuyBtn && hit.collider.gameObject != pe01 && hit.collider.gameObject != pe01BuyBtnB && hit.collider.gameObject != pe01B && hit.collider.gameObject != pe01BuyBtnC && hit.collider.gameObject != pe01C && hit.collider.gameObject != pe02BuyBtn && hit.collider.gameObject != pe02 && hit.collider.gameObject != pe02BuyBtnB && hit.collider.gameObject != pe02B && hit.collider.gameObject != pe02BuyBtnC && hit.collider.gameObject != pe02C && hit.collider.gameObject != pe03BuyBtn && hit.collider.gameObject != pe03 && hit.collider.gameObject != pe03BuyBtnB && hit.collider.gameObject != pe03B && hit.collider.gameObject != pe03BuyBtnC && hit.collider.gameObject != pe03C && hit.collider.gameObject != pe04BuyBtn && hit.collider.gameObject != pe04 && hit.collider.gameObject != pe04BuyBtnB && hit.collider.gameObject != pe04B && hit.collider.gameObject != pe04BuyBtnC && hit.collider.gameObject != pe04C && hit.collider.gameObject != pe05BuyBtn && hit.collider.gameObject != pe05 && hit.collider.gameObject != pe05BuyBtnB && hit.collider.gameObject != pe05B && hit.collider.gameObject != pe05BuyBtnC && hit.collider.gameObject != pe05C && hit.collider.gameObject != collectible01 && hit.collider.gameObject != collectible02 && hit.collider.gameObject != collectibleBBuyBtn && hit.collider.gameObject != collectible01b && hit.collider.gameObject != collectible02b && hit.collider.gameObject != collectibleCBuyBtn && hit.collider.gameObject != collectible01c && hit.collider.gameObject != collectible02c && hit.collider.gameObject != collectibleDBuyBtn && hit.collider.gameObject != collectible01d && hit.collider.gameObject != collectible02d && hit.collider.gameObject != collectibleEBuyBtn && hit.collider.gameObject != collectible01e && hit.collider.gameObject != collectible02e)
			{
				canSwipe = true;
				// Hiding the star here is what lets the drag block below move the object, because
				// that block checks that the star is inactive.
				goldCostStar.SetActive(false);
				((mainShopScript)gameController.GetComponent(typeof(mainShopScript))).LockPEPage();
				((mainShopScript)gameController.GetComponent(typeof(mainShopScript))).LockCollectiblePage();
			}
		}
		if (Input.touchCount > 0 && canSwipe == true)
		{
			// The object moves only while x stays strictly between -27 and 3. Once a drag pushes
			// it to or past either limit, it stops moving for the rest of that touch, and the
			// glide after release brings it back.
			if (!(transform.position.x >= 3))
			{
				if (!(transform.position.x <= -27))
				{
					if (!goldCostStar.gameObject.activeSelf)
					{
						// deltaPosition is the finger's pixel movement since the last frame. For
						// example, 25 pixels to the left gives delta.x = -25, which translates the
						// object by -0.5 units along its local x axis.
						Vector2 delta = Input.GetTouch(0).deltaPosition;
						// Stats are hidden and both pages are locked again on every drag frame,
						// not only when the touch starts.
						transform.Translate(delta.x * speed, 0, 0);
						((mainShopScript)gameController.GetComponent(typeof(mainShopScript))).CannotShowStats();
						((mainShopScript)gameController.GetComponent(typeof(mainShopScript))).LockPEPage();
						((mainShopScript)gameController.GetComponent(typeof(mainShopScript))).LockCollectiblePage();
					}
				}
			}
		}
		if (Input.touchCount > 0)
		{
			// Only a touch that ends normally switches from dragging to gliding. Because canSwipe
			// is checked, the release of a touch that never armed a drag starts no glide.
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				if (canSwipe)
				{
					canSwipe = false;
					canAutoRelocate = true;
					// Each release schedules its own timeout. A scheduled call is not cancelled by
					// a later touch or by the glide settling.
					Invoke("HasBeenSwipedOff", 20);
				}
			}
		}
		// Pages rest at x = 0, -5, -10, -15, -20 and -25. Each midpoint (-2.5, -7.5, ...) decides
		// which way x drifts, at 5 units per second. The glide stops only in the band just past
		// each rest point, between x and x - 0.1 (for example -5.1 to -5). A frame's step is
		// capped at that 0.1, so on frames longer than 0.02 s x glides slower but can't jump past
		// the band.
		if (canAutoRelocate)
		{
			float glideStep = Mathf.Min(5 * Time.deltaTime, 0.1f);
			// Anything above 0.1, including positions up to 3 left by a drag, glides left. For the
			// first page the stopping band is 0 to 0.1, above the rest point, unlike the other
			// pages.
			if (!(transform.position.x <= 0.1f))
			{
				float x = transform.position.x - glideStep;
				Vector3 translate1 = transform.position;
				translate1.x = x;
				transform.position = translate1;
			}
			else
			{
				// x from -2.5 up to just under 0 glides right toward 0. Each branch returns, so
				// one glide step is applied per frame and the settle code below is skipped.
				if (!(transform.position.x >= 0))
				{
					if (!(transform.position.x < -2.5f))
					{
						float x1 = transform.position.x + glideStep;
						Vector3 translate2 = transform.position;
						translate2.x = x1;
						transform.position = translate2;
						return;
					}
				}
				// x from -5 up to just under -2.5 glides left. For example, -4.95 with a 0.1 step
				// becomes -5.05, inside the -5.1 to -5 band, and settles next frame.
				if (!(transform.position.x >= -2.5f))
				{
					if (!(transform.position.x < -5))
					{
						float x2 = transform.position.x - glideStep;
						Vector3 translate3 = transform.position;
						translate3.x = x2;
						transform.position = translate3;
						return;
					}
				}
				// Using -5.1 rather than -5 as the bound leaves -5.1 to -5 matched by no branch,
				// and that gap is what lets the chain fall through to the settle branch.
				if (!(transform.position.x >= -5.1f))
				{
					if (!(transform.position.x < -7.5f))
					{
						float x3 = transform.position.x + glideStep;
						Vector3 translate4 = transform.position;
						translate4.x = x3;
						transform.position = translate4;
						return;
					}
				}
				// The remaining pairs repeat the same pattern for rest points -10, -15, -20 and
				// -25: left from the midpoint above, right from below the band.
				if (!(transform.position.x >= -7.5f))
				{
					if (!(transform.position.x < -10))
					{
						float x4 = transform.position.x - glideStep;
						Vector3 translate5 = transform.position;
						translate5.x = x4;
						transform.position = translate5;
						return;
					}
				}
				if (!(transform.position.x >= -10.1f))
				{
					if (!(transform.position.x < -12.5f))
					{
						float x5 = transform.position.x + glideStep;
						Vector3 translate6 = transform.position;
						translate6.x = x5;
						transform.position = translate6;
						return;
					}
				}
				if (!(transform.position.x >= -12.5f))
				{
					if (!(transform.position.x < -15))
					{
						float x6 = transform.position.x - glideStep;
						Vector3 translate7 = transform.position;
						translate7.x = x6;
						transform.position = translate7;
						return;
					}
				}
				if (!(transform.position.x >= -15.1f))
				{
					if (!(transform.position.x < -17.5f))
					{
						float x7 = transform.position.x + glideStep;
						Vector3 translate8 = transform.position;
						translate8.x = x7;
						transform.position = translate8;
						return;
					}
				}
				if (!(transform.position.x >= -17.5f))
				{
					if (!(transform.position.x < -20))
					{
						float x8 = transform.position.x - glideStep;
						Vector3 translate9 = transform.position;
						translate9.x = x8;
						transform.position = translate9;
						return;
					}
				}
				if (!(transform.position.x >= -20.1f))
				{
					if (!(transform.position.x < -22.5f))
					{
						float x9 = transform.position.x + glideStep;
						Vector3 translate10 = transform.position;
						translate10.x = x9;
						transform.position = translate10;
						return;
					}
				}
				if (!(transform.position.x >= -22.5f))
				{
					if (!(transform.position.x < -25))
					{
						float x10 = transform.position.x - glideStep;
						Vector3 translate11 = transform.position;
						translate11.x = x10;
						transform.position = translate11;
						return;
					}
				}
				// Below -25.1 the glide always moves right, which also covers positions at or
				// beyond -27 left by a drag.
				if (!(transform.position.x >= -25.1f))
				{
					float x11 = transform.position.x + glideStep;
					Vector3 translate12 = transform.position;
					translate12.x = x11;
					transform.position = translate12;
				}
				else
				{
					// Reached only when x lies in one of the six stopping bands, so the glide ends
					// here and the page-dependent updates run once.
					canAutoRelocate = false;
					// Each indicator block tests one page range (0.1 down to -2.5, then -2.5 to
					// -7.5, and so on), and any settled x falls in exactly one of them. For
					// example, settling at 0.05 selects page 1.
					if (!(transform.position.x > 0.1f))
					{
						if (!(transform.position.x <= -2.5f))
						{
							// The whole rewrite is skipped if the target indicator is already
							// opaque, so the other indicators keep whatever alpha an earlier
							// settle gave them.
							if (((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color.a != 1)
							{
								// The int 1 is converted to a float alpha of 1.
								int alpha = 1;
								Color alphaColor = ((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor.a = alpha;
								((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color = alphaColor;
								float alpha1 = 0.5f;
								Color alphaColor1 = ((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor1.a = alpha1;
								((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color = alphaColor1;
								float alpha2 = 0.5f;
								Color alphaColor2 = ((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor2.a = alpha2;
								((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color = alphaColor2;
								float alpha3 = 0.5f;
								Color alphaColor3 = ((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor3.a = alpha3;
								((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color = alphaColor3;
								float alpha4 = 0.5f;
								Color alphaColor4 = ((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor4.a = alpha4;
								((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color = alphaColor4;
								float alpha5 = 0.5f;
								Color alphaColor5 = ((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor5.a = alpha5;
								((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color = alphaColor5;
							}
						}
					}
					// Settled positions from -2.5 down to above -7.5, that is the -5 band, mark
					// page 2.
					if (!(transform.position.x > -2.5f))
					{
						if (!(transform.position.x <= -7.5f))
						{
							if (((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color.a != 1)
							{
								float alpha6 = 0.5f;
								Color alphaColor6 = ((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor6.a = alpha6;
								((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color = alphaColor6;
								int alpha7 = 1;
								Color alphaColor7 = ((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor7.a = alpha7;
								((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color = alphaColor7;
								float alpha8 = 0.5f;
								Color alphaColor8 = ((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor8.a = alpha8;
								((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color = alphaColor8;
								float alpha9 = 0.5f;
								Color alphaColor9 = ((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor9.a = alpha9;
								((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color = alphaColor9;
								float alpha10 = 0.5f;
								Color alphaColor10 = ((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor10.a = alpha10;
								((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color = alphaColor10;
								float alpha11 = 0.5f;
								Color alphaColor11 = ((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor11.a = alpha11;
								((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color = alphaColor11;
							}
						}
					}
					// The -10 band marks page 3.
					if (!(transform.position.x > -7.5f))
					{
						if (!(transform.position.x <= -12.5f))
						{
							if (((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color.a != 1)
							{
								float alpha12 = 0.5f;
								Color alphaColor12 = ((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor12.a = alpha12;
								((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color = alphaColor12;
								float alpha13 = 0.5f;
								Color alphaColor13 = ((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor13.a = alpha13;
								((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color = alphaColor13;
								int alpha14 = 1;
								Color alphaColor14 = ((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor14.a = alpha14;
								((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color = alphaColor14;
								float alpha15 = 0.5f;
								Color alphaColor15 = ((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor15.a = alpha15;
								((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color = alphaColor15;
								float alpha16 = 0.5f;
								Color alphaColor16 = ((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor16.a = alpha16;
								((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color = alphaColor16;
								float alpha17 = 0.5f;
								Color alphaColor17 = ((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor17.a = alpha17;
								((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color = alphaColor17;
							}
						}
					}
					// The -15 band marks page 4.
					if (!(transform.position.x > -12.5f))
					{
						if (!(transform.position.x <= -17.5f))
						{
							if (((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color.a != 1)
							{
								float alpha18 = 0.5f;
								Color alphaColor18 = ((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor18.a = alpha18;
								((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color = alphaColor18;
								float alpha19 = 0.5f;
								Color alphaColor19 = ((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor19.a = alpha19;
								((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color = alphaColor19;
								float alpha20 = 0.5f;
								Color alphaColor20 = ((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor20.a = alpha20;
								((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color = alphaColor20;
								int alpha21 = 1;
								Color alphaColor21 = ((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor21.a = alpha21;
								((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color = alphaColor21;
								float alpha22 = 0.5f;
								Color alphaColor22 = ((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor22.a = alpha22;
								((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color = alphaColor22;
								float alpha23 = 0.5f;
								Color alphaColor23 = ((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor23.a = alpha23;
								((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color = alphaColor23;
							}
						}
					}
					// The -20 band marks page 5.
					if (!(transform.position.x > -17.5f))
					{
						if (!(transform.position.x <= -22.5f))
						{
							if (((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color.a != 1)
							{
								float alpha24 = 0.5f;
								Color alphaColor24 = ((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor24.a = alpha24;
								((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color = alphaColor24;
								float alpha25 = 0.5f;
								Color alphaColor25 = ((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor25.a = alpha25;
								((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color = alphaColor25;
								float alpha26 = 0.5f;
								Color alphaColor26 = ((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor26.a = alpha26;
								((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color = alphaColor26;
								float alpha27 = 0.5f;
								Color alphaColor27 = ((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor27.a = alpha27;
								((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color = alphaColor27;
								int alpha28 = 1;
								Color alphaColor28 = ((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor28.a = alpha28;
								((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color = alphaColor28;
								float alpha29 = 0.5f;
								Color alphaColor29 = ((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor29.a = alpha29;
								((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color = alphaColor29;
							}
						}
					}
					// The -25 band marks page 6. The -25.1 bound matches the lowest stopping band.
					if (!(transform.position.x > -22.5f))
					{
						if (!(transform.position.x <= -25.1f))
						{
							if (((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color.a != 1)
							{
								float alpha30 = 0.5f;
								Color alphaColor30 = ((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor30.a = alpha30;
								((SpriteRenderer)pageIndicator01.GetComponent(typeof(SpriteRenderer))).color = alphaColor30;
								float alpha31 = 0.5f;
								Color alphaColor31 = ((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor31.a = alpha31;
								((SpriteRenderer)pageIndicator02.GetComponent(typeof(SpriteRenderer))).color = alphaColor31;
								float alpha32 = 0.5f;
								Color alphaColor32 = ((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor32.a = alpha32;
								((SpriteRenderer)pageIndicator03.GetComponent(typeof(SpriteRenderer))).color = alphaColor32;
								float alpha33 = 0.5f;
								Color alphaColor33 = ((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor33.a = alpha33;
								((SpriteRenderer)pageIndicator04.GetComponent(typeof(SpriteRenderer))).color = alphaColor33;
								float alpha34 = 0.5f;
								Color alphaColor34 = ((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor34.a = alpha34;
								((SpriteRenderer)pageIndicator05.GetComponent(typeof(SpriteRenderer))).color = alphaColor34;
								int alpha35 = 1;
								Color alphaColor35 = ((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color;
								alphaColor35.a = alpha35;
								((SpriteRenderer)pageIndicator06.GetComponent(typeof(SpriteRenderer))).color = alphaColor35;
							}
						}
					}
					// The star comes back only on the first four pages (rest points 0 to -15). On
					// pages 5 and 6 it stays hidden from the touch start.
					if (!(transform.position.x < -17.5f))
					{
						goldCostStar.SetActive(true);
					}
					((mainShopScript)gameController.GetComponent(typeof(mainShopScript))).CanShowStats();
					// Only the -20 band lies between -22 and -17.5, so the PE page unlock check
					// runs only after settling on page 5.
					if (!(transform.position.x < -22))
					{
						if (!(transform.position.x > -17.5f))
						{
							((mainShopScript)gameController.GetComponent(typeof(mainShopScript))).CheckForUnlockPEPage();
						}
					}
					// Only the -25 band lies between -27 and -22.1, so the collectible page unlock
					// check runs only after settling on page 6.
					if (!(transform.position.x < -27))
					{
						if (!(transform.position.x > -22.1f))
						{
							((mainShopScript)gameController.GetComponent(typeof(mainShopScript))).CheckForUnlockCollectiblePage();
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Clears only the glide flag. The indicators, the star, CanShowStats and the unlock checks are
	/// left as they are, so a glide stopped this way keeps the star hidden and both pages locked
	/// until a later glide settles.
	/// </summary>
	public virtual void HasBeenSwipedOff()
	{
		// 20 seconds after a release, a glide that has not settled in a page's band stops.
		canAutoRelocate = false;
	}
}
