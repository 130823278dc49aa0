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

    /// <summary>
    /// Scale shrinks by 8 per second, so from scale 1 the words vanish in about an eighth of a
    /// second, then scale is clamped to zero.
    /// </summary>
    public virtual void Update()
    {
        float xValue;
        Vector3 currentPos;
        float yValue;
        Vector3 currentPos2;
        float xValue2;
        Vector3 currentPos3;
        float yValue2;
        Vector3 currentPos4;
        int i;
        Vector3 currentPos5;
        int j;
        Vector3 currentPos6;
        if (!(transform.localScale.x <= 0)) {
            if (!(transform.localScale.y <= 0)) {
                transform.localScale = transform.localScale + new Vector3(-8, -8, -8) * Time.deltaTime;
                // The position step is 0.02 per frame, not scaled by deltaTime, so the drift
                // distance depends on frame rate.
                if (positionToTravel == 1) {
                    xValue = transform.position.x + 0.02f;
                    currentPos = transform.position;
                    float xValue3;
                    currentPos.x = xValue3 = xValue;
                    Vector3 updatePos;
                    transform.position = updatePos = currentPos;
                    yValue = transform.position.y - 0.02f;
                    currentPos2 = transform.position;
                    float yValue3;
                    currentPos2.y = yValue3 = yValue;
                    Vector3 updatePos2;
                    transform.position = updatePos2 = currentPos2;
                } else if (positionToTravel == 2) {
                    xValue2 = transform.position.x - 0.02f;
                    currentPos3 = transform.position;
                    float xValue4;
                    currentPos3.x = xValue4 = xValue2;
                    Vector3 updatePos3;
                    transform.position = updatePos3 = currentPos3;
                    yValue2 = transform.position.y - 0.02f;
                    currentPos4 = transform.position;
                    float yValue4;
                    currentPos4.y = yValue4 = yValue2;
                    Vector3 updatePos4;
                    transform.position = updatePos4 = currentPos4;
                } else {
                    // Any other value snaps the words to x = 0, y = 0; this includes 0 before
                    // StartEffect sets a direction.
                    i = 0;
                    currentPos5 = transform.position;
                    float xValue5;
                    currentPos5.x = xValue5 = i;
                    Vector3 updatePos5;
                    transform.position = updatePos5 = currentPos5;
                    j = 0;
                    currentPos6 = transform.position;
                    float yValue5;
                    currentPos6.y = yValue5 = j;
                    Vector3 updatePos6;
                    transform.position = updatePos6 = currentPos6;
                }
                return;
            }
        }
        // Pins scale at zero so a negative overshoot from the last frame doesn't flip the words.
        transform.localScale = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// Restores the scale and position saved in StartEffect and hides the object, ready for the
    /// next use.
    /// </summary>
    public virtual void GoBackOriginal()
    {
        float scaleX;
        Vector3 currentScale;
        float scaleY;
        Vector3 currentScale2;
        float posX;
        Vector3 currentPos;
        float posY;
        Vector3 currentPos2;
        scaleX = startingScaleX;
        currentScale = transform.localScale;
        float newXScale;
        currentScale.x = newXScale = scaleX;
        Vector3 newScale;
        transform.localScale = newScale = currentScale;
        scaleY = startingScaleY;
        currentScale2 = transform.localScale;
        float newYScale;
        currentScale2.y = newYScale = scaleY;
        Vector3 newScale2;
        transform.localScale = newScale2 = currentScale2;
        posX = startingXPos;
        currentPos = transform.position;
        float newXPos;
        currentPos.x = newXPos = posX;
        Vector3 newPos;
        transform.position = newPos = currentPos;
        posY = startingYPos;
        currentPos2 = transform.position;
        float newYPos;
        currentPos2.y = newYPos = posY;
        Vector3 newPos2;
        transform.position = newPos2 = currentPos2;
        canGetSmall = false;
        transform.gameObject.SetActive(false);
        if (PlayerPrefs.GetInt("sfx") == 1)
            ((AudioSource)GetComponent(typeof(AudioSource))).enabled = true;
    }

    /// <summary>
    /// Must run before GoBackOriginal so the starting values are saved; the reset is scheduled 5
    /// seconds later.
    /// </summary>
    public virtual void StartEffect()
    {
        canGetSmall = true;
        startingScaleX = transform.localScale.x;
        startingScaleY = transform.localScale.y;
        startingXPos = transform.position.x;
        startingYPos = transform.position.y;
        // Int Random.Range excludes 3, so this yields 1 for drifting right-down or 2 for drifting
        // left-down.
        positionToTravel = UnityEngine.Random.Range(1, 3);
        Invoke("GoBackOriginal", 5f);
        if (PlayerPrefs.GetInt("sfx") == 1)
            ((AudioSource)GetComponent(typeof(AudioSource))).enabled = true;
    }

    public virtual void Main()
    {
    }
}
