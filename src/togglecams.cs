/*
 * Switches between two cameras per level. Saved currentlevel n, from 1 to 8, owns the pair
 * cams[2n−2] and cams[2n−1], and a per-level flag picks which one is active. Update applies the
 * current level's flag every frame, and OnGUI draws a button that flips that flag and clears the
 * rest. The button only appears before game over, in a 1024×768 layout stretched to the screen.
 */
using UnityEngine;

public class togglecams : MonoBehaviour {
	
/// <summary>
/// Level n needs at least 2n entries, so level 8 needs 16; a shorter array throws when that level
/// is active.
/// </summary>
public GameObject[] cams;
	public Vector3 scale;
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	
	public GUIStyle btm;
	public GUIStyle revert;

	 /// <summary>
	 /// Each level has one flag: true turns on the first camera of its pair, false the second. The
	 /// private flags start false, so a level opens on its second camera.
	 /// </summary>
	 bool one;
	 /// <summary>
	 /// Because this flag is public, the Inspector can set it; if it starts true, level 2 opens on
	 /// cams[2] instead of cams[3].
	 /// </summary>
	 public bool two1;
	 bool three;
	 bool four;
	 bool five;
	 bool six;
	 bool seven;
	 bool eight;
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		// PlayerPrefs is read every frame. A value outside 1 to 8 matches no block, and every
		// camera is left as it is.
		if(PlayerPrefs.GetInt("currentlevel") == 1){
			  if(one == true){
				// Both cameras of the pair are set each frame, so after this runs one is on and
				// the other off.
				cams[0].gameObject.SetActive(true);
				cams[1].gameObject.SetActive(false);
			  }else{
				  
				  
				  cams[0].gameObject.SetActive(false);
				cams[1].gameObject.SetActive(true);
				  
			  }
			  
			  
			  
        }
		
		
		
		if(PlayerPrefs.GetInt("currentlevel") == 2){
			  if(two1 == true){
				cams[2].gameObject.SetActive(true);
				cams[3].gameObject.SetActive(false);
			  }else{
				  
				  
				  cams[2].gameObject.SetActive(false);
				cams[3].gameObject.SetActive(true);
				  
			  }
			  
			  
			  
        }
		
		
		if(PlayerPrefs.GetInt("currentlevel") == 3){
			  if(three == true){
				cams[4].gameObject.SetActive(true);
				cams[5].gameObject.SetActive(false);
			  }else{
				  
				  
				  cams[4].gameObject.SetActive(false);
				cams[5].gameObject.SetActive(true);
				  
			  }
			  
			  
			  
        }
		
		
		
		if(PlayerPrefs.GetInt("currentlevel") == 4){
			  if(four == true){
				cams[6].gameObject.SetActive(true);
				cams[7].gameObject.SetActive(false);
			  }else{
				  
				  
				  cams[6].gameObject.SetActive(false);
				cams[7].gameObject.SetActive(true);
				  
			  }
			  
			  
			  
        }
		
		
		
		// While its first camera is chosen, level 5 also writes a debug log line every frame.
		if(PlayerPrefs.GetInt("currentlevel") == 5){
			  if(five == true){
				  
				  Debug.Log("alex friend");
				cams[8].gameObject.SetActive(true);
				cams[9].gameObject.SetActive(false);
			  }else{
				  
				  
				  cams[8].gameObject.SetActive(false);
				cams[9].gameObject.SetActive(true);
				  
			  }
			  
			  
			  
        }
		
		
		
		if(PlayerPrefs.GetInt("currentlevel") == 6){
			  if(six == true){
				cams[10].gameObject.SetActive(true);
				cams[11].gameObject.SetActive(false);
			  }else{
				  
				  
				  cams[10].gameObject.SetActive(false);
				cams[11].gameObject.SetActive(true);
				  
			  }
			  
			  
			  
        }
		
		
		
