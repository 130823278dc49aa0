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

    /// <summary>
    /// Each grandchild of the hit player gets HasLost, and grandchildren under a child whose x
    /// isn't 0 are pushed to z = -8.
    /// </summary>
    public virtual void OnTriggerEnter(Collider collision)
    {
        bool atEndOfGame = true;
        int i;
        Vector3 currentPos;
        int j;
        Vector3 currentPos2;
        if (collision.gameObject.tag == "player01" &&
            GameControllerScript.goBackHome != atEndOfGame) {
            // Walks Player01's children, then each child's children, so only the second level of
            // the hierarchy is touched.
            System.Collections.IEnumerator playerChildrenIterator = UnityRuntimeServices.GetEnumerator(GameObject.Find("Player01").transform);
            while (playerChildrenIterator.MoveNext()) {
                Transform playerChild = (Transform)playerChildrenIterator.Current;
                System.Collections.IEnumerator playerGrandChildrenIterator = UnityRuntimeServices.GetEnumerator(((Transform)playerChild).transform);
                    while (playerGrandChildrenIterator.MoveNext()) {
                        Transform playerGrandChild = (Transform)playerGrandChildrenIterator.Current;
                        ((playerSpriteScript)playerGrandChild.GetComponent(typeof(playerSpriteScript))).HasLost();
                        // Children at x = 0 keep their depth; the rest are moved to z = -8.
                        if (((Transform)playerChild).transform.position.x != 0) {
                            i = -8;
                            currentPos = ((Transform)playerGrandChild).transform.position;
                            float zValue;
                            currentPos.z = zValue = i;
                            Vector3 updatePos;
                            ((Transform)playerGrandChild).transform.position = updatePos = currentPos;
                        }
                    }
                }
            }
        else if (collision.gameObject.tag == "player02" &&
            GameControllerScript.goBackHome != atEndOfGame) {
            System.Collections.IEnumerator playerChildrenIterator = UnityRuntimeServices.GetEnumerator(GameObject.Find("Player02").transform);
            while (playerChildrenIterator.MoveNext()) {
                Transform playerChild = (Transform)playerChildrenIterator.Current;
                System.Collections.IEnumerator playerGrandChildrenIterator = UnityRuntimeServices.GetEnumerator(((Transform)playerChild).transform);
                    while (playerGrandChildrenIterator.MoveNext()) {
                        Transform playerGrandChild = (Transform)playerGrandChildrenIterator.Current;
                        ((playerSpriteScript)playerGrandChild.GetComponent(typeof(playerSpriteScript))).HasLost();
                        if (((Transform)playerChild).transform.position.x != 0) {
                            j = -8;
                            currentPos2 = ((Transform)playerGrandChild).transform.position;
                            float zValue2;
                            currentPos2.z = zValue2 = j;
                            Vector3 updatePos2;
                            ((Transform)playerGrandChild).transform.position = updatePos2 = currentPos2;
                        }
                    }
                }
            }
            // Hitting the protection layer removes this object only, with no game over.
            if (collision.gameObject.tag == "protectionLayer") {
                UnityEngine.Object.Destroy(gameObject);
            }
        }
        

    public virtual void Main()
    {
    }
}
