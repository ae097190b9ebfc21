using UnityEngine;

/// <summary>
/// Shows a fixed popup after any collider enters; the static flag stays set until pause2 or a new
/// Start clears it.
/// </summary>
public class popups2 : MonoBehaviour {
	
	public static bool two;
	public Texture poup2;
	
	public Vector3 scale;
	
	public float originalWidth = 1024;
	public float originalHeight = 768;
	
	// Use this for initialization
	void Start () {
		two = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other){
		two = true;
	}
	void OnGUI () 
	{
		scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
        var svMat = GUI.matrix; // save current matrix
        // substitute matrix - only scale is altered from standard
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		// overpop2.over2 takes precedence and hides the popup even while two is true.
		if (!overpop2.over2 && two){
		GUI.DrawTexture(new Rect(0,250, 256, 128), poup2);
		
		}
		
		GUI.matrix = svMat; // restore matrix
	}
}
