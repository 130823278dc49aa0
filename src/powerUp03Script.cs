/*
 * Drives a falling pickup: Start fixes its fall speed from the controller's static game time,
 * Update moves it and reads the static power-up and tutorial fields each frame, and contacts end
 * it through the GameController found at start.
 */
using UnityEngine;

[System.Serializable]
public class powerUp03Script : MonoBehaviour
{
	private GameObject gameController; 
	/// <summary>
	/// Counts AddPointCounter calls; a player contact collects the pickup only when the count is
	/// exactly 24, and any other count leaves it falling.
	/// </summary>
	private int pointCounter;

	private float gameTime;
	private float dropSpeed;
	private bool gameSpeedDoesNotChangeDueToTutorial;

	public virtual void Start()
	{
		//initialize
		gameController = GameObject.Find("GameController");
		// Both values are read once here, so the fall speed stays fixed for this pickup's life.
		gameSpeedDoesNotChangeDueToTutorial = GameControllerScript.gameSpeedDoesNotChangeDueToTutorial;
		gameTime = GameControllerScript.gameTime;

		pointCounter = 0;

		// Base speed, kept below every band: under 10 seconds, or under 40 in the tutorial.
		dropSpeed = 4.5f;

		//change speed in game
		if ((gameSpeedDoesNotChangeDueToTutorial == false)) 
		{
            // Each band adds 0.5, and a boundary value takes the first band that matches, e.g.
            // gameTime 30 gives 5.5 and 70 gives 8, not 8.5.
            if((gameTime >= 10) && (gameTime < 20))
            {
                dropSpeed = 5f;
            }
            else if((gameTime >= 20) && (gameTime <= 30))
            {
                dropSpeed = 5.5f;
            }
            else if((gameTime >= 20) && (gameTime <= 30))
            {
                dropSpeed = 6f;
            }
            else if((gameTime >= 30) && (gameTime <= 40))
            {
                dropSpeed = 6.5f;
            }
            else if((gameTime >= 40) && (gameTime <= 50))
            {
                dropSpeed = 7f;
            }
            else if((gameTime >= 50) && (gameTime <= 60))
            {
                dropSpeed = 7.5f;
            }
            else if((gameTime >= 60) && (gameTime <= 70))
            {
                dropSpeed = 8f;
            }
            else if((gameTime > 70))
            {
                dropSpeed = 8.5f;
            }
		}
		else //tutorial
		{
            // Tutorial bands start at 40 seconds, e.g. gameTime 45 gives 5 and 110 gives 8.
            if((gameTime >= 40) && (gameTime <= 50))
            {
                dropSpeed = 5f;
            }
            else if((gameTime >= 50) && (gameTime <= 60))
            {
                dropSpeed = 5.5f;
            }
            else if((gameTime >= 60) && (gameTime <= 70))
            {
                dropSpeed = 6f;
            }
            else if((gameTime >= 70) && (gameTime <= 80))
            {
                dropSpeed = 6.5f;
            }
            else if((gameTime >= 80) && (gameTime <= 90))
            {
                dropSpeed = 7f;
            }
            else if((gameTime >= 90) && (gameTime <= 100))
            {
                dropSpeed = 7.5f;
            }
            else if((gameTime >= 100) && (gameTime <= 110))
            {
                dropSpeed = 8f;
            }
            else if((gameTime >= 110))
            {
                dropSpeed = 8.5f;
            }
		}
	}

	public virtual void Update()
	{
		//increase drop speed while the speed up power up is active
		if (GameControllerScript.gamePowerUpSpeedUp) 
		{
			// Under the speed-up power-up the fall is five times faster, e.g. 4.5 becomes 22.5
			// units a second.
			transform.Translate(new Vector3(0, 0 - (dropSpeed * 5), 0) * Time.deltaTime);
		}
		else
		{
			transform.Translate(new Vector3(0, 0 - dropSpeed, 0) * Time.deltaTime);
		}

		//delete drops
		if ((((transform.position.y) < 2) && (GameControllerScript.gamePowerUpSpeedUp))) 
		{
			// With speed-up on, a pickup below y 2 scores via AddScorePowerUp01 and is removed.
			gameController.GetComponent<GameControllerScript>().AddScorePowerUp01();
			Destroy(gameObject);
		}

		if ((((transform.position.y) < 5) && (GameControllerScript.tutorialCounter == 17)))
		{
			// At tutorial step 17 the first pickup below y 5 advances it to 18 and sets timeScale
			// 0, which also stops the movement above.
			GameControllerScript.tutorialCounter = 18;
			Time.timeScale = 0;
		}

	}

	public virtual void  AddPointCounter()
	{
		pointCounter++;
	}

	public virtual void  OnTriggerEnter( Collider collision )
	{
		if (((collision.gameObject.tag == "player01") || (collision.gameObject.tag == "player02")))
		{
			if ((pointCounter == 24)) 
			{
				gameController.GetComponent<GameControllerScript>().Magnet();
				Destroy(gameObject);
			}
		
		}

		if ((collision.gameObject.tag == "belowScreenCollider"))
		{
			gameController.GetComponent<GameControllerScript>().AddScoreFromObstacles();
			Destroy(gameObject);
		}
	}
}
