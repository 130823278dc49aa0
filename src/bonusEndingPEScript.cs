/*
 * Lowers this object at 0.4 units per second while its y is 2.6 or more, so it settles just below
 * 2.6 and then stays put.
 */
using System;
using UnityEngine;

[Serializable]
public class bonusEndingPEScript : MonoBehaviour
{
    public bonusEndingPEScript() { }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (!(transform.position.y < 2.6f)) {
            Vector3 bonusPEPos = transform.position;
            bonusPEPos.y -= 0.4f * Time.deltaTime;
            transform.position = bonusPEPos;
        }
    }

    public virtual void Main()
    {
    }
}
