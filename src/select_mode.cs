using UnityEngine;

/// <summary>
/// Mode select screen; either button stores menu.mood_id (0 or 1) and swaps which toggle object is
/// active.
/// </summary>
public class select_mode : MonoBehaviour {
	
	public Texture mood_bj;
	public static int mood_id;
	public GUIStyle free_mood;
	public GUIStyle multi_mood;
	
	public GameObject[] toggle;
	public Vector3 scale;
	
	
	public float originalWidth = 1024;
	public float originalHeight = 768;
	
	
	// Use this for initialization
	void Start () {
		// Needs at least two toggle entries, or indexing throws.
		toggle[0].SetActive(true);
		toggle[1].SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){

	
	
	scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
        var svMat = GUI.matrix; // save current matrix
        // substitute matrix - only scale is altered from standard
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
	
	GUI.DrawTexture(new Rect(0,0, originalWidth, originalHeight),mood_bj); 
	
	if(GUI.Button(new Rect(100,400, 128, 128),"",free_mood)) { 
	
	menu.mood_id = 0;
	toggle[0].SetActive(false);
	toggle[1].SetActive(true);
	}
	
	
	 if(GUI.Button(new Rect(770,400, 128, 128),"",multi_mood)) { 
	
	menu.mood_id = 1;
	toggle[0].SetActive(false);
	toggle[1].SetActive(true);
	}
	
	// Logs on every OnGUI call, several times each frame.
	Debug.Log(menu.mood_id);
	
	
		GUI.matrix = svMat; // restore matrix
	}
}
