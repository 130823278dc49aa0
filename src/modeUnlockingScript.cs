/*
 * Animates unlocking a game mode on one sprite. IncreaseSizeForAllObstacles or
 * IncreaseSizeForAllStars shows that mode's locked sprite and sets the growth flag. Update then
 * adds one unit of scale per second until x reaches 1. On the following frame it snaps the scale,
 * swaps in the unlocked sprite and plays a sound.
 */
using UnityEngine;


[System.Serializable]
public class modeUnlockingScript : MonoBehaviour
{
   public Sprite lockedAllObstacles;
   public Sprite lockedAllStars;
   
   public Sprite unlockedAllObstacles;
   public Sprite unlockedAllStars;
   
   private bool canIncreaseSize;
   private bool canShake;
   private bool canMoveLeft;
   private bool canMoveRight;
   
   private bool isUnlockingAllObstacles;
   private bool isUnlockingAllStars;
   
   public GameObject unlockingEffect01;
   public GameObject unlockingEffect02;
   
   public AudioClip unlockGameModeSFX02;
   public AudioClip unlockGameModeSFX01;
   
   public void  Start (){
      canShake = false;
      canMoveLeft = false;
      canMoveRight = false;
      canIncreaseSize = false;
      isUnlockingAllObstacles = false;
      isUnlockingAllObstacles = false;
   }
   
   /// <summary>
   /// Grows the locked sprite to full size, then turns it to the unlocked sprite of its mode.
   /// </summary>
   public void  Update (){
      // Growth is timed per second, not per frame, so from a scale of 0.5 it takes about half a
      // second. Only the x axis decides when growth ends.
      if (canIncreaseSize && transform.localScale.x < 1)
         transform.localScale = transform.localScale + new Vector3(1, 1, 1) * Time.deltaTime;
      else if (canIncreaseSize){
         canIncreaseSize = false;
         transform.localScale = new Vector3(1, 1, 1);
         // isUnlockingAllObstacles is tested first, so the stars sprite shows only while it is
         // false.
         GetComponent<SpriteRenderer>().sprite = isUnlockingAllObstacles ? unlockedAllObstacles : unlockedAllStars;
         if (PlayerPrefs.GetInt("sfx") == 1) GetComponent<AudioSource>().PlayOneShot(unlockGameModeSFX02);
      }
   }
   
   public void  IncreaseSizeForAllObstacles (){
      canIncreaseSize = true;
      isUnlockingAllObstacles = true;
      
      GetComponent<SpriteRenderer>().sprite = lockedAllObstacles;
   }
   
   public void  IncreaseSizeForAllStars (){
      canIncreaseSize = true;
      isUnlockingAllStars = true;
      
      GetComponent<SpriteRenderer>().sprite = lockedAllStars;
   }
}
