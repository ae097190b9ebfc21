using UnityEngine;

/// <summary>
/// Plain C# class, not a component; it is created lazily and lives for the whole app, so its values
/// carry over across scene loads.
/// </summary>
public class GameManager {
	
	private static GameManager instance;
	public int i_TruckNo = 1;  // Truck No For 3D;
	public int i_TruckColorNo = 3;	// 3d truck color No;
	public int i_SelectedCar = 1;	// 2d truck No;
	public int i_SelectedColor = 1;	// 2d truck color No;
	public int i_SelectedTyre = 1;	// 2d truck Tyre No;
	public bool b_FirstTimeGame;	// Is First Time Game;
	public bool b_IsFirstTime;		// Is First Time of particular activity
	public bool b_ratingDialogShown;// For Rating Shown;
	public int selectedcharactor;	// charater selected indicator;
	public bool b_OneDirtDone;		// Is First Dirt done
	public bool b_TwoDirtDone;	    // Is Second Dirt done
	public bool b_ThreeDirtDone;	// Is Third Dirt done
	public bool b_FourDirtDone;		// Is Fourth Dirt done
	public bool b_FiveDirtDone;		// Is Fifth Dirt done
	public bool b_SixDirtDone;		// Is Sixth Dirt done
	public bool b_DirstCompleted;	// Is All Dirt done
	public bool b_SecondTyreDone;	// Is Second Tyre done
	public bool b_ThirdTyreDone;	// Is Third Tyre done
	public bool b_FirstTyreDone;	// Is First Tyre done
	public bool b_AllTyreDone;		// Is All Tyre done
	public bool b_SoapFirstPos;		// Initial Position of Soap
	public bool b_SoapCompleted;	// Is All Soapping all done
	public bool b_SoapUpdateStopper;// To Stop Updating 
	public bool b_WaterShowerDone;	// Shower Counter
	public bool b_WaterShowerFirst;	// Initial Position of Shower
	public bool b_WaterCompleted;	// Showering completed
	public bool b_TowelDone;		// Towell Stomping Done;
	public bool b_TowelCompleted;	// Towell Stomping Completed;
	public bool b_ShinerDone;		// Shine Counter;
	public bool b_ShinerCompleted;	// Shining Completed;
	public bool b_CrackFirstDone;	// First Crack Done;
	public bool b_CrackSecondDone;	// Second Crack Done;
	public bool b_AllCrackDone;		// All Cracks Done;
	public Vector3 v_LastPosition = Vector3.zero; 		// For Comparing Last Position
	public Vector3 v_CurrentPosition = Vector3.zero; 	// For Comparing Current Position;	
	public bool b_ExitDialogEnable;	// Exit Dialog Permission
	public string s_DialogObjectName = "";	//Dialg Object Name;
	public bool b_BtnEnabled;		// Enabling Next Button only
	public int i_SelectedSticker;	// Selecting Sticker
	public GameObject HandObject;	// Instruction parameters
	
	// For Saving On EDIT LIGHT BTN
	public int i_SelectedAddon; 	// 	Selected Addon
	public int i_SelectedLight;		//	Selected Light
	public int i_SelectedSmiley;	//	Selected Smiley
	public int i_SelectedBg;		//	Selected background
	public float f_StickerX;		//	Sticker XPosition
	public float f_StickerY;		//	Sticker YPosition
	public float f_SmileyX;			//	Smiley XPosition
	public float f_SmileyY;			//	Smiley YPosition
	public float f_AddonX;			//	Addon XPosition
	public float f_AddonY;			//	Addon YPosition
	
	public float f_SoapDummyValue;	// For Dummy Soap slide/ pass value
	public float f_ShowerDummyValue;// For Dummy Shower slide/ pass value
	public bool isCarrotEnabled;	// For Carrot visibility;
	
	/// <summary>
	/// Private constructor, so Instance is the only way to obtain an object.
	/// </summary>
	private GameManager()
	{
	}
	
	//Singleton to make the class handle globally
	public static GameManager Instance
	{
		get
		{
			// Not locked; creating it safely depends on being accessed only from the main thread.
			if(instance == null)
			{
				instance = new GameManager();
			}
			return instance;
		}
	}
}
