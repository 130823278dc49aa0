/*
 * Starts the app. It resets the advert counters in PlayerPrefs when needed, plays the splash movie
 * on black with controls hidden, then loads MenuScene.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class splashScreenScript : MonoBehaviour
{
    public splashScreenScript() { }

    public virtual void Start()
    {
        // The reset only happens when the counter exists and is below 5. A missing key or a value
        // of 5 or more leaves all advert prefs as they are.
        if (PlayerPrefs.HasKey("showAdvertCounter") &&
            PlayerPrefs.GetInt("showAdvertCounter") < 5) {
            // DO THIS TO PREVENT THE same game from showing an advert 
            // every 4 normal games
            PlayerPrefs.SetInt("showAdvertCounter", 5);
            PlayerPrefs.SetInt("showFullAdvertCounter", 0);
            PlayerPrefs.SetInt("showFullAdvert", 0);
            PlayerPrefs.SetInt("hasFullAdvert", 1);
            PlayerPrefs.SetInt("hasShownFullAdvert", 0);
        }
        Handheld.PlayFullScreenMovie("SplashScreen.mp4", Color.black,
            FullScreenMovieControlMode.Hidden);
        SceneManager.LoadScene("MenuScene");
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
