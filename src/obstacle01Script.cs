/*
 * Moves one falling star each frame and decides how it ends: caught, scored as it leaves the
 * bottom, or missed. Start fixes a fall speed once, from the controller's static game time and
 * tutorial flag. Update then moves the star by that speed, five times faster during the speed-up
 * power-up, or pulls it toward Player01 under the magnet. Scoring, the particle burst and Destroy
 * go together where a star is caught or passes out the bottom. A miss or a touch on Player02 ends
 * the game through GameControllerScript.
 */
using UnityEngine;

[System.Serializable]
public class obstacle01Script : MonoBehaviour {
	// Use this for initialization
	private GameObject gameController;
    /// <summary>
    /// Found by name in Start; the magnet pull moves toward its position.
    /// </summary>
    private GameObject player01;
    public GameObject blueStarParticleEffect;
    public GameObject x2BlueStarParticleEffect;
    /// <summary>
    /// gameTime and spawnx2Effect are copies of the controller's statics taken in Start, so later
    /// changes to those statics don't reach a star that already exists.
    /// </summary>
    private float gameTime;
    /// <summary>
    /// In world units per second. It stays 4.5 when no band below matches, for example under 10
    /// seconds, or under 40 during the tutorial.
    /// </summary>
    private float dropSpeed;
    private bool gameSpeedDoesNotChangeDueToTutorial = false;
    private bool spawnx2Effect = false;

	public virtual void Start () {
	    gameController = GameObject.Find("GameController");
	    player01 = GameObject.Find("Player01");
	    gameSpeedDoesNotChangeDueToTutorial = GameControllerScript.gameSpeedDoesNotChangeDueToTutorial;
	    gameTime = GameControllerScript.gameTime;
	    spawnx2Effect = GameControllerScript.spawnx2Effect;
	    dropSpeed = 4.5f;
	    // Outside the tutorial a band of game time picks the speed. The bands share their edges
	    // and the first match wins, so a time of exactly 30 gives 5.5 and 35 gives 6.5.
	    if (!gameSpeedDoesNotChangeDueToTutorial) {
	        if (gameTime >= 10 && gameTime < 20) {
	            dropSpeed = 5.0f;
	        }
	        else if (gameTime >= 20 && gameTime <= 30) {
	            dropSpeed = 5.5f;
	        }
	        else if (gameTime >= 20 && gameTime <= 30) {
	            dropSpeed = 6.0f;
	        }
	        else if (gameTime >= 30 && gameTime <= 40) {
	            dropSpeed = 6.5f;
	        }
	        else if (gameTime >= 40 && gameTime <= 50) {
	            dropSpeed = 7.0f;
	        }
	        else if (gameTime >= 50 && gameTime <= 60) {
	            dropSpeed = 7.5f;
	        }
	        else if (gameTime >= 60 && gameTime <= 70) {
	            dropSpeed = 8.0f;
	        }
	        else if (gameTime > 70) {
	            dropSpeed = 8.5f;
	        }
	    }
	    else {
	        // During the tutorial the same speeds come later: a time of 45 gives 5.0 here, where
	        // it would give 7.0 otherwise.
	        if (gameTime >= 40 && gameTime <= 50) {
	            dropSpeed = 5.0f;
	        }
	        else if (gameTime >= 50 && gameTime <= 60) {
	            dropSpeed = 5.5f;
	        }
	        else if (gameTime >= 60 && gameTime <= 70) {
	            dropSpeed = 6.0f;
	        }
	        else if (gameTime >= 70 && gameTime <= 80) {
	            dropSpeed = 6.5f;
	        }
	        else if (gameTime >= 80 && gameTime <= 90) {
	            dropSpeed = 7.0f;
	        }
	        else if (gameTime >= 90 && gameTime <= 100) {
	            dropSpeed = 7.5f;
	        }
	        else if (gameTime >= 100 && gameTime <= 110) {
	            dropSpeed = 8.0f;
	        }
	        else if (gameTime > 110) {
	            dropSpeed = 8.5f;
	        }
	    }
	}
	
