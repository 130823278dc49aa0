/*
 * Shows a star sprite for the saved powerUpSpeedBoostLvl value: levels 1 to 5 pick stars01 to
 * stars05. Any other value, including the 0 GetInt returns when the key is missing, changes
 * nothing. Start sets the sprite on load and Update repeats the check every frame, so the stars
 * follow the level as soon as it is saved.
 */
using UnityEngine;


[System.Serializable]
public class powerUp03StarsScript : MonoBehaviour
{
   public Sprite stars01;
   public Sprite stars02;
   public Sprite stars03;
   public Sprite stars04;
   public Sprite stars05;

   /// <summary>
   /// A level above 5 matches no branch, so the sprite from the scene or an earlier frame stays.
   /// </summary>
   public void  Start (){
      if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 1){
         GetComponent<SpriteRenderer>().sprite = stars01;
      } else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 2){
         GetComponent<SpriteRenderer>().sprite = stars02;
      } else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 3){
         GetComponent<SpriteRenderer>().sprite = stars03;
      } else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 4){
         GetComponent<SpriteRenderer>().sprite = stars04;
      } else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 5){
         GetComponent<SpriteRenderer>().sprite = stars05;
      }
   }
   
   public void  Update (){
      if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 1){
         GetComponent<SpriteRenderer>().sprite = stars01;
      } else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 2){
         GetComponent<SpriteRenderer>().sprite = stars02;
      } else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 3){
         GetComponent<SpriteRenderer>().sprite = stars03;
      } else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 4){
         GetComponent<SpriteRenderer>().sprite = stars04;
      } else if (PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 5){
         GetComponent<SpriteRenderer>().sprite = stars05;
      }
   }
}
