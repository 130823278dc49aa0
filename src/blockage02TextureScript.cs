/*
 * Makes a blockage sprite grow by 0.2 units per second in x and y. In game mode 2 it also picks a
 * fade once at spawn: fade out, fade in from transparent, or no fade.
 */
using System;
using UnityEngine;

[Serializable]
public class blockage02TextureScript : MonoBehaviour
{
    private int fadeInOrOut;

    public blockage02TextureScript() { }

    public virtual void Start()
    {
        if (PlayerPrefs.GetInt("gameMode") == 2) {
            // Range with int bounds excludes the upper one, so this yields 1, 2 or 3. Value 1
            // fades out, 2 fades in, and 3 matches neither branch in Update, so that sprite keeps
            // its alpha.
            fadeInOrOut = UnityEngine.Random.Range(1, 4);
            // A fade-in has to start fully transparent, so alpha is zeroed before the first
            // Update.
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
        transform.localScale = transform.localScale + new Vector3(0.2f, 0.2f, 0f) * Time.deltaTime;
        if (PlayerPrefs.GetInt("gameMode") == 2) {
            if (fadeInOrOut == 1) {
                // Lowers alpha by 1 per second and stops only once alpha is below zero, so a fully
                // opaque sprite is gone after about one second.
                if (!(((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color.a < 0)) {
                    float alpha = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color.a - 1 * Time.deltaTime;
                    Color currentColor = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color;
                    currentColor.a = alpha;
                    ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color = currentColor;
                    return;
                }
            }
            if (fadeInOrOut == 2) {
                // Raises alpha by 0.5 per second, so from zero it takes about two seconds,
                // stopping once alpha passes 1.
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
