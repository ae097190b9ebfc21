/*
 * Fails the mission when an object tagged Player enters this trigger. From then on, every GUI pass
 * sets the shared game-over, pause and horn flags, freezes time, draws the mission-failed panel,
 * requests an interstitial and offers menu and restart buttons. All of this is laid out in a
 * 1024×768 space that the GUI matrix stretches to the screen.
 */
using UnityEngine;

public class stop2 : MonoBehaviour {
	
		public Vector3 scale;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	/// <summary>
	/// Once set, this stays true; only Start clears it, so the panel persists until the scene loads
	/// again.
	/// </summary>
	public bool falo;
	public GUIStyle menu;
	public GUIStyle restart;
public Texture missionfails;

	
	// Use this for initialization
	void Start () {
		falo = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter (Collider other) {
		
		// Colliders with other tags are ignored. Clearing station2.ctwo stops that station popup
		// from drawing.
		if(other.transform.tag=="Player"){
			
			station2.ctwo = false;
			falo = true;
		}
	}
	
	void OnGUI(){
		
		scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
		 var svMat = GUI.matrix; // save current matrix
		 GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale); 
		if (falo == true) {
		counter.gameover = true;
        popups2.two =false;
        horn.horne = false;
        pause2.gamepause2 = true;
        // A timeScale of 0 stops scaled Time.deltaTime, which the countdown scripts subtract; the
        // restart branch sets it back to 1.
        Time.timeScale = 0f;
		
		 // This centres the panel: 512−280=232 and 384−290=94 place the 561×581 texture about the
		 // middle of the 1024×768 space.
		 GUI.DrawTexture (new Rect(originalWidth/2-280,originalHeight/2-290,561,581),missionfails);
		// This runs on every GUI pass while the panel is up, not just once.
		GoogleMobileAdsDemoScript.ShowInterstitial();
            if (GUI.Button (new Rect(400,440,220,75),"", menu))
			{

				Application.LoadLevel("new_menu");
				
				Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
			}
			
			// Saved levels 1 to 8 all load the same "gameplay" scene. Any other value loads
			// nothing.
			if (GUI.Button (new Rect(400,550,220,75),"", restart))
			{
				// timeScale carries across scene loads, so it is restored before the reload.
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
