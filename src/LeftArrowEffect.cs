using UnityEngine;

/// <summary>
/// Nudges 0.2 units right and back on a 0.5 s ping-pong; z is forced to 0.
/// </summary>
public class LeftArrowEffect : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(gameObject.transform.position.x  + 0.2f,gameObject.transform.position.y ,0),"easeType",iTween.EaseType.easeOutSine,"time",.5f,"loopType",iTween.LoopType.pingPong));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
