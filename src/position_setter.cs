/*
 * Ends a round when a collider tagged p1, p2 or eneme enters this trigger, setting a result flag
 * and freezing time. While gameover holds, OnGUI mutes objects tagged boggies and draws the
 * placing texture and a results panel. It also clears the movement flags on nitrus, nitr_2 and the
 * acceleration scripts and sets pause.gamepause2. The menu and next buttons call NextLevel, which
 * advances the currentlevel and levelcompleted PlayerPrefs keys.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class position_setter : MonoBehaviour {
	
	public GUIStyle font;
	public bool p1;
	public bool p2;
	public bool p3;
	public Vector3 scale;
	
	public Texture missionsuccess;
	/// <summary>
	/// Static, so it keeps its value across scene loads; NextLevel sets it to the number of the
	/// level just advanced from.
	/// </summary>
	public static int level_id;
	public static bool fail;
	

	public GUIStyle menu;
	public GUIStyle next3;
	public GUIStyle restart;
		

	public static bool gameover;
	public Texture pos1,pos2,pos3;
	public bool adshow2;
	public AudioClip cions;
	public GameObject[] res_obj;
	
	
	public float originalWidth = 1024;
	public float originalHeight = 768;
	
	
	// Use this for initialization
	void Start () {
	
		p1 =p2 =p3 = false;
		
		 Time.timeScale =1;
		 gameover = false;
		
		
		  // Only level 1 resets these values; on other levels the static fail keeps whatever value
		  // the previous scene left.
		  if (PlayerPrefs.GetInt("currentlevel") ==1)
			   {
		
                   level_id = 1;
			       fail = false;
				   adshow2 = false;
               }
		
		
		// Requested at start so that an interstitial can be loaded before the result panel asks to
		// show it.
		GoogleMobileAdsDemoScript.RequestInterstitial();
		
	}
	
	// Update is called once per frame
	void Update () {
	
	
	

	}
	
 void OnTriggerEnter(Collider other)
{
  
  Debug.Log("collider tag" + other.transform.tag);
  
   if (other.transform.tag=="p1")
  {
		p1 = true;
		Debug.Log("Player 1 WINS");
		gameover = true;
		// Freezing time here stops physics at once, and OnGUI then takes over through gameover.
		Time.timeScale =0;
  }
	
   if (other.transform.tag=="p2")
  {
		p2 = true;
		Debug.Log("Player 2 WINS");
		gameover = true;
		Time.timeScale =0;
  }
	 // An eneme arrival sets p3 and fail but leaves gameover false, so the panel in OnGUI opens
	 // only if a p1 or p2 arrival has set gameover.
	 if (other.transform.tag=="eneme")
  {
		p3 = true;
		fail = true;
		Debug.Log("enenme WINS");
		gameover = false;
		Time.timeScale =0;
  }			
}
	
	
	void OnGUI () 
{

	scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
        var svMat = GUI.matrix; // save current matrix
        // substitute matrix - only scale is altered from standard
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);

          	// Runs on every GUI pass while gameover holds; each object tagged boggies needs an
          	// AudioSource, or the mute loop throws.
          	if(gameover)
			
			{
			  
			  	  
				for (int i = 0; i < GameObject.FindGameObjectsWithTag("boggies").Length; i++) 
			
			 {
   		 	  GameObject.FindGameObjectsWithTag("boggies")[i].GetComponent<AudioSource>().enabled = false;
			  GameObject.FindGameObjectsWithTag("boggies")[i].GetComponent<AudioSource>().enabled = false;
			  }
			            
						adshow2 = true;
				
				// The order of priority is p1, then p2, then p3, and the chosen flag clears the
				// others. For example, if p1 and p2 are both set, this pass resets p2 and pos1
				// stays shown.
				if(p1){	
						p2 = false;
						p3= false;
						
						GUI.DrawTexture(new Rect(originalWidth/2-122,100, 245, 85), pos1); 
						
						}
				else if (p2) {
						p1 = false;
						p3= false;
						
						GUI.DrawTexture(new Rect(originalWidth/2-122,100, 245, 85), pos2); 
						
						}
				else if (p3) {
						p1 = false;
						p2= false;
						GUI.DrawTexture(new Rect(originalWidth/2-122,100, 245, 85), pos3); 
						      
							  }			
				
				nitr_2.ntrs_p2_copy = false;
				nitr_2.ntrs_p1_copy = false;
			    nitrus.ntrs_p1 = false;
				nitrus.ntrs_p2 = false;
			    // Setting the pause script's static flag hides its stop button, so play cannot be
			    // resumed from under the result panel.
			    pause.gamepause2 = true;

                    Acceleration.accel_bool = false;
                   copy_acceleration.copy_bool = false;
				   
				   
				   if(adshow2)
				{
				GoogleMobileAdsDemoScript.ShowInterstitial();	
				adshow2 = false;
				}

				 Time.timeScale =0;
           GUI.DrawTexture(new Rect(originalWidth/2-276,originalHeight-526,552,526), missionsuccess); 	
		
		// Menu saves progress through NextLevel before leaving, while restart skips it and keeps
		// the stored level as it is.
		if(GUI.Button(new Rect(300,490, 98, 105), "",this.menu)) 
		{ 
		this.audio.PlayOneShot(cions);
		NextLevel();
		
		Application.LoadLevel("mainmenu");
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		
		}
		
		
				
		if(GUI.Button(new Rect(450,490, 98, 105), "",restart)) 
		{ 
		
		this.audio.PlayOneShot(cions);
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		 Application.LoadLevel("GamePlay");
		}
		
		
			if(GUI.Button(new Rect(610,490, 98, 105), "",next3)) 
		{ 
		// NextLevel runs before the reload, so the new scene reads the advanced PlayerPrefs
		// values.
		NextLevel();
		this.audio.PlayOneShot(cions);
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		 Application.LoadLevel("GamePlay");
		
		}
		
			}
			GUI.matrix = svMat; // restore matrix
}
	
	
	
	
	
	
	
	
	
	
	void NextLevel()
	{
	 
	 // Together the two tests mean currentlevel is at least 4; this wraps both keys back to 1. For
	 // example, currentlevel 2 with levelcompleted 2 fails this branch and the next, then lands in
	 // the third, which sets both keys to 3 and level_id to 2.
	 if ((PlayerPrefs.GetInt("currentlevel") >=4) && (PlayerPrefs.GetInt("currentlevel") >3)) 
	         {
			    level_id = 4;
				PlayerPrefs.SetInt("currentlevel",1);
			    PlayerPrefs.SetInt("levelcompleted",1);
	         }
	
	 else if ((PlayerPrefs.GetInt("levelcompleted") >=3) && (PlayerPrefs.GetInt("currentlevel") >2)) 
	          {
			    PlayerPrefs.SetInt("currentlevel",4);
				 PlayerPrefs.SetInt("levelcompleted",4);
				 level_id = 3;
	          }
	
	         else if ((PlayerPrefs.GetInt("levelcompleted") >=2) && (PlayerPrefs.GetInt("currentlevel") >1)) 
	          {
			    PlayerPrefs.SetInt("currentlevel",3);
			    PlayerPrefs.SetInt("levelcompleted",3);
			    level_id = 2;
	          }
	
	         else if (PlayerPrefs.GetInt("levelcompleted") >=1) 
			 {
			    level_id = 1;
			    PlayerPrefs.SetInt("currentlevel",2);
			    PlayerPrefs.SetInt("levelcompleted",2);
			    }
    
	
	}
}
