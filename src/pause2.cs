/*
 * Draws a second pause button and panel in a 1024x768 design space. It keeps its own static
 * gamepause2, which is separate from pause.gamepause2. Pausing shows a Unity ad and sets
 * counter.gameover, which speed_text reads to hide its speed panel. It also clears horn.horne,
 * collision2.wel and station2.ctwo. While the panel is shown, time stays frozen and the popups2
 * popup is suppressed.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class pause2 : MonoBehaviour {
	
	
	
	public float originalWidth = 1024;
	public float originalHeight = 768;
	public Vector3 scale;
	
	
	public GUIStyle stop;
	public GUIStyle menu;
	public GUIStyle resume;
	public GUIStyle restart;
	
	public bool shown;
	private bool show_AD;
	
	
	public Texture front;
	
	public static bool gamepause2;
	
	
	private string gameId = "YOUR_UNITY_ADS_GAME_ID";
	
	
	
	// Use this for initialization
	void Start () {
		show_AD = true;
		
		
		Time.timeScale =1;
		pause2.gamepause2 = false;
		
	}
	
	// Update is called once per frame
	void Update () {
	
	
	
	
	}
	void Awake()
{
    // Ads are initialized only where Unity Ads reports support; the Advertisement.Show call on the
    // stop button follows this setup.
    if (Advertisement.isSupported) {
      Advertisement.Initialize (gameId, false);
    } 
	
	
	GoogleMobileAdsDemoScript.RequestBanner();
	
	
	GoogleMobileAdsDemoScript.bannerView.Destroy();
	GoogleMobileAdsDemoScript.bannerView.Hide ();
	
	
}
	
	
	void OnGUI()
	{
		
		
		// The float division maps the design layout to the screen; for example, 1280x720 gives
		// 1.25 horizontally and 0.9375 vertically.
		scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
        var svMat = GUI.matrix; // save current matrix
        // substitute matrix - only scale is altered from standard
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);	
		
 
		
	
 		if(!pause2.gamepause2)
		{
 		// Drawn only while this script's own gamepause2 is false; a click sets the pause flags
 		// that the shown block acts on.
 		if(GUI.Button(new Rect(930,15, 75, 74), "",stop)) 
			
           
		{ 
		
           Advertisement.Show();
                    
                    
		    collision2.wel = false;
			station2.ctwo = false;
		    shown = true; 
			pause2.gamepause2 = true;
			counter.gameover = true;
			horn.horne = false;
			
			         	
		} 
		}
		
       if(shown)
			{
				
				// Cleared on every pass while paused, because popups2 draws its texture only while
				// two is true.
				popups2.two=false;
		Time.timeScale =0;
		
		// The panel is centred in design units: 1024/2-280 gives 232 from the left and 768/2-290
		// gives 94 from the top.
		GUI.DrawTexture(new Rect(originalWidth/2-280,originalHeight/2-290,561,581), front); 
		
		if(GUI.Button(new Rect(380,230, 253, 95), "",this.menu)) 
		{ 
		 Application.LoadLevel("new_menu");
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		
		}
			
		
		// Resume restores horn.horne and counter.gameover, but collision2.wel and station2.ctwo
		// stay false.
		if(GUI.Button(new Rect(380,380, 253, 95), "",resume)) 
			
		{ 
		shown = false;
		horn.horne = true;
		counter.gameover = false;
		pause2.gamepause2 = false;
		Time.timeScale =1;
			
		} 
		
			
			// Time is set running before loading. A stored currentlevel from 1 through 8 loads
			// gameplay. Any other value, including the 0 that GetInt returns for a missing key,
			// loads no scene, so the panel stays and freezes time again on the next pass.
			if(GUI.Button(new Rect(380,530, 253, 95), "",restart)) 
		{ 
		
		
       Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Time.timeScale =1;
		       
			  if (PlayerPrefs.GetInt("currentlevel") ==1)
			   {
			   Application.LoadLevel("gameplay");
			   }
			   	if (PlayerPrefs.GetInt("currentlevel") ==2)
			   {
			   Application.LoadLevel("gameplay");
			   }
			   if (PlayerPrefs.GetInt("currentlevel") ==3)
			   {
			   Application.LoadLevel("gameplay");
			   }
			   if (PlayerPrefs.GetInt("currentlevel") ==4)
			   {
			   Application.LoadLevel("gameplay");
			   }
			   if (PlayerPrefs.GetInt("currentlevel") ==5)
			   {
			   Application.LoadLevel("gameplay");
			   }
			   if (PlayerPrefs.GetInt("currentlevel") ==6)
			   {
			   Application.LoadLevel("gameplay");
			   }
			   if (PlayerPrefs.GetInt("currentlevel") ==7)
			   {
			   Application.LoadLevel("gameplay");
			   }
			   if (PlayerPrefs.GetInt("currentlevel") ==8)
			   {
			   Application.LoadLevel("gameplay");
			   }
			 
		
		
		
		}
		
			}
		
		
		GUI.matrix = svMat; // restore matrix
	}
		
}
