/*
 * Shares text to a Facebook feed dialog by building a URL and handing it to Application.OpenURL.
 * The public fields supply the query values, and ShareScoreOnFB joins them, passing only name,
 * caption and description through ReplaceSpace. Each ShareAchievement method overwrites name,
 * caption, description and picture with one achievement's text before calling ShareScoreOnFB.
 * Those values stay in the fields for any later share.
 */
using UnityEngine;


[System.Serializable]
public class shareToFBAchievementScript : MonoBehaviour
{
	   public string AppID = "YOUR_FACEBOOK_APP_ID";
	   /// <summary>
	   /// Link and Picture are appended without ReplaceSpace, so they must already be valid inside
	   /// a query; an '&amp;' in either would start a new parameter.
	   /// </summary>
	   public string Link = "https://studio.example";
	   public string Picture = "https://upload.wikimedia.org/wikipedia/commons/thumb/4/4e/Pleiades_large.jpg/1024px-Pleiades_large.jpg";
	   public string Name = "My New Score";
	   public string Caption = "I just got +99 score friends! Can you beat it?";
	   public string Description = "Enjoy fun, free games! Challenge yourself or share with friends. Fun and easy-to-use game.";
	   public void Start(){
	   }
	   // build the URL string and call Application.OpenURL(); to open the URL
	public void ShareScoreOnFB(){
	    // A null field is joined as empty text, but a null Name, Caption or Description makes
	    // ReplaceSpace throw before the URL opens.
	    Application.OpenURL("https://mobile.facebook.com/dialog/feed?"+"app_id="+AppID
	                    +"&link=" +Link 
	                    +"&picture=" +Picture
	                    +"&name=" +ReplaceSpace(Name)
	                    +"&caption=" +ReplaceSpace(Caption)
	                    +"&description=" +ReplaceSpace(Description)
	                    +"&redirect_uri=https://facebook.com/");
	 }
	/// <summary>
	/// Spaces become %20 and '+' becomes %2B, which a query would read as a space; characters like
	/// '&amp;', '#' or '?' pass through and can split or cut off the query, so text such as "100,000"
	/// keeps its commas raw.
	/// </summary>
	public string ReplaceSpace( string val ){
		// Spaces are replaced first; the '%20' they produce holds no '+', so the second replace
		// never touches it.
		val = val.Replace(" ","%20").Replace("+","%2B");
		return val;
	}
	/// <summary>
	/// All nine ShareAchievement methods take no arguments and return void, so a UI button's click
	/// event can call them directly. They set the same caption and differ in name, description and
	/// picture.
	/// </summary>
	public void ShareAchievement01(){
		Name = "SWAP ACHIEVEMENT (TIME EXPERT)";
		Caption = "Visit our website now at http://studio.example";
		Description = "I've obtained the title of TIME EXPERT by surviving 150 seconds or more in Classic Mode! Can you beat me?";
		// The picture is replaced too, so a later plain ShareScoreOnFB shows this achievement's
		// image rather than the default.
		Picture = "https://media.example/achievement01.jpg";
		ShareScoreOnFB();
	}
	public void ShareAchievement02(){
		Name = "SWAP ACHIEVEMENT (TIME GENIUS)";
		Caption = "Visit our website now at http://studio.example";
		Description = "I've obtained the title of TIME GENIUS by surviving 300 seconds or more in Classic Mode! Show me what you can do!";
		Picture = "https://media.example/achievement02.jpg";
		ShareScoreOnFB();
	}
	public void ShareAchievement03(){
		Name = "SWAP ACHIEVEMENT (MASTER OF TIME)";
		Caption = "Visit our website now at http://studio.example";
		Description = "I've obtained the title of MASTER OF TIME by surviving 500 seconds or more in Classic Mode! Do you really think you can defeat the master?";
		Picture = "https://media.example/achievement03.jpg";
		ShareScoreOnFB();
	}
	public void ShareAchievement04(){
		Name = "SWAP ACHIEVEMENT (FAST FINGERS)";
		Caption = "Visit our website now at http://studio.example";
		Description = "I've obtained the title of FAST FINGERS by tapping 100 times or more in Bonus Taps! C'mon, 100 taps is easy!";
		Picture = "https://media.example/achievement04.jpg";
		ShareScoreOnFB();
	}
	public void ShareAchievement05(){
		Name = "SWAP ACHIEVEMENT (THE PRODIGY)";
		Caption = "Visit our website now at http://studio.example";
		Description = "I've obtained the title of THE PRODIGY by having a total score of 100,000 or more in Classic Mode! 100k? No problem!";
		Picture = "https://media.example/achievement05.jpg";
		ShareScoreOnFB();
	}
	public void ShareAchievement06(){
		Name = "SWAP ACHIEVEMENT (THE UNBEATABLE)";
		Caption = "Visit our website now at http://studio.example";
		Description = "I've obtained the title of THE UNBEATABLE by having a total score of 500,000 or more in Classic Mode! Halfway to a million? Bring it on!";
		Picture = "https://media.example/achievement06.jpg";
		ShareScoreOnFB();
	}
	public void ShareAchievement07(){
		Name = "SWAP ACHIEVEMENT (THE INFALLIBLE)";
		Caption = "Visit our website now at http://studio.example";
		Description = "I've obtained the title of THE INFALLIBLE by having a total score of 1,000,000 or more in Classic Mode! I'm invincible in this mode. Anyone dares to challenge me?";
		Picture = "https://media.example/achievement07.jpg";
		ShareScoreOnFB();
	}
	/// <summary>
	/// This description has no '?' or comma, so only its spaces change in the URL.
	/// </summary>
	public void ShareAchievement08(){
		Name = "SWAP ACHIEVEMENT (ALL OUT)";
		Caption = "Visit our website now at http://studio.example";
		Description = "I've obtained the title of ALL OUT by upgrading all Power-ups to their maximum levels!";
		Picture = "https://media.example/achievement08.jpg";
		ShareScoreOnFB();
	}
	public void ShareAchievement09(){
		Name = "SWAP ACHIEVEMENT (GRANDMASTER)";
		Caption = "Visit our website now at http://studio.example";
		Description = "I've obtained the title of GRANDMASTER by conquering 80 seconds or more in Classic mode with all extreme conditions on!";
		Picture = "https://media.example/achievement09.jpg";
		ShareScoreOnFB();
	}
}
