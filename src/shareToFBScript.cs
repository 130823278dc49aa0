/*
 * Builds a Facebook feed-dialog URL from its public string fields and opens it with
 * Application.OpenURL. Each Share...HighScore method overwrites the name, caption, description and
 * picture for one game mode, filling the description with that mode's best score and time from
 * PlayerPrefs, then calls ShareScoreOnFB. Values set by one share call stay in the fields until
 * the next call overwrites them.
 */
using UnityEngine;

[System.Serializable]
public class shareToFBScript : MonoBehaviour
{
	public string AppID;
	public string Link;
	public string Picture;
	public string Name;
	public string Caption;
	public string Description;

	/// <summary>
	/// Defaults used by a direct ShareScoreOnFB call; the share methods below overwrite all but
	/// AppID and Link.
	/// </summary>
	public shareToFBScript()
	{
		AppID = "YOUR_FACEBOOK_APP_ID";
		Link = "https://studio.example";
        Picture = "https://images.studio.example/classic-highscore.jpg";
		Name = "My New Score";
		Caption = "I just got +99 score friends! Can you beat it?";
		Description = "Enjoy fun, free games! Challenge yourself or share with friends. Fun and easy-to-use game.";
	}

	public virtual void Start()
	{
	}

	public virtual void ShareScoreOnFB()
	{
		Application.OpenURL("https://mobile.facebook.com/dialog/feed?" + 
		                    "app_id=" + AppID + 
		                    "&link=" + Link + 
		                    "&picture=" + Picture + 
		                    "&name=" + ReplaceSpace(Name) +
		                    "&caption=" + ReplaceSpace(Caption) +
		                    "&description=" + ReplaceSpace(Description) +
		                    "&redirect_uri=https://facebook.com/");
	}

	/// <summary>
	/// Spaces and '+', which a query would read as a space, are escaped; every other character is
	/// passed through as it is.
	/// </summary>
	public virtual string ReplaceSpace( string val)
	{
		return val.Replace(" ", "%20").Replace("+", "%2B");
	}

	public virtual void ShareClassicHighScore()
	{
		Name = "SWAP (Classic Highscore)";
		Caption = "Visit our website now at http://studio.example";
		// PlayerPrefs.GetInt returns 0 for a key not yet saved, so a mode never played shares a
		// score of 0 within 0 seconds.
		Description = "I've achieved a total score of " + PlayerPrefs.GetInt("highScore").ToString() + " within " + PlayerPrefs.GetInt("timeHighScore").ToString() + " seconds in Classic Mode! Can you beat me?";
		Picture = "https://images.studio.example/classic-highscore.jpg";
		
		ShareScoreOnFB();
	}

	public virtual void ShareAllObsHighScore()
	{
		Name = "SWAP (All Obstacles Highscore)";
		Caption = "Visit our website now at http://studio.example";
		Description = "I've achieved a total score of " + PlayerPrefs.GetInt("highScoreAllObs").ToString() + " within " + PlayerPrefs.GetInt("timeHighScoreAllObs").ToString() + " seconds in All Obstacles Mode! Can you beat me?";
		Picture = "https://images.studio.example/all-obstacles-highscore.jpg";
		
		ShareScoreOnFB();
	}

	public virtual void ShareAllStarsHighScore()
	{
		Name = "SWAP (All Stars Highscore)";
		Caption = "Visit our website now at http://studio.example";
		Description = "I've achieved a total score of " + PlayerPrefs.GetInt("highScoreAllStars").ToString() + " within " + PlayerPrefs.GetInt("timeHighScoreAllStars").ToString() + " seconds in All Stars Mode! Can you beat me?";
		Picture = "https://images.studio.example/all-stars-highscore.jpg";
		
		ShareScoreOnFB();
	}
}
