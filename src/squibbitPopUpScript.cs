/*
 * Runs a tappable pop-up that moves between y -10 and about -4.06. Nothing moves until SetUp is
 * called. SetUp places the pop-up on the left or right side at random and starts it rising.
 * Touching it sets the Animator's hasBeenTouched flag, and lifting the finger sends it down to
 * -10, where SetUp starts the next cycle. Along the way, the shift flags tell the menuScript on
 * mainCam to move the share GUI opposite the pop-up or back to the middle.
 */
using UnityEngine;


[System.Serializable]
public class squibbitPopUpScript : MonoBehaviour
{
   public Animator anim;
   public GameObject mainCam;
   
   private bool canMoveUp;
   private bool canMoveDown;
   
   private bool canShiftGUILeft;
   private bool canShiftGUIRight;
   private bool canShiftGUIMid;
   
   private RaycastHit hit;
   
   public void Update (){
      Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
   	
      // Rise is 2 units per second and fall is 1. From -10, the rise to -4.07 takes about 3
      // seconds, and the fall from -4.06 back to -10 takes about 6.
      if (canMoveUp && !canMoveDown)
            transform.position = new Vector3(transform.position.x, transform.position.y + 2 * Time.deltaTime, transform.position.z);
      
      if (canMoveDown && !canMoveUp)
            transform.position = new Vector3(transform.position.x, transform.position.y - 1 * Time.deltaTime, transform.position.z);
            
      // SetUp runs after these checks with y at -10, so its left or right shift fires on the next
      // frame. The mid shift waits until a fall passes -5.5.
      if (canShiftGUIMid && transform.position.y <= -5.5f){
         canShiftGUILeft = false;
         canShiftGUIRight = false;
         canShiftGUIMid = false;
         ShiftGUIMid();
      }
      
      if (canShiftGUILeft && transform.position.y <= -5.5f){
         canShiftGUILeft = false;
         canShiftGUIRight = false;
         canShiftGUIMid = false;
         ShiftGUILeft();
      }
      
      if (canShiftGUIRight && transform.position.y <= -5.5f){
         canShiftGUILeft = false;
         canShiftGUIRight = false;
         canShiftGUIMid = false;
         ShiftGUIRight();
      }
      
      if (transform.position.y >= -4.07f && canMoveUp){
         canMoveUp = false;
         canMoveDown = false;
         transform.position = new Vector3(transform.position.x, -4.06f, transform.position.z);
      }
   
      if (transform.position.y <= -10 && canMoveDown){
         canMoveUp = false;
         canMoveDown = false;
         transform.position = new Vector3(transform.position.x, -10, transform.position.z);
         SetUp();
      }
      
      // Began must hit this object's own collider, and hit is read only after Raycast succeeds.
      if (Input.touchCount > 0)
   	  	if (Input.GetTouch(0).phase == TouchPhase.Began && 
   		Physics.Raycast (ray, out hit, Mathf.Infinity) && 
   		hit.collider.gameObject == gameObject &&
   		anim.GetBool("hasBeenTouched") != true)
   			anim.SetBool("hasBeenTouched", true);
   			
   	  	// Ended needs only a hit on any collider while hasBeenTouched is true.
   	  	if (Input.touchCount > 0)
   	  	if (Input.GetTouch(0).phase == TouchPhase.Ended && 
   		Physics.Raycast (ray, out hit, Mathf.Infinity) && 
   		anim.GetBool("hasBeenTouched") == true){
   			canMoveUp = false;
   			canMoveDown = true;
   			canShiftGUILeft = false;
         canShiftGUIRight = false;
         canShiftGUIMid = true;
         }
   }
   
   public void SetUp (){
      anim.SetBool("hasBeenTouched", false);
      // Integer Random.Range excludes its upper bound, so this is 1 or 2 at even odds.
      if (Random.Range(1, 3) == 1){
         transform.position = new Vector3(-1.5f, transform.position.y, transform.position.z);
         canShiftGUILeft = false;
         canShiftGUIMid = false;
         canShiftGUIRight = true;
      }else{
         transform.position = new Vector3(1.5f, transform.position.y, transform.position.z);
         canShiftGUIRight = false;
         canShiftGUIMid = false;
         canShiftGUILeft = true;
      }
      canMoveUp = true;
      canMoveDown = false;
   }
   
   public void Reset (){
      canMoveUp = false;
      canMoveDown = false;
      canShiftGUIRight = false;
      canShiftGUIMid = false;
      canShiftGUILeft = false;
      anim.SetBool("hasBeenTouched", false);
      transform.position = new Vector3(transform.position.x, -10, transform.position.z);
      gameObject.SetActive(false);
   }
   
   public void ShiftGUIMid (){
      mainCam.GetComponent<menuScript>().ShiftShareFBGUIMid();
   }
   
   public void ShiftGUILeft (){
      mainCam.GetComponent<menuScript>().ShiftShareFBGUILeft();
   }
   
   public void ShiftGUIRight (){
      mainCam.GetComponent<menuScript>().ShiftShareFBGUIRight();
   }
   

}
