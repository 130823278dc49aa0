/*
 * Handles what touches a black-hole obstacle. A player01 or player02 object ends the game through
 * the controller found at Start. Reaching the collider below the screen counts the obstacle as
 * avoided and destroys its parent object.
 */
using System;
using UnityEngine;

[Serializable]
public class blockageBlackHoleGameOverTriggerScript : MonoBehaviour
{
    private GameObject gameController;

    public blockageBlackHoleGameOverTriggerScript() { }

    public virtual void Start()
    {
        gameController = GameObject.Find("GameController");
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "player01" ||
            collision.gameObject.tag == "player02") {
            // The static goBackHome flag suppresses the game over, so a hit does nothing while it
            // is true.
            if (!GameControllerScript.goBackHome) {
                ((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).GameOverByBlackHole();
            }
        }
        if (collision.gameObject.tag == "belowScreenCollider") {
            // So that the count doesn't go past the max
            if (PlayerPrefs.GetInt("unlockAllStarsCount") < 1000) {
                ((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).AddObstaclesAvoidedCount();
            }
            // Destroying the parent also removes this trigger along with the rest of the obstacle.
            UnityEngine.Object.Destroy(transform.parent.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
