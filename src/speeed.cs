/*
 * Draws one fixed texture near the top-left corner on every GUI pass, laid out in 1024×768 space
 * that the GUI matrix stretches to the real screen.
 */
using UnityEngine;

public class speeed : MonoBehaviour {
	public Texture speed;
	public Vector3 scale;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	
    void Start() {
    }

    void Update() {
    }
	
	void OnGUI() {
		 scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
		 var svMat = GUI.matrix; // save current matrix
		 // Each axis is scaled separately, so on a 2048×1536 screen the rect is drawn at 60,40
		 // with size 404×134.
		 GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale); 
		 GUI.DrawTexture(new Rect(30f, 20f, 202f, 67f),speed);
         GUI.matrix = svMat;
	}
}
