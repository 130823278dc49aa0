/*
 * Pulses this object's x and y scale between about 0.9 and 1 while the saved selectCharacter value
 * is 1; for any other value the scale freezes where it is.
 */
using UnityEngine;

[System.Serializable]
public class playerSelectScript02 : MonoBehaviour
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
      if (canIncreaseSize && PlayerPrefs.GetInt("selectCharacter") == 1)
            transform.localScale += new Vector3(0.00094f,0.00094f,0);
         else if (canDecreaseSize && PlayerPrefs.GetInt("selectCharacter") == 1)
            transform.localScale += new Vector3(-0.00094f,-0.00094f,0);
   }
}
