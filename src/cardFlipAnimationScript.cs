/*
 * Animates a gift card. CanFlip starts it spinning and rising toward y 1 behind a dark backdrop.
 * The spin slows as flipSpeed counts down, or a tap stops it early. Either way the card is squared
 * up, placed at y 1 and enlarged, and the controller shows the gift effect. A later tap closes the
 * backdrop and tells the controller the gift is gone.
 */
using System;
using UnityEngine;

[Serializable]
public class cardFlipAnimationScript : MonoBehaviour
{
    /// <summary>
    /// Degrees turned per frame about each axis. It starts at 5 and falls by 1 per second, so the
    /// spin lasts about five seconds unless tapped.
    /// </summary>
    private float flipSpeed;
    private int touchCount;
    private bool hasTouched;
    private bool canFlip;
    private bool canMove;
    private bool flipIsOver;
    public GameObject randomGift;
    public GameObject gameController;
    public GameObject darkBG;
    private RaycastHit hit;

    public cardFlipAnimationScript() { }

    public virtual void Start()
    {
        flipSpeed = 5;
        touchCount = 0;
        hasTouched = false;
        canFlip = false;
        canMove = false;
        flipIsOver = false;
    }

    public virtual void Update()
    {
        // Raycasts skip only layer 10, because the shifted bit is inverted to select every other
        // layer.
        int layerMask = 1 << 10;
        layerMask = ~layerMask;
        Ray mouseRay = Camera.main.ScreenPointToRay(Input.mousePosition);
        
        if (!(flipSpeed <= 0) && canFlip) {
            flipSpeed -= Time.deltaTime;
        } else if (flipIsOver == false &&
            !(flipSpeed > 0) && canFlip) {
            flipIsOver = true;
            canFlip = false;
            // Setting touchCount to 1 means the next counted tap makes it 2 and dismisses the
            // gift, the same as after a tap that stops the flip.
            touchCount = 1;
        }
        if (canFlip) {
            transform.Rotate(Vector3.down * flipSpeed);
            transform.Rotate(Vector3.right * flipSpeed);
        }
        if (!(transform.position.y >= 1) && canMove) {
            Vector3 currentPos = transform.position;
            currentPos.y += 2*Time.deltaTime;
            transform.position = currentPos;
        }
        if (Input.touchCount > 0)
            if (Input.GetTouch(0).phase == TouchPhase.Began)
                if (Physics.Raycast(mouseRay, out hit, Mathf.Infinity, layerMask))
                    if (hit.collider.gameObject == gameObject)
                        if (hasTouched == false)
                            hasTouched = true;
        // hasTouched is never cleared. After the first touch that began on this card, any release
        // whose ray hits a collider outside layer 10 counts as a tap.
        if (Input.touchCount > 0)
            if (Input.GetTouch(0).phase == TouchPhase.Ended)
                if (Physics.Raycast(mouseRay, out hit,
                    Mathf.Infinity, layerMask))
                    if (hasTouched == true) {
                        touchCount++;
                        if (touchCount == 1) {
                            flipIsOver = true;
                            canFlip = false;
                        } else 
                        if (touchCount >= 2) {
                            darkBG.SetActive(false);
                            ((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).NoMoreHasGift();
                        }
                    }
        // Runs once per finish because the flag is cleared at the end. It zeroes the rotation's x,
        // y and z components one assignment at a time, then sets the position and scale before the
        // gift effect is shown.
        if (flipIsOver) {
            Quaternion currentRot = transform.rotation;
            currentRot.x = 0;
            transform.rotation = currentRot;
            currentRot = transform.rotation;
            currentRot.y = 0;
            transform.rotation = currentRot;
            currentRot = transform.rotation;
            currentRot.z = 0;
            transform.rotation = currentRot;
            Vector3 currentPos = transform.position;
            currentPos.y = 1;
            transform.position = currentPos;
            transform.localScale = new Vector3(1.2f, 1.2f, 0.5f);
            flipIsOver = false;
            ((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).ShowGiftEffect();
        }

    }

    public virtual void CanFlip()
    {
        canFlip = true;
        canMove = true;
        darkBG.SetActive(true);
    }

    public virtual void Main()
    {
    }
}
