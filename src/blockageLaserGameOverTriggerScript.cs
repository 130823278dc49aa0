/*
 * Ends the game through the controller's laser game-over when a player01 or player02 object enters
 * this trigger, unless the static goBackHome flag is set. The controller is looked up by name once
 * at Start.
 */
using System;
using UnityEngine;

[Serializable]
public class blockageLaserGameOverTriggerScript : MonoBehaviour
{
    private GameObject gameController;

    public blockageLaserGameOverTriggerScript() { }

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
            if (!GameControllerScript.goBackHome) {
                ((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).GameOverByLaser();
            }
        }
    }

    public virtual void Main()
    {
    }
}
