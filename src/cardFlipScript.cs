using UnityEngine;

[System.Serializable]
public class cardFlipScript : MonoBehaviour
{
    public GameObject cardEffect;
    public GameObject cardEffect02;
    public GameObject darkBG;
    private bool canFlip;
    private bool canGrow;
    private int tapCounter;
    private float flipSpeed;
    private float originalScaleX;
    private float originalScaleY;
    private float originalScaleZ;
    private float originalRotationX;
    private float originalRotationY;
    private float originalRotationZ;
    public GameObject gameController;
	private RaycastHit hit;

	public virtual void Start()
	{
		// The flip speed is set here, so any value assigned in the inspector is replaced at Start.
		flipSpeed = 0.8f;

		tapCounter = 0;
		canFlip = false;
		canGrow = false;
		// The scale is taken at Start, so it reflects the scene setup rather than any later
		// change.
		originalScaleX = transform.localScale.x;
		originalScaleY = transform.localScale.y;
		originalScaleZ = transform.localScale.z;
	}

	public virtual void Update()
	{
		Ray mouseRay = Camera.main.ScreenPointToRay(Input.mousePosition);
		// The card grows from its original scale to full size, by 2 a second.
		if (!(transform.localScale.x >= 1) && canGrow) {
			transform.localScale = new Vector3(transform.localScale.x + 2*Time.deltaTime, transform.localScale.y + 2*Time.deltaTime, originalScaleZ);
		}
		// The card turns about y, one whole turn while flipSpeed counts down its 0.8 seconds.
		if (canFlip) {
			flipSpeed -= Time.deltaTime;
			transform.Rotate(Vector3.up * 450 * Time.deltaTime);
		}
		// A first tap on the card ends the turn early, and the next one puts the card away.
		if (Input.touchCount > 0)
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
				if (Physics.Raycast(mouseRay, out hit, Mathf.Infinity))
					if ((hit.collider).gameObject == (transform).gameObject) {
						tapCounter++;
						if (tapCounter == 1) {
							flipSpeed = 0;
						} else
						if (tapCounter >= 2) {
							tapCounter = 0;
							transform.localScale = new Vector3(originalScaleX, originalScaleY, originalScaleZ);
							darkBG.SetActive(false);
							cardEffect.SetActive(false);
							cardEffect02.SetActive(false);
							((mainShopScript)gameController.GetComponent(typeof(mainShopScript))).CardHasBeenFlippedOver();
						}
					}
		// The card has turned: it stands at full size in its original rotation and shows its
		// effects. The counter is set to 1, so the next tap puts the card away.
		if (!(flipSpeed > 0) && canFlip) {
			canFlip = false;
			canGrow = false;
			tapCounter = 1;
			transform.rotation = Quaternion.Euler(originalRotationX, originalRotationY, originalRotationZ);
			transform.localScale = new Vector3(1, 1, originalScaleZ);
			cardEffect.SetActive(true);
			cardEffect02.SetActive(true);
			((mainShopScript)gameController.GetComponent(typeof(mainShopScript))).CardHasBeenFlipped();
		}
	}

	/// <summary>
	/// Starts the card's turn and growth and shows the dark background behind the card.
	/// </summary>
	public virtual void TriggerFlip()
	{
		flipSpeed = 0.8f;
		tapCounter = 0;
		canFlip = true;
		canGrow = true;
		darkBG.SetActive(true);
	}
}
