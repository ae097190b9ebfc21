using UnityEngine;

/// <summary>
/// Bobs 0.2 units down and back every 0.5 s; z is forced to 0 in the target.
/// </summary>
public class DownArrowEffect : MonoBehaviour {

	// Use this for initialization
	void Start () {
		//iTween script Attached
		iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(gameObject.transform.position.x, gameObject.transform.position.y - 0.2f,0),"easeType",iTween.EaseType.easeOutSine,"time",.5f,"loopType",iTween.LoopType.pingPong));
	}
}
