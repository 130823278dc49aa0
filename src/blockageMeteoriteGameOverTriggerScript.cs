/*
 * Ends the game through the controller's meteorite game-over when an object tagged player01 or
 * player02 enters this trigger, unless the static goBackHome flag is true. The GameController
 * object is found by name at Start and must exist by then.
 */
using System;
using UnityEngine;

[Serializable]
public class blockageMeteoriteGameOverTriggerScript : MonoBehaviour
{
    private GameObject gameController;

    public blockageMeteoriteGameOverTriggerScript() { }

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
                ((GameControllerScript)gameController.GetComponent(typeof(GameControllerScript))).GameOverByMeteorite();
            }
        }
    }

    public virtual void Main()
    {
    }
}
