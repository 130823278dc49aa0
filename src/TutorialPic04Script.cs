/*
 * Waits while the time scale is 0, then fades the sprite out and, three seconds later, tells the
 * game controller its tutorial text can disappear before destroying itself.
 */
using UnityEngine;

[System.Serializable]
public class tutorialPic04Script : MonoBehaviour {

	private bool canFadeOut = false;
	private GameObject gameController;


	public virtual void Start () {
		gameController = GameObject.Find ("GameController");
		canFadeOut = false;
	}
	
	public virtual void Update () {	
		if(Time.timeScale != 0 && !canFadeOut)
		{
			// Setting the flag here keeps DestroyObj from being scheduled again on later frames.
			canFadeOut = true;
			Invoke("DestroyObj", 3);
		}
		
		if(canFadeOut)
		{
			SpriteRenderer spriteRenderer = (SpriteRenderer) GetComponent( typeof(SpriteRenderer) );
			Color color = spriteRenderer.color;
			// Alpha drops by 0.5 per second, so starting from 1 it reaches 0 after two seconds,
			// before the three-second destroy.
			color.a = color.a - 0.5f * Time.deltaTime;
			spriteRenderer.color = color;
		}
	}
	
	public virtual void DestroyObj () {
		((GameControllerScript) gameController.GetComponent( typeof(GameControllerScript) )).TutorialTextCanDisappear();
		Destroy(gameObject);
	}
}
