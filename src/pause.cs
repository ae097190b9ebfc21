/*
 * Draws a pause button in a 1024x768 design space scaled to the screen. Pressing it shows a Unity
 * ad, clears the movement flags on nitrus, nitr_2 and the acceleration scripts, and mutes objects
 * tagged boggies. It then opens a frozen panel with menu, resume and restart buttons. The static
 * gamepause2 hides the button while paused, and position_setter also sets it at game over.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class pause : MonoBehaviour {
	
	
	
	public float originalWidth = 1024;
	public float originalHeight = 768;
	public Vector3 scale;
	
	
	public GUIStyle stop;
	public GUIStyle menu;
	public GUIStyle resume;
	public GUIStyle restart;
	
	public bool shown;
	private bool show_AD;
	public AudioClip cions;
	
	public Texture front;
	
	public static bool gamepause2;
	public GameObject[] res_obj;
	
	private string gameId = "YOUR_UNITY_ADS_GAME_ID";
	
	
	// Use this for initialization
	void Start () {
		show_AD = true;
		
		
		// Static values outlive scene loads, so these are reset here; otherwise a scene reloaded
		// while paused would start frozen and with no pause button.
		Time.timeScale =1;
		pause.gamepause2 = false;
		
	}
	
	
	
	
void Awake()
{
    if (Advertisement.isSupported) {
      Advertisement.Initialize (gameId, false);
    } 
	
	
	GoogleMobileAdsDemoScript.RequestBanner();
	
}
	
	
	void OnGUI()
	{
		
		
		
		// Screen.width is an int but originalWidth is a float, so this divides as float; for
		// example, a 2048x1536 screen gives a scale of 2 by 2, and every Rect below doubles in
		// size.
		scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
        var svMat = GUI.matrix; // save current matrix
        // substitute matrix - only scale is altered from standard
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);	
		
 
		if(!pause.gamepause2) //if pause is false, show button
		{
		
 		// Drawn only while unpaused, at a design position near the top right corner.
 		if(GUI.Button(new Rect(930,80, 75, 74), "",stop)) //button
         	
		{ 
        	this.audio.PlayOneShot(cions);
		   nitrus.ntrs_p2 = false;
		   nitrus.ntrs_p1 = false;
           
		   Advertisement.Show(); //to display ads if advertisement is supported in your build platform
		   
		   Acceleration.accel_bool = false;
		   copy_acceleration.copy_bool = false;
		   nitr_2.ntrs_p1_copy = false;
		   nitr_2.ntrs_p2_copy = false;
                    
		    shown = true;  //show  
			pause.gamepause2 = true;
			
			// Each object tagged boggies needs an AudioSource, or GetComponent returns null and
			// the assignment throws.
			for (int i = 0; i < GameObject.FindGameObjectsWithTag("boggies").Length; i++) 
			
			{
   		 	GameObject.FindGameObjectsWithTag("boggies")[i].GetComponent<AudioSource>().enabled = false;
			GameObject.FindGameObjectsWithTag("boggies")[i].GetComponent<AudioSource>().enabled = false;
			}
			
			
		}
		}
		
       if(shown)
			{
		// Set on every GUI pass while the panel is open, so the freeze holds until resume, restart
		// or a scene load.
		Time.timeScale =0;
		
		GUI.DrawTexture(new Rect(originalWidth/2-276,originalHeight-526,552,526), front); 
		
		if(GUI.Button(new Rect(300,490, 98, 105), "",this.menu)) 
		{ 
		
		this.audio.PlayOneShot(cions);
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large); 
		Application.LoadLevel("mainmenu");
		
		
		}
			
		
		// Resume turns sound back on, sets the acceleration flags true, hides the panel and
		// restarts time; the nitrus and nitr_2 flags cleared by the stop click stay false.
		if(GUI.Button(new Rect(610,490, 98, 105), "",resume)) 
	
		{ 
		this.audio.PlayOneShot(cions);
		for (int i = 0; i < GameObject.FindGameObjectsWithTag("boggies").Length; i++) 
			
			{
   		 	GameObject.FindGameObjectsWithTag("boggies")[i].GetComponent<AudioSource>().enabled = true;
			GameObject.FindGameObjectsWithTag("boggies")[i].GetComponent<AudioSource>().enabled = true;
			}
		
		
		copy_acceleration.copy_bool = true;
		Acceleration.accel_bool = true;
        shown = false;    //hide
		pause.gamepause2 = false;
		Time.timeScale =1;
		
	
		} 

		
			if(GUI.Button(new Rect(450,490, 98, 105), "",restart)) 
		{ 
		
		this.audio.PlayOneShot(cions);
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Time.timeScale =1;
        Application.LoadLevel("GamePlay");
		
		
		}
		
			}
		
		
		// Restored so that later GUI code in the frame draws without this scale.
		GUI.matrix = svMat; // restore matrix
	}
		
}
