/*
 * Handles what enters a laser obstacle. For a player, every grandchild of the matching Player01 or
 * Player02 object is told it has lost, and those under a child not at x 0 are moved to z -8. A
 * protection layer entering destroys the laser instead. Unlike the falling blockage, this class
 * calls no game over itself.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class blockageLaserScript : MonoBehaviour
{
    private GameObject gameController;

    public blockageLaserScript() { }

    public virtual void Start()
    {
        gameController = GameObject.Find("GameController");
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider collision)
    {
        // Player01 and Player02 are found by name on each hit, so an object with that exact name
        // must be in the scene. While goBackHome is true a player hit is ignored.
        if (collision.gameObject.tag == "player01" &&
            !GameControllerScript.goBackHome) {
            System.Collections.IEnumerator playerChildrenIterator = UnityRuntimeServices.GetEnumerator(GameObject.Find("Player01").transform);
            while (playerChildrenIterator.MoveNext()) {
                Transform playerChild = (Transform)playerChildrenIterator.Current;
                // Only grandchildren are visited. Each must carry a playerSpriteScript, or
                // GetComponent returns null and the HasLost call throws.
                System.Collections.IEnumerator playerGrandChildrenIterator = UnityRuntimeServices.GetEnumerator(playerChild);
                    while (playerGrandChildrenIterator.MoveNext()) {
                        Transform playerGrandChild = (Transform)playerGrandChildrenIterator.Current;
                        ((playerSpriteScript)playerGrandChild.GetComponent(typeof(playerSpriteScript))).HasLost();
                        // The test reads the child's x, not the grandchild's. A child at exactly x
                        // 0 leaves its grandchildren's z unchanged, and any other child has them
                        // moved to z -8.
                        if (playerChild.position.x != 0) {
                            Vector3 currentPos = playerGrandChild.position;
                            currentPos.z = -8;
                            playerGrandChild.position = currentPos;
                        }
                    }
                }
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
                        if (playerChild.position.x != 0) {
                            Vector3 currentPos = playerGrandChild.position;
                            currentPos.z = -8;
                            playerGrandChild.position = currentPos;
                        }
                    }
                }
            }
            // Checked apart from the player branches, so a protection layer removes this laser
            // whatever goBackHome holds.
            if (collision.gameObject.tag == "protectionLayer") {
                UnityEngine.Object.Destroy(gameObject);
            }
        }
        

    public virtual void Main()
    {
    }
}
