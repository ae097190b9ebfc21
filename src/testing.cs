using UnityEngine;

public class testing : MonoBehaviour {
	public GameObject MainCamera;
	public GameObject[] twen_off;
	
	// Use this for initialization
	void Start () {
		 // Moves the main camera along the iTween path named "path" over 20 seconds.
		 iTween.MoveTo(MainCamera,iTween.Hash("path",iTweenPath.GetPath("path"),"time",20f));
		Time.timeScale = 1f;
	}
	
	// Update is called once per frame
	void Update () {
		

	}
}
