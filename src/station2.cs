using UnityEngine;

public class station2 : MonoBehaviour {
	
	
	public Vector3 scale;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	
	public static bool ctwo;
	public Texture po;
	
	public GUIStyle fon;
	// Use this for initialization
	void Start () {
		ctwo = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	/// <summary>
	/// Any collider sets the flag here; there is no tag check.
	/// </summary>
	void OnTriggerEnter (Collider other){
		ctwo = true;
		
	}
	
	void OnGUI(){
		
		
		scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
		 var svMat = GUI.matrix; // save current matrix
		 GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale); 
		
		// While shown, popups2.two is cleared on every GUI pass. Invoke is queued on each pass, so
		// the first queued call hides the banner about two seconds after it appears.
		if (ctwo == true){
		 popups2.two = false;
			
			
		 GUI.DrawTexture(new Rect(0f,400f,256f,128f),po);
		 GUI.Label(new Rect(420f,300f,100f,100f),"Station is ahead. Stop the Train.",fon);
			
		 Invoke("hideBanner",2f);
			
		}
		 GUI.matrix = svMat;
	
	
	
	}
	
	
	void hideBanner(){
	
		ctwo = false;
	
	}

}
