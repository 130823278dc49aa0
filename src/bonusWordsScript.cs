/*
 * Plays a short bonus-text effect. StartEffect records the current scale and position, picks a
 * drift direction and schedules GoBackOriginal five seconds later. GoBackOriginal restores those
 * values, hides the object and re-enables its audio source when sfx is on. Meanwhile Update
 * shrinks the text to nothing while drifting it diagonally.
 */
using System;
using UnityEngine;

[Serializable]
public class bonusWordsScript : MonoBehaviour
{
    private bool canGetSmall;
    private float startingScaleX;
    private float startingScaleY;
    private float startingXPos;
    private float startingYPos;
    private int positionToTravel;

    public bonusWordsScript() { }

    public virtual void Update()
    {
        // Shrinks by 8 per second on every axis, so a scale of 1 reaches zero in about 0.125
        // seconds. After that the scale is pinned at zero.
        if (!(transform.localScale.x <= 0)) {
            if (!(transform.localScale.y <= 0)) {
                transform.localScale = transform.localScale + new Vector3(-8, -8, -8) * Time.deltaTime;
                Vector3 currentPos = transform.position;
                // The drift is 0.02 per frame and is not scaled by deltaTime. Direction 0, the
                // value before StartEffect has run, snaps the object to the origin instead.
                if (positionToTravel == 1) {
                    currentPos.x += 0.02f;
                    currentPos.y -= 0.02f;
                } else if (positionToTravel == 2) {
                    currentPos.x -= 0.02f;
                    currentPos.y -= 0.02f;
                } else {
                    currentPos.x = 0;
                    currentPos.y = 0;
                }
                transform.position = currentPos;
                return;
            }
        }
        transform.localScale = new Vector3(0, 0, 0);
    }

    public virtual void GoBackOriginal()
    {
        transform.localScale = new Vector3(startingScaleX, startingScaleY, transform.localScale.z);
        transform.position = new Vector3(startingXPos, startingYPos, transform.position.z);
        canGetSmall = false;
        transform.gameObject.SetActive(false);
        if (PlayerPrefs.GetInt("sfx") == 1)
            ((AudioSource)GetComponent(typeof(AudioSource))).enabled = true;
    }

    public virtual void StartEffect()
    {
        canGetSmall = true;
        startingScaleX = transform.localScale.x;
        startingScaleY = transform.localScale.y;
        startingXPos = transform.position.x;
        startingYPos = transform.position.y;
        // Int bounds exclude 3, so only direction 1 (down-right) or 2 (down-left) is chosen.
        positionToTravel = UnityEngine.Random.Range(1, 3);
        Invoke("GoBackOriginal", 5f);
        if (PlayerPrefs.GetInt("sfx") == 1)
            ((AudioSource)GetComponent(typeof(AudioSource))).enabled = true;
    }

    public virtual void Main()
    {
    }
}
