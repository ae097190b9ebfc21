/*
 * Counts down timeremianing in scaled game time and shows the whole seconds left as a label in
 * 1024×768 GUI space. Once at most one second remains, it raises the static timeo flag instead of
 * drawing.
 */
using UnityEngine;
public class starting_time : MonoBehaviour {

	public Vector3 scale;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	private int secondsLeft;
	public float timeremianing =5f;
	
	public GUIStyle font;
	public static bool timeo;
	
	
    void Start() {
		timeo = false;
    }
	
	
    void Update() {
       timeremianing -= Time.deltaTime;
       // The cast truncates, so 3.7 seconds left shows 3; starting from 5, the label reads 4, 3,
       // 2, 1.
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
                    GUI.Label(new Rect(450f,100f,400f,400f),secondsLeft.ToString(),font);
					
            }else {
                // Nothing here clears timeo again; only Start resets it.
                timeo = true;
        }}
		 GUI.matrix = svMat; 
   }

}
