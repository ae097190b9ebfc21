/*
 * Counts down timeremianing from 6 in scaled game time and labels the whole seconds left in
 * 1024×768 GUI space. When at most one second is left, it stops drawing and sets the static timeo
 * flag.
 */
using UnityEngine;
public class time : MonoBehaviour {

	public Vector3 scale;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	private int secondsLeft;
	public float timeremianing =6f;
	
	public GUIStyle font;
	public static bool timeo;
	
	
    void Start() {
		timeo = false;
    }
	
	
    void Update() {
       // Time.deltaTime is scaled, so the countdown halts while Time.timeScale is 0.
       timeremianing -= Time.deltaTime;
       secondsLeft = (int) timeremianing;
		
    }
	
	    void OnGUI() 
   {
     scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
		 var svMat = GUI.matrix; // save current matrix
		 GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale); 
		 if(pause.gamepause2 == false){
            if (timeremianing > 1){
                    // Shows 5 down to 1: at 1.4 seconds left the label reads 1, and at 1.0 the
                    // else branch runs.
                    GUI.Label(new Rect(330f,100f,400f,400f),secondsLeft.ToString(),font);
					
            }else {
                timeo = true;
        }}
		 GUI.matrix = svMat; 
   }

}
