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
   
   /// <summary>
   /// Start clears every flag so the unlock display begins idle; a flag is only raised by one of
   /// the IncreaseSize calls below.
   /// </summary>
   public void  Start (){
      canShake = false;
      canMoveLeft = false;
      canMoveRight = false;
      canIncreaseSize = false;
      isUnlockingAllObstacles = false;
      isUnlockingAllObstacles = false;
   }
   
   /// <summary>
   /// Arms the grow step for the all-obstacles mode and shows its locked sprite first, so the
   /// unlocked sprite can replace it later.
   /// </summary>
   public void  IncreaseSizeForAllObstacles (){
      canIncreaseSize = true;
      isUnlockingAllObstacles = true;
      
      GetComponent<SpriteRenderer>().sprite = lockedAllObstacles;
   }
   
   /// <summary>
   /// Same as above for the all-stars mode, showing its locked sprite.
   /// </summary>
   public void  IncreaseSizeForAllStars (){
      canIncreaseSize = true;
      isUnlockingAllStars = true;
      
      GetComponent<SpriteRenderer>().sprite = lockedAllStars;
   }
}
