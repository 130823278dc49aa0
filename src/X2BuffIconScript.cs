using UnityEngine;

/// <summary>
/// Start and Update here are empty, so this component does nothing at run time.
/// </summary>
[System.Serializable]
public class x2BuffIconScript : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
}
