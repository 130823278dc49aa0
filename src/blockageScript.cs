/*
 * Moves a falling obstacle down the screen at a speed fixed at spawn from the elapsed game time,
 * and handles what it hits. A player hit marks the player sprites as lost and calls GameOver, a
 * protection layer destroys the obstacle, and the collider below the screen counts it as avoided.
 * While the speed-up power-up is on, it falls five times faster and is scored and removed once it
 * passes y 0. In tutorial step 6 it also pauses the game to show a picture.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class blockageScript : MonoBehaviour
{
    private GameObject gameController;
    /// <summary>
    /// Snapshot of the global game time taken at spawn. Obstacles spawned later read a larger value
    /// and so fall faster.
    /// </summary>
    private float gameTime;
    private float dropSpeed;
    /// <summary>
    /// Snapshot of the tutorial flag. When it is true, the slower table in the else branch of Start
    /// is used.
    /// </summary>
    private bool gameSpeedDoesNotChangeDueToTutorial;

    public blockageScript() { }

    public virtual void Start()
    {
        gameController = GameObject.Find("GameController");
        gameSpeedDoesNotChangeDueToTutorial = GameControllerScript.gameSpeedDoesNotChangeDueToTutorial;
        gameTime = GameControllerScript.gameTime;
        // Base speed in units per second. It is kept whenever gameTime falls outside every range
        // below, for example under 10 in normal play or under 40 with the tutorial flag.
        dropSpeed = 4.5f;
        // With the tutorial flag the table is traced like this: 45 gives 5, 110 gives 8, and
        // anything above 110 gives 8.5.
        if (!gameSpeedDoesNotChangeDueToTutorial)
        {
            // Each test is an inclusive range written with negated comparisons, and the first
            // match wins. Traced: 15 gives 5, 20 and 30 give 5.5, 35 gives 6.5, 70 gives 8 and
            // 70.5 gives 8.5.
            if (!(gameTime < 10) && !(gameTime >= 20))
                dropSpeed = 5f;
            else if (!(gameTime < 20) && !(gameTime > 30))
                dropSpeed = 5.5f;
            else if (!(gameTime < 20) && !(gameTime > 30))
                dropSpeed = 6f;
            else if (!(gameTime < 30) && !(gameTime > 40))
                dropSpeed = 6.5f;
            else if (!(gameTime < 40) && !(gameTime > 50))
                dropSpeed = 7f;
            else if (!(gameTime < 50) && !(gameTime > 60))
                dropSpeed = 7.5f;
            else if (!(gameTime < 60) && !(gameTime > 70))
                dropSpeed = 8f;
            else if (!(gameTime <= 70))
                dropSpeed = 8.5f;
        }
        else if (!(gameTime < 40) && !(gameTime > 50))
            dropSpeed = 5f;
        else if (!(gameTime < 50) && !(gameTime > 60))
            dropSpeed = 5.5f;
        else if (!(gameTime < 60) && !(gameTime > 70))
            dropSpeed = 6f;
        else if (!(gameTime < 70) && !(gameTime > 80))
            dropSpeed = 6.5f;
        else if (!(gameTime < 80) && !(gameTime > 90))
            dropSpeed = 7f;
        else if (!(gameTime < 90) && !(gameTime > 100))
            dropSpeed = 7.5f;
        else if (!(gameTime < 100) && !(gameTime > 110))
            dropSpeed = 8f;
        else if (!(gameTime < 110))
            dropSpeed = 8.5f;
    }

    public virtual void Update()
    {
        // The speed-up power-up multiplies the fall by 5, so a base speed of 6 becomes 30 units
        // per second.
        if (GameControllerScript.gamePowerUpSpeedUp)
            transform.Translate(Vector3.down * dropSpeed * 5f * Time.deltaTime);
        else
            transform.Translate(Vector3.down * dropSpeed * Time.deltaTime);
        // During speed-up, an obstacle below y 0 is scored and destroyed here rather than waiting
        // for a collision.
        if (!(transform.position.y >= 0) && GameControllerScript.gamePowerUpSpeedUp)
        {
            ((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).AddScoreFromObstacles();
            UnityEngine.Object.Destroy(gameObject);
        }
        // At tutorial step 6, the counter is set to 7 before anything else, so only the first
        // obstacle to drop below y 4.7 fires this. The picture is then shown and timeScale 0 halts
        // every deltaTime-scaled movement until time is resumed.
        if (!(transform.position.y >= 4.7) && GameControllerScript.tutorialCounter == 6 && !GameControllerScript.goBackHome)
        {
            GameControllerScript.tutorialCounter = 7;
            ((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).CallForTutorialPic();
            Time.timeScale = 0f;
        }
    }

    /// <summary>
    /// On a player hit, every grandchild of that player object is told it has lost. Those under a
    /// child with z at or below 0 and x other than 0 are moved to z -8, and GameOver is called
    /// after the loops.
    /// </summary>
    public virtual void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "player01" &&
            !GameControllerScript.goBackHome) {
            System.Collections.IEnumerator playerChildrenIterator = UnityRuntimeServices.GetEnumerator(GameObject.Find("Player01").transform);
            while (playerChildrenIterator.MoveNext()) {
                Transform playerChild = (Transform)playerChildrenIterator.Current;
                System.Collections.IEnumerator playerGrandChildrenIterator = UnityRuntimeServices.GetEnumerator(playerChild);
                    while (playerGrandChildrenIterator.MoveNext()) {
                        Transform playerGrandChild = (Transform)playerGrandChildrenIterator.Current;
                        ((playerSpriteScript)playerGrandChild.GetComponent(typeof(playerSpriteScript))).HasLost();
                        // Both conditions read the child's position, not the grandchild's, so a
                        // child at x 0 or with positive z leaves its grandchildren's z alone.
                        if (playerChild.position.z <= 0) {
                            if (playerChild.position.x != 0) {
                            Vector3 currentPos = playerGrandChild.position;
                            currentPos.z = -8;
                            playerGrandChild.position = currentPos;
                            }
                        }
                    }
                }
                ((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).GameOver();
            }
        else if (collision.gameObject.tag == "player02" &&
            !GameControllerScript.goBackHome) {
            System.Collections.IEnumerator playerChildrenIterator = UnityRuntimeServices.GetEnumerator(GameObject.Find("Player02").transform);
            while (playerChildrenIterator.MoveNext()) {
                Transform playerChild = (Transform)playerChildrenIterator.Current;
                System.Collections.IEnumerator playerGrandChildrenIterator = UnityRuntimeServices.GetEnumerator(playerChild);
                    while (playerGrandChildrenIterator.MoveNext()) {
                        Transform playerGrandChild = (Transform)playerGrandChildrenIterator.Current;
                        ((playerSpriteScript)playerGrandChild.GetComponent(typeof(playerSpriteScript))).HasLost();
                        if (playerChild.position.z <= 0) {
                            if (playerChild.position.x != 0) {
                                Vector3 currentPos = playerGrandChild.position;
                                currentPos.z = -8;
                                playerGrandChild.position = currentPos;
                            }
                        }
                    }
                }
                ((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).GameOver();
            }
            // These checks run at method level, apart from the player branches. The avoided count
            // is only added while the stored unlockAllStarsCount is under 1000, but the obstacle
            // is destroyed either way.
            if (collision.gameObject.tag == "protectionLayer") {
                UnityEngine.Object.Destroy(gameObject);
            } if (collision.gameObject.tag == "belowScreenCollider") {
                // So that the count doesn't go past the max
                if (PlayerPrefs.GetInt("unlockAllStarsCount") < 1000) {
                    ((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).AddObstaclesAvoidedCount();
                }
                UnityEngine.Object.Destroy(gameObject);
            }
        }

    public virtual void Main()
    {
    }
}
