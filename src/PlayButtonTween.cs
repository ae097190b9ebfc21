/*
 * Scales its object to 0.7 over one second, then back, repeating endlessly.
 */
using UnityEngine;

public class PlayButtonTween : MonoBehaviour {
	 void Start () 
	 {
	 	iTween.ScaleTo(gameObject, iTween.Hash("scale",new Vector3(0.7f,0.7f,0.0f),
        "time",1.0f,"easetype", iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
	}
}
