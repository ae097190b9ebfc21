using UnityEngine;

/// <summary>
/// A single long spin to -15000 degrees at 20 degrees per second, which takes about 750 s before it
/// stops.
/// </summary>
public class Rotation : MonoBehaviour {
	// Use this for initialization
	void Start () {
		gameObject.transform.Rotate (new Vector3(0,0,5));
		iTween.RotateTo(gameObject,iTween.Hash("z",-15000f,"speed",20f,"easeType",iTween.EaseType.linear));
	}	
	// Update is called once per frame
	void Update () 
	{	
	}
}
