using UnityEngine;

/// <summary>
/// Speed panel drawn while counter.gameover is false; the pause2 overlay sets gameover so the panel
/// is hidden while paused.
/// </summary>
public class speed_text : MonoBehaviour {
	public Vector3 scale;
	public Texture speedBG;
	public GUIStyle fontstyle;
	
	public float originalWidth = 1024;
	public float originalHeight = 768;
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	  void OnGUI()
	{
	scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
        var svMat = GUI.matrix; // save current matrix
        // substitute matrix - only scale is altered from standard
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
	if(!counter.gameover){
	GUI.DrawTexture(new Rect(30,100, 202, 67), speedBG);
	}
	GUI.matrix = svMat; // restore matrix
	}
}
