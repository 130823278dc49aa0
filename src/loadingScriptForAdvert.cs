/*
 * Shows a dotted "Loading" label drawn in a 600 by 1024 layout stretched to the screen, plays an
 * advert and then loads MenuScene. LoadingWord runs every second from one second after Start,
 * cycling a counter from 0 to 3 that sets how many dots OnGUI draws; at 3 it calls
 * Advertisement.Show, whose callback stores a finished view in PlayerPrefs.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;

[Serializable]
public class loadingScriptForAdvert : MonoBehaviour
{
	public GUIStyle loadingGUI;

	private int loadingWordCounter;

	public float native_width;

	public float native_height;

	public loadingScriptForAdvert()
	{
		native_width = 1920;
		native_height = 1080;
	}

	public virtual void Start()
	{
		native_width = 600;
		native_height = 1024;
		loadingWordCounter = 0;
		InvokeRepeating("LoadingWord", 1, 1);
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// On a 1200 by 2048 screen both ratios are 2, so the label at x 320 lands at 640.
		var widthRatio = Screen.width / native_width;
		var heightRatio = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(widthRatio, heightRatio, 1));
		if (loadingWordCounter == 0)
		{
			GUI.Label(new Rect(320, 950, 500, 200), "Loading", loadingGUI);
		}
		else if (loadingWordCounter == 1)
		{
			GUI.Label(new Rect(320, 950, 500, 200), "Loading.", loadingGUI);
		}
		else if (loadingWordCounter == 2)
		{
			GUI.Label(new Rect(320, 950, 500, 200), "Loading..", loadingGUI);
		}
		else if (loadingWordCounter == 3)
		{
			GUI.Label(new Rect(320, 950, 500, 200), "Loading...", loadingGUI);
		}
	}

	public virtual void LoadingWord()
	{
		loadingWordCounter++;
		if (loadingWordCounter > 3)
			loadingWordCounter = 0;
		// Once "Loading.." has had its second, the full advert shows.
		if (loadingWordCounter == 3)
			Advertisement.Show(null, new ShowOptions { resultCallback = AdvertShown });
	}

	public virtual void AdvertShown(ShowResult result)
	{
		// The menu gives the reward when it finds the advert watched.
		if (result == ShowResult.Finished)
			PlayerPrefs.SetInt("hasShownFullAdvert", 1);
		// The scene loads whatever the result, including a skipped or failed advert.
		Application.LoadLevel("MenuScene");
	}
}
