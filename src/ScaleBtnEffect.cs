using UnityEngine;

/// <summary>
/// Elastic pulse to 1.1 in x and y and back, every 0.5 s.
/// </summary>
public class ScaleBtnEffect : MonoBehaviour {
	
	// Use this for initialization
	void Start () {	//iTween script Attahed
		iTween.ScaleTo(gameObject,iTween.Hash("x",1.1f,"y",1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));
	}
}
