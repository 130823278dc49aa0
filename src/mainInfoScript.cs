/*
 * Runs an info screen with a home button and a web button. A touch that begins on a button shows
 * its pressed sprite. Lifting the touch over the same button either fades the scene out and loads
 * the menu after one second, or opens a web page. A scene fader z of -3 marks that a transition
 * has begun and blocks further presses and the Escape key, which also returns to the menu. OnGUI
 * scales immediate-mode GUI from a 600 by 1024 layout to the screen.
 */
using UnityEngine;

[System.Serializable]
public class mainInfoScript : MonoBehaviour {

	public GameObject sceneFader;

	public GameObject homeBtn;
	public GameObject webBtn;
	public GameObject audioSource;
	public GameObject directionalLight;
	public GameObject bgOverlay;

	public GUIStyle guiStyle01;
	public GUIStyle guiStyle02;
	public GUIStyle guiStyle03;

	bool canGoBackHome;
	bool canGoToWeb;

	public Sprite homeBtnUpSprite;
	public Sprite homeBtnDownSprite;

	public Sprite webBtnUpSprite;
	public Sprite webBtnDownSprite;

	private float native_width;
	private float native_height;

	public AudioClip btnPressed;
	private RaycastHit hit;

	// Use this for initialization
	public void Awake () {
		// Quality setting 1 enables the extra light and background overlay, and because Awake runs
		// before Start they are set before the first frame.
		if (PlayerPrefs.GetInt("qualitySetting") == 1){
			directionalLight.SetActive(true);
			bgOverlay.SetActive(true);
		}
	}

	public void Start () {
		native_width = 600;
		native_height = 1024;
		canGoBackHome = false;
		// Music defaults to on when the key is missing, and only an explicit 0 leaves the volume
		// untouched.
		if (PlayerPrefs.GetInt("music", 1) != 0)
			((AudioSource)audioSource.GetComponent(typeof(AudioSource))).volume = 1;
	}
	
	// Update is called once per frame
	public void Update () {
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

		if (Input.touchCount > 0)
			if (Input.GetTouch(0).phase == TouchPhase.Began){
				if (Physics.Raycast(ray, out hit, Mathf.Infinity)){
					if (hit.collider.gameObject == homeBtn){
						if (sceneFader.transform.position.z != -3){
							canGoBackHome = true;
							((SpriteRenderer)homeBtn.GetComponent(typeof(SpriteRenderer))).sprite = homeBtnDownSprite;
						}
					}
					if (hit.collider.gameObject == webBtn){
						if (sceneFader.transform.position.z != -3){
							canGoToWeb = true;
							((SpriteRenderer)webBtn.GetComponent(typeof(SpriteRenderer))).sprite = webBtnDownSprite;
						}
					}
				}
			}
			// A release over a button acts only if the press also began on that button, which the
			// two flags track.
			if ((Input.touchCount > 0) && (Input.GetTouch(0).phase == TouchPhase.Ended)){
				if (Physics.Raycast(ray, out hit, Mathf.Infinity)){
					if ((hit.collider.gameObject == homeBtn) && (canGoBackHome == true)){
						if (PlayerPrefs.GetInt("sfx") == 1)
							((AudioSource)GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);
						((SpriteRenderer)homeBtn.GetComponent(typeof(SpriteRenderer))).sprite = homeBtnUpSprite;
						((fadingSceneScript)sceneFader.GetComponent(typeof(fadingSceneScript))).FadeOut();
						sceneFader.transform.position = new Vector3(sceneFader.transform.position.x, sceneFader.transform.position.y, -3);
						// Invoke finds LoadMenu by name, so renaming that method would stop the
						// scene change.
						Invoke("LoadMenu", 1);
					}
					if ((hit.collider.gameObject == webBtn) && (canGoToWeb == true)){
						if (PlayerPrefs.GetInt("sfx") == 1)
							((AudioSource)GetComponent(typeof(AudioSource))).PlayOneShot(btnPressed, 2);
						((SpriteRenderer)webBtn.GetComponent(typeof(SpriteRenderer))).sprite = webBtnUpSprite;
						Application.OpenURL("http://zaltatia.com/");
					}
					// Both flags and sprites reset after any release that hits a collider, whether
					// or not an action fired.
					canGoBackHome = false;
					canGoToWeb = false;
					((SpriteRenderer)homeBtn.GetComponent(typeof(SpriteRenderer))).sprite = homeBtnUpSprite;
					((SpriteRenderer)webBtn.GetComponent(typeof(SpriteRenderer))).sprite = webBtnUpSprite;
				}else{
					((SpriteRenderer)homeBtn.GetComponent(typeof(SpriteRenderer))).sprite = homeBtnUpSprite;
					((SpriteRenderer)webBtn.GetComponent(typeof(SpriteRenderer))).sprite = webBtnUpSprite;
					canGoBackHome = false;
					canGoToWeb = false;
				}
			}

		if (Input.GetKeyDown(KeyCode.Escape))
			if (sceneFader.transform.position.z != -3){
				((fadingSceneScript)sceneFader.GetComponent(typeof(fadingSceneScript))).FadeOut();
				sceneFader.transform.position = new Vector3(sceneFader.transform.position.x, sceneFader.transform.position.y, -3);
				Invoke("LoadMenu", 1);
			}
	}

	public void OnGUI(){
		// Example: a 1200 by 2048 screen gives rx = 2 and ry = 2, doubling all GUI drawing.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(rx,ry,1));
	}

	public void LoadMenu () {
		Application.LoadLevel("MenuScene");
	}
}
