using UnityEngine;

/// <summary>
/// When on becomes true, the next OnGUI call plays the clip once and clears on.
/// </summary>
public class sound_after_start : MonoBehaviour {

	public AudioClip clip;
	public bool on;
	
	public Vector3 scale;
	
	public float originalWidth = 1024;
	public float originalHeight = 768;
	
	
	// Use this for initialization
	void Start () {
		on = false;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI () 
	{
		scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
        var svMat = GUI.matrix; // save current matrix
        // substitute matrix - only scale is altered from standard
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		if(on){
		audio.PlayOneShot(this.clip);
		on = false;
		}
		
		
		GUI.matrix = svMat; // restore matrix
	
	
	}
}
