/*
 * Shows a star sprite for the saved powerUpScoreMultiplierLvl value: levels 1 to 5 pick stars01 to
 * stars05. Any other value, including the missing-key default of 0, keeps the sprite already set.
 * Start applies the level on load and Update reapplies it every frame, so a level saved by another
 * script shows without reloading.
 */
using UnityEngine;


[System.Serializable]
public class powerUp04StarsScript : MonoBehaviour
{
   public Sprite stars01;
   public Sprite stars02;
   public Sprite stars03;
   public Sprite stars04;
   public Sprite stars05;

   public void  Start (){
      if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 1){
         GetComponent<SpriteRenderer>().sprite = stars01;
      } else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 2){
         GetComponent<SpriteRenderer>().sprite = stars02;
      } else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 3){
         GetComponent<SpriteRenderer>().sprite = stars03;
      } else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 4){
         GetComponent<SpriteRenderer>().sprite = stars04;
      } else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 5){
         GetComponent<SpriteRenderer>().sprite = stars05;
      }
   }
   
   /// <summary>
   /// Each branch calls PlayerPrefs.GetInt again, so one frame may read the key up to five times.
   /// </summary>
   public void  Update (){
      if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 1){
         GetComponent<SpriteRenderer>().sprite = stars01;
      } else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 2){
         GetComponent<SpriteRenderer>().sprite = stars02;
      } else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 3){
         GetComponent<SpriteRenderer>().sprite = stars03;
      } else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 4){
         GetComponent<SpriteRenderer>().sprite = stars04;
      } else if (PlayerPrefs.GetInt("powerUpScoreMultiplierLvl") == 5){
         GetComponent<SpriteRenderer>().sprite = stars05;
      }
   }
}
