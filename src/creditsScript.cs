/*
 * Scrolls the object upward by one unit per second and wraps it to y = -19 once it reaches 20 or
 * drops below -19. A touch that begins while a raycast hits any collider enables dragging.
 * Dragging moves the object vertically by the finger's delta while y lies between -17 and 19, and
 * stops when the touch ends.
 */
using UnityEngine;

[System.Serializable]
public class creditsScript : MonoBehaviour {

	float speed;

	private RaycastHit hit;
	bool canSwipe;

	// Use this for initialization
	public void Start () {
		// Set only once in Start, so swipe scaling uses the first frame's delta time.
		speed = 1 * Time.deltaTime;
		canSwipe = false;
	}
	
	// Update is called once per frame
	public void Update () {

		transform.position = transform.position + new Vector3(0, 1 * Time.deltaTime, 0);
		if ((transform.position.y >= 20) || (transform.position.y < -19))
			transform.position = new Vector3(transform.position.x, -19, transform.position.z);

		if (Input.touchCount > 0)
			if (Input.GetTouch(0).phase == TouchPhase.Began){
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				if (Physics.Raycast(ray, out hit, Mathf.Infinity))
					canSwipe = true;
			}
		if ((Input.touchCount > 0) && (canSwipe == true))
			if (transform.position.y >= -17){
				if (transform.position.y <= 19){
					Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
					transform.Translate(0, touchDeltaPosition.y * speed, 0);
				}
			}

		if (Input.touchCount > 0)
			if (Input.GetTouch (0).phase == TouchPhase.Ended)
				canSwipe = false;
	}
}
