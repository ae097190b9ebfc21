using UnityEngine;

/// <summary>
/// Plays a clip once per trigger entry; the flag hands the event from physics to the next OnGUI
/// pass.
/// </summary>
public class playclip : MonoBehaviour {
	
	
	public AudioClip thankfew;
	public Vector3 scale;
	public bool haaledil;
	
	public float originalWidth = 1024;
	public float originalHeight = 768;
	
	
	// Use this for initialization
	void Start () {
		
		haaledil = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other){
	haaledil = true;
	}
	
		void OnGUI()
	{
		scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
        var svMat = GUI.matrix; // save current matrix
        // substitute matrix - only scale is altered from standard
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// The flag is cleared right after playing, so one entry gives one sound even though OnGUI
		// runs several times a frame.
		if(haaledil){	
		audio.PlayOneShot(thankfew);
		haaledil = false;
	}
	
	GUI.matrix = svMat; // restore matrix
}
}
