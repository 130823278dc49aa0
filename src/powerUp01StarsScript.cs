/*
 * Shows a star sprite for the saved powerUpDoubleScoreLvl value: levels 1 to 5 pick stars01 to
 * stars05. Any other value leaves the current sprite untouched, including the 0 that GetInt
 * returns for a missing key. Start sets it on load and Update repeats the same check every frame,
 * so a level saved elsewhere shows without reloading the scene.
 */
using UnityEngine;


[System.Serializable]
public class powerUp01StarsScript : MonoBehaviour
{
   public Sprite stars01;
   public Sprite stars02;
   public Sprite stars03;
   public Sprite stars04;
   public Sprite stars05;

   public void  Start (){
      // The key is read again in each branch until one matches, up to five reads per call.
      if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 1){
         GetComponent<SpriteRenderer>().sprite = stars01;
      } else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 2){
         GetComponent<SpriteRenderer>().sprite = stars02;
      } else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 3){
         GetComponent<SpriteRenderer>().sprite = stars03;
      } else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 4){
         GetComponent<SpriteRenderer>().sprite = stars04;
      } else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 5){
         GetComponent<SpriteRenderer>().sprite = stars05;
      }
   }
   
   public void  Update (){
      if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 1){
         GetComponent<SpriteRenderer>().sprite = stars01;
      } else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 2){
         GetComponent<SpriteRenderer>().sprite = stars02;
      } else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 3){
         GetComponent<SpriteRenderer>().sprite = stars03;
      } else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 4){
         GetComponent<SpriteRenderer>().sprite = stars04;
      } else if (PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 5){
         GetComponent<SpriteRenderer>().sprite = stars05;
      }
   }
}