		if(PlayerPrefs.GetInt("currentlevel") == 7){
			  if(seven == true){
				cams[12].gameObject.SetActive(true);
				cams[13].gameObject.SetActive(false);
			  }else{
				  
				  
				  cams[12].gameObject.SetActive(false);
				cams[13].gameObject.SetActive(true);
				  
			  }
			  
			  
			  
        }
		
		
		
		if(PlayerPrefs.GetInt("currentlevel") == 8){
			  if(eight == true){
				cams[14].gameObject.SetActive(true);
				cams[15].gameObject.SetActive(false);
			  }else{
				  
				  
				  cams[14].gameObject.SetActive(false);
				cams[15].gameObject.SetActive(true);
				  
			  }
			  
			  
			  
        }
		
		
	}
	
	
	/// <summary>
	/// For example, on level 3 with three false, cams[5] shows; a press sets three true, and the
	/// next Update switches to cams[4].
	/// </summary>
	void OnGUI(){
		
		scale.x = Screen.width/originalWidth; // calculate hor scale
        scale.y = Screen.height/originalHeight; // calculate vert scale
        scale.z = 1;
		 var svMat = GUI.matrix; // save current matrix
		 GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale); 
	
	// The button is hidden once counter.gameover is set, so the view cannot be switched behind the
	// failure screens.
	if(counter.gameover == false){
            // At 930,121 in 1024×768 space, the 80×74 button sits at the right edge; on a
            // 2048×1536 screen it is drawn at 1860,242.
            if (GUI.Button (new Rect(930,121,80,74),"", btm))
            
            {
                
                
                // Each level block flips its own flag and zeroes the others. Update reads only the
                // current level's flag, so another level reached later starts on its second
                // camera.
                if(PlayerPrefs.GetInt("currentlevel") == 1){
					one = !one;
					
					two1 = false;
					three = false;
					four = false;
					five = false;
					six = false;
					seven = false;
					eight = false;
					
				
					 
				  }
				  
				  
				  //two
				  
				  if(PlayerPrefs.GetInt("currentlevel") == 2){
					two1 = !two1;
					
					one = false;
					
					three = false;
					four = false;
					five = false;
					six = false;
					seven = false;
					eight = false;
					
					
				 
				  }
				  
				  
				  // three
				  
				  if(PlayerPrefs.GetInt("currentlevel") == 3){
					three = !three;
					
					one = false;
					two1 = false;
					
					
					four = false;
					five = false;
					six = false;
					seven = false;
					eight = false;
					
					
				 
				  }
				  
				  
				  //four
				  
				  
				  if(PlayerPrefs.GetInt("currentlevel") == 4){
					four = !four;
					
					one = false;
					two1 = false;
					three = false;
					
					
					five = false;
					six = false;
					seven = false;
					eight = false;
					
					
				 
				  }
				  
				  //five
				  
				  
				  if(PlayerPrefs.GetInt("currentlevel") == 5){
					five = !five;
					
					one = false;
					two1 = false;
					three = false;
					four = false;
					
					six = false;
					seven = false;
					eight = false;
					
					
				 
				  }
				  
				  
				  //six
				  
				  
				  if(PlayerPrefs.GetInt("currentlevel") == 6){
					six = !six;
					
					one = false;
					two1 = false;
					three = false;
					four = false;
					five = false;
					
					seven = false;
					eight = false;
					
					
				 
				  }
				  
				  
				  
				  //seven
				  
				  
				  if(PlayerPrefs.GetInt("currentlevel") == 7){
					seven = !seven;
					
					one = false;
					two1 = false;
					three = false;
					four = false;
					five = false;
					six = false;
					
					eight = false;
					
					
				 
				  }
				  
				  
				  
				  
				  //eight
				  
				  if(PlayerPrefs.GetInt("currentlevel") == 8){
					eight = !eight;
					
					one = false;
					two1 = false;
					three = false;
					four = false;
					five = false;
					six = false;
					seven = false;
					
					
				 
				  }
				  
				  
				  
				  
				  
				  
				  


            }
		}
		
		
		 GUI.matrix = svMat;
	}

}
