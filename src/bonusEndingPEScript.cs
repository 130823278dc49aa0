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
        float zValue;
        Vector3 bonusPETrisPos;
        // The effect slides down at 0.4 units per second until it is below y = 2.6, then stays.
        if (!(transform.position.y < 2.6f)) {
            zValue = transform.position.y - 0.4f * Time.deltaTime;
            bonusPETrisPos = transform.position;
            float yValue;
            bonusPETrisPos.y = yValue = zValue;
            Vector3 bonusPEPos;
            transform.position = bonusPEPos = bonusPETrisPos;
        }
    }

    public virtual void Main()
    {
    }
}
