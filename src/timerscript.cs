/*
 * On every GUI pass, checks the static horn.timeo flag. While it is true, it clears
 * collision2.wel, popups2.two and horn.horne, sets game over and pause, freezes time and draws the
 * mission-failed panel. It also requests an interstitial and offers menu and restart buttons, all
 * laid out in 1024×768 space stretched to the screen.
 */
using UnityEngine;

public class timerscript : MonoBehaviour {
	
	
	public Vector3 scale;
	public Texture missionfails;
public GUIStyle menu;
public GUIStyle restart;

public float originalWidth = 1024f;
	public float originalHeight = 768f;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	void OnGUI () {
		scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
		 var svMat = GUI.matrix; // save current matrix
		 GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale); 
		
		// Nothing here clears horn.timeo, so the screen is rebuilt on each pass until a scene
		// loads.
		if(horn.timeo == true){
            collision2.wel = false;
            popups2.two =false;
            horn.horne = false;
            counter.gameover = true;
            pause2.gamepause2 = true;
            // Scaled deltaTime becomes 0, so countdowns that subtract it, such as time and
            // starting_time, stop counting.
            Time.timeScale = 0f;
			GUI.DrawTexture(new Rect(originalWidth/2-280,originalHeight/2-290,561,581),missionfails);	
				GoogleMobileAdsDemoScript.ShowInterstitial();
            if (GUI.Button (new Rect(400,440,220,75),"", menu))
			{
				Application.LoadLevel("new_menu");
				
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
			}
			
			// timeScale is restored first because it persists across scene loads. A saved
			// currentlevel of 1 to 8 reloads gameplay; for any other value nothing loads, and the
			// next pass freezes time again.
			if (GUI.Button (new Rect(400,550,220,75),"", restart))
			{
				Time.timeScale = 1f;
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
				if(PlayerPrefs.GetInt("currentlevel") == 1){
                 Application.LoadLevel("gameplay");
              }
			  
			  
			  
			  
			  if(PlayerPrefs.GetInt("currentlevel") == 2){
                 Application.LoadLevel("gameplay");
              }
			  
			  
			  if(PlayerPrefs.GetInt("currentlevel") == 3){
                 Application.LoadLevel("gameplay");
              }
			  
			  
			  
			  
			  
			  if(PlayerPrefs.GetInt("currentlevel") == 4){
                 Application.LoadLevel("gameplay");
              }
			  
			  
			  
			  if(PlayerPrefs.GetInt("currentlevel") == 5){
                 Application.LoadLevel("gameplay");
              }
			  
			  
			  
			  if(PlayerPrefs.GetInt("currentlevel") == 6){
                 Application.LoadLevel("gameplay");
              }
			  
			  
			  
			  if(PlayerPrefs.GetInt("currentlevel") == 7){
                 Application.LoadLevel("gameplay");
              }
			  
			  
			  if(PlayerPrefs.GetInt("currentlevel") == 8){
                 Application.LoadLevel("gameplay");
              }
			  
			  
			}
			
		}
		
		
		 GUI.matrix = svMat;
	}
}
