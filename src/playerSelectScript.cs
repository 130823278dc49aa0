/*
 * Pulses this object's x and y scale between about 0.9 and 1 while the saved selectCharacter value
 * is 0; otherwise the scale stays where it last stopped.
 */
using UnityEngine;

[System.Serializable]
public class playerSelectScript : MonoBehaviour
{
   private bool canIncreaseSize;
   private bool canDecreaseSize;

   public void  Start (){
      canIncreaseSize = true;
      canDecreaseSize = false;
   }
   
   public void  Update (){
      if (transform.localScale.y < 0.9f){
         canIncreaseSize = true;
         canDecreaseSize = false;
      }
      else if (transform.localScale.y >= 1){
         canDecreaseSize = true;
         canIncreaseSize = false;
      }
      
      // Steps are per frame, so 0.1 / 0.00094 gives about 106 frames from 0.9 to 1.
      if (canIncreaseSize && PlayerPrefs.GetInt("selectCharacter") == 0)
            transform.localScale += new Vector3(0.00094f,0.00094f,0);
         else if (canDecreaseSize && PlayerPrefs.GetInt("selectCharacter") == 0)
            transform.localScale += new Vector3(-0.00094f,-0.00094f,0);
   }
}
