using UnityEngine;

public class stationpopup : MonoBehaviour {
	
	
	public Vector3 scale;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	
	public static bool one1;
	public Texture po;
	
	public GUIStyle fon;
	// Use this for initialization
	void Start () {
		one1 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	/// <summary>
	/// Any collider sets the flag here; there is no tag check.
	/// </summary>
	void OnTriggerEnter (Collider other){
		one1 = true;
		
	}
	
	void OnGUI(){
		
		
		scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
		 var svMat = GUI.matrix; // save current matrix
		 GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale); 
		
		// Invoke is queued on every GUI pass while shown, so the earliest queued call hides the
		// banner about two seconds after it appears.
		if (one1 == true){
			
			
		 GUI.DrawTexture(new Rect(0f,400f,256f,128f),po);
		 GUI.Label(new Rect(420f,300f,100f,100f),"Station is ahead. Stop the Train.",fon);
			
		 Invoke("hideBanner",2f);
			
		}
		 GUI.matrix = svMat;
	
	
	
	}
	
	
	void hideBanner(){
	
		one1 = false;
	
	}

}
