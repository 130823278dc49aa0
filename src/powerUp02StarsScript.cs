/*
 * Shows a star sprite for the saved powerUpMagnetLvl value: levels 1 to 5 pick stars01 to stars05.
 * Any other value, including the missing-key default of 0, keeps whatever sprite is already shown.
 * Start applies it once and Update applies it again every frame, so an upgrade saved elsewhere
 * appears at once.
 */
using UnityEngine;


[System.Serializable]
public class powerUp02StarsScript : MonoBehaviour
{
   public Sprite stars01;
   public Sprite stars02;
   public Sprite stars03;
   public Sprite stars04;
   public Sprite stars05;

   public void  Start (){
      if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 1){
         GetComponent<SpriteRenderer>().sprite = stars01;
      } else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 2){
         GetComponent<SpriteRenderer>().sprite = stars02;
      } else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 3){
         GetComponent<SpriteRenderer>().sprite = stars03;
      } else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 4){
         GetComponent<SpriteRenderer>().sprite = stars04;
      } else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 5){
         GetComponent<SpriteRenderer>().sprite = stars05;
      }
   }
   
   /// <summary>
   /// Each frame reads the key again, up to five times, and reassigns the sprite even when the
   /// level has not changed.
   /// </summary>
   public void  Update (){
      if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 1){
         GetComponent<SpriteRenderer>().sprite = stars01;
      } else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 2){
         GetComponent<SpriteRenderer>().sprite = stars02;
      } else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 3){
         GetComponent<SpriteRenderer>().sprite = stars03;
      } else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 4){
         GetComponent<SpriteRenderer>().sprite = stars04;
      } else if (PlayerPrefs.GetInt("powerUpMagnetLvl") == 5){
         GetComponent<SpriteRenderer>().sprite = stars05;
      }
   }
}
