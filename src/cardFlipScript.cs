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

	public virtual void TriggerFlip()
	{
		// filled by the issue "Shop: upgrades, effects, collectibles and the card flip"
	}
}
