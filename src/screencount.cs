using UnityEngine;

/// <summary>
/// Shows the "1/2" label while guiboolc is set; a Finish trigger sets the static incb flag.
/// </summary>
public class screencount : MonoBehaviour {
	
	
    public GUIStyle font;
	public Vector3 scale;
	public static int  inc = 0;
	public static bool guiboolc = false;
	

	public float originalWidth = 1024;
	public float originalHeight = 768;
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	

		
	void OnTriggerEnter(Collider other)
	{
	if(other.transform.tag == "Finish")
	{
			incb = true;
	}

	}
	
	/// <summary>
	/// Static, so the flag outlives this object and is not reset by Start.
	/// </summary>
	public static bool incb = false;
	
	void OnGUI()
	{
	 scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
     scale.z = 1;
        var svMat = GUI.matrix; // save current matrix
        // substitute matrix - only scale is altered from standard
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
	
		if (guiboolc){
		GUI.Label( new Rect(60,70, 100,100 ),"1/2",font);
		}
		
		GUI.matrix = svMat; // restore matrix
		
		}
}
