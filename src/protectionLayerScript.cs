/*
 * Holds the object at z 25 and drifts it up one unit a second while the speed-up power-up is off,
 * and destroys it once its y drops below -8.
 */
using UnityEngine;

[System.Serializable]
public class protectionLayerScript : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if ((GameControllerScript.gamePowerUpSpeedUp != true))
        {
            var position = transform.position;
            position.z = 25;
            transform.position = position;
            
            transform.Translate(new Vector3(0, 1, 0) * Time.deltaTime);
        }

        if ((transform.position.y < -8))
        {
            Destroy(gameObject);
        }
    }

    public virtual void DestroyObject()
    {
    }
}