	// Update is called once per frame
	public virtual void Update () {
	    // Under the magnet with speed-up the star only falls fast. Without speed-up, once it is
	    // below y 1 it is pulled toward Player01 at 15 units per second and turned 100 degrees
	    // each frame; above that it falls at dropSpeed.
	    if (GameControllerScript.gamePowerUpMagnet == true) {
	        if (GameControllerScript.gamePowerUpSpeedUp == true) {
	            transform.Translate(Vector3.down * dropSpeed * 5 * Time.deltaTime);
		    }
		    else {
		        if (GameControllerScript.gamePowerUpSpeedUp == true && transform.position.y < 1) {
		            transform.position = Vector3.MoveTowards(transform.position, player01.transform.position, 30 * Time.deltaTime);
                    transform.Rotate(Vector3.forward * 100);
		        }
		        else {
		            if (GameControllerScript.gamePowerUpSpeedUp == false && transform.position.y < 1) {
                        transform.position = Vector3.MoveTowards(transform.position, player01.transform.position, 15 * Time.deltaTime);
                        transform.Rotate(Vector3.forward * 100);
		            }
		            else {
		                transform.Translate(Vector3.down * dropSpeed * Time.deltaTime);
		            }
		        }
		    }
	    }
	    // With no magnet the star falls straight down, at five times dropSpeed while the speed-up
	    // runs, so 4.5 becomes 22.5 units per second.
	    if (GameControllerScript.gamePowerUpMagnet == false) {
	        if (GameControllerScript.gamePowerUpSpeedUp == true) {
	            transform.Translate(Vector3.down * dropSpeed * 5 * Time.deltaTime);
	        }
	        else {
	            transform.Translate(Vector3.down * dropSpeed * Time.deltaTime);
	        }
	    }
	    // A star that goes below y -1.8 scores, bursts and is removed. The exception is a star at
	    // x exactly -2 or 2, which keeps falling toward the miss check below.
	    if (gameObject.transform.position.x != -2 && gameObject.transform.position.x != 2 && transform.position.y < -1.8f) {
	        gameController.GetComponent<GameControllerScript>().AddScore();
	        // The burst appears only when qualitySetting is 1. It takes the star's x and y but the
	        // prefab's own z, and the x2 prefab is used when the doubled effect was on at spawn.
	        if (spawnx2Effect == false && PlayerPrefs.GetInt("qualitySetting") == 1) {
                Instantiate(blueStarParticleEffect, new Vector3(transform.position.x, transform.position.y, blueStarParticleEffect.transform.position.z), Quaternion.identity);
            }
            else if (spawnx2Effect == true && PlayerPrefs.GetInt("qualitySetting") == 1) {
                Instantiate(x2BlueStarParticleEffect, new Vector3(transform.position.x, transform.position.y, x2BlueStarParticleEffect.transform.position.z), Quaternion.identity);
            }
            Destroy(gameObject);
	    }
	    // A star below y -4 ends the game as a miss, unless the speed-up runs or the game is going
	    // home; it is moved to z -8 first.
	    if (transform.position.y < -4 && GameControllerScript.gamePowerUpSpeedUp == false && GameControllerScript.goBackHome == false) {
            Vector3 position = gameObject.transform.position;
            position.z = -8;
            gameObject.transform.position = position;
            gameController.GetComponent<GameControllerScript>().GameOverByMissingStar();
            gameController.GetComponent<GameControllerScript>().GameOver();
        }
	    else if (transform.position.y < 0 && GameControllerScript.gamePowerUpSpeedUp == true) {
	        // With the speed-up, any star below y 0 is scored and removed here instead, which is
	        // why the miss branch above excludes the speed-up.
	        gameController.GetComponent<GameControllerScript>().AddScore();
	        if (spawnx2Effect == false && PlayerPrefs.GetInt("qualitySetting") == 1) {
                Instantiate(blueStarParticleEffect, new Vector3(transform.position.x, transform.position.y, blueStarParticleEffect.transform.position.z), Quaternion.identity);
            }
            else if (spawnx2Effect == true && PlayerPrefs.GetInt("qualitySetting") == 1) {
                Instantiate(x2BlueStarParticleEffect, new Vector3(transform.position.x, transform.position.y, x2BlueStarParticleEffect.transform.position.z), Quaternion.identity);
            }
            Destroy(gameObject);
        }
	    // This runs only while tutorialCounter is 1. The first star below y 4.5 moves the counter
	    // to 2, so it fires once. A time scale of 0 makes Time.deltaTime 0, which halts the
	    // deltaTime-scaled movement above.
	    if (transform.position.y < 4.5f && GameControllerScript.tutorialCounter == 1 && GameControllerScript.goBackHome == false) {
	        GameControllerScript.tutorialCounter = 2;
	        gameController.GetComponent<GameControllerScript>().CallForTutorialPic();
	        Time.timeScale = 0;
	    }
	}
	
	/// <summary>
	/// Touching the player or its protection layer counts as a catch. Destroy takes effect at the
	/// end of the frame, so the burst and AddScore after it still run and still read this star's
	/// position.
	/// </summary>
	public virtual void OnTriggerEnter(Collider collision) {
	    if (collision.gameObject.tag == "player01" || collision.gameObject.tag == "protectionLayer") {
	        Destroy(gameObject);
	        if (spawnx2Effect == false && PlayerPrefs.GetInt("qualitySetting") == 1) {
                Instantiate(blueStarParticleEffect, new Vector3(transform.position.x, transform.position.y, blueStarParticleEffect.transform.position.z), Quaternion.identity);
            }
            else if (spawnx2Effect == true && PlayerPrefs.GetInt("qualitySetting") == 1) {
                Instantiate(x2BlueStarParticleEffect, new Vector3(transform.position.x, transform.position.y, x2BlueStarParticleEffect.transform.position.z), Quaternion.identity);
            }
	        gameController.GetComponent<GameControllerScript>().AddScore();
	    }

	    // Touching Player02 while the game is not going home sends HasLost to each grandchild of
	    // the Player02 object and moves it to z -8. The game then ends as a wrong colour.
	    if (collision.gameObject.tag == "player02" && GameControllerScript.goBackHome == false) {
            foreach (Transform p1 in GameObject.Find("Player02").transform) {
               foreach (Transform p2 in p1.transform) {
                    p2.GetComponent<playerSpriteScript>().HasLost();
                    Vector3 position = p2.transform.position;
                    position.z = -8;
                    p2.transform.position = position;
               }
            }
            gameController.GetComponent<GameControllerScript>().GameOverByWrongColor();
            gameController.GetComponent<GameControllerScript>().GameOver();
	    }

        // The below-screen collider removes the star with no score and no burst.
        if (collision.gameObject.tag == "belowScreenCollider") {
            Destroy(gameObject);
        }
	}
}
