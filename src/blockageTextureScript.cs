/*
 * Spins a blockage sprite at 50 degrees per second about the negative z axis. In game mode 2 it
 * also applies a fade picked once at spawn: fading out, fading in from transparent, or none.
 */
using System;
using UnityEngine;

[Serializable]
public class blockageTextureScript : MonoBehaviour
{
    private int fadeInOrOut;

    public blockageTextureScript() { }

    public virtual void Start()
    {
        if (PlayerPrefs.GetInt("gameMode") == 2) {
            // Int Range excludes its upper bound, giving 1, 2 or 3 with equal chance. Value 3
            // matches neither branch in Update, so that sprite never fades.
            fadeInOrOut = UnityEngine.Random.Range(1, 4);
            if (fadeInOrOut == 2) {
                int newAlpha = 0;
                Color currentColor = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color;
                currentColor.a = newAlpha;
                ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color = currentColor;
            }
        }
    }

    public virtual void Update()
    {
        transform.Rotate(-Vector3.forward * 50 * Time.deltaTime);
        if (PlayerPrefs.GetInt("gameMode") == 2) {
            if (fadeInOrOut == 1) {
                // Fade-out lowers alpha by 1 per second and stops only once alpha is below zero,
                // so an opaque sprite vanishes in about a second.
                if (!(((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color.a < 0)) {
                    float alpha = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color.a - 1 * Time.deltaTime;
                    Color currentColor = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color;
                    currentColor.a = alpha;
                    ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color = currentColor;
                    return;
                }
            }
            if (fadeInOrOut == 2) {
                // Fade-in adds 0.5 per second from the zero set in Start, reaching full opacity
                // after about two seconds.
                if (!(((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color.a > 1)) {
                    float alpha = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color.a + 0.5f * Time.deltaTime;
                    Color currentColor = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color;
                    currentColor.a = alpha;
                    ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color = currentColor;
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
