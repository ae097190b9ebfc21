/*
 * Shows an eight-level map screen drawn with immediate-mode GUI in a 1024 by 768 design space
 * scaled to the real screen, using the same unlock rule as level_selection. Start loads the saved
 * progress count into its own static levelcompleted. Each OnGUI pass draws the background, a strip
 * image, a back button and eight level buttons at scattered positions. A live level button calls
 * Destroy and Hide on the shared GoogleMobileAdsDemoScript.bannerView, starts the Android activity
 * indicator, stores the level number under "currentlevel" and loads the "gameplay" scene.
 */
using UnityEngine;

public class levelscript : MonoBehaviour
{
    public Vector3 scale;
    public float originalWidth = 1024.0f;
    public float originalHeight = 768.0f;
    public Texture basic;
    public GUIStyle back;
    public GUIStyle one;
    public GUIStyle two;
    public GUIStyle three;
    public GUIStyle four;
    public GUIStyle five;
    public GUIStyle six;
    public GUIStyle seven;
    public GUIStyle eight;
    public Texture pop;
    public GUIStyle lockedbtn;
    public GUIStyle lockedbtnleft;

    /// <summary>
    /// These statics are separate from the same-named ones in level_selection; both screens fill
    /// levelcompleted from the same PlayerPrefs key, each in its own Start.
    /// </summary>
    public static int currentlevel;
    public static int nextlevel;
    public static int levelcompleted;

    void Start () {
        // An unset key reads as 0, which is replaced by 1 and saved, so level 1 is open on first
        // launch.
        levelcompleted = PlayerPrefs.GetInt("levelcompleted");

        if(levelcompleted==0)
        {
            PlayerPrefs.SetInt("levelcompleted",1);
            levelcompleted=1;
        }
    }

    void Update () {
    }

    void OnGUI () {

        // On a 1280 by 720 screen, scale is (1.25, 0.9375, 1), so the 120 by 120 level buttons are
        // drawn 150 by 112.5 pixels.
        scale.x = Screen.width/originalWidth;
        scale.y = Screen.height/originalHeight;
        scale.z = 1;

        Matrix4x4 svMat = GUI.matrix;
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale); // scaling
        GUI.DrawTexture (new Rect (0, 0, originalWidth, originalHeight), basic);

        GUI.DrawTexture(new Rect(0,100,1026,93),pop);
        // The back button leaves for the "modeenjine seletion" scene without touching the banner
        // view, unlike the level buttons.
        if(GUI.Button(new Rect(35,715,149,42),"",back))
        {
            Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
            Handheld.StartActivityIndicator ();
            Application.LoadLevel("modeenjine seletion");
        }
        // Each level button n is live when levelcompleted >= n. With levelcompleted = 5, levels 1
        // to 5 load gameplay, levels 6 to 8 are drawn locked, and a locked button's click result
        // is discarded.
        if(levelcompleted>=1)
        {
            if(GUI.Button(new Rect(230 , 160, 120, 120) , "" , one))
            {
                // Every live level button runs this same sequence and differs only in the stored
                // level number; the "currentlevel" key is what carries the chosen level out of
                // this screen.
                GoogleMobileAdsDemoScript.bannerView.Destroy();
                GoogleMobileAdsDemoScript.bannerView.Hide();
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator();
                PlayerPrefs.SetInt("currentlevel",1);

                Application.LoadLevel("gameplay");
            }

        }else
        {
            // Locked buttons use lockedbtnleft for levels 1, 2, 4, 5 and 8, and lockedbtn for
            // levels 3, 6 and 7.
            GUI.Button(new Rect(230 , 160, 120, 120) , "" , lockedbtnleft);
        }

        if(levelcompleted>=2)
        {
            if(GUI.Button(new Rect(430 , 200, 120, 120) , "" , two))
            {
                GoogleMobileAdsDemoScript.bannerView.Destroy();
                GoogleMobileAdsDemoScript.bannerView.Hide();
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator ();
                PlayerPrefs.SetInt("currentlevel",2);
                Application.LoadLevel("gameplay");
            }

        }else
        {
            Debug.Log("lock 2nd level");
            GUI.Button(new Rect(430 , 200, 120, 120) , "" , lockedbtnleft);
        }

        if(levelcompleted>=3)
        {
            if(GUI.Button(new Rect(700 , 250, 120, 120) , "" , three))
            {
                GoogleMobileAdsDemoScript.bannerView.Destroy();
                GoogleMobileAdsDemoScript.bannerView.Hide();
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator ();
                PlayerPrefs.SetInt("currentlevel",3);
                Application.LoadLevel("gameplay");
            }
        }else
        {
            Debug.Log("lock 3nd level");
            GUI.Button(new Rect(700 , 250, 120, 120) , "" , lockedbtn);
        }

        if(levelcompleted>=4)
        {
            if(GUI.Button(new Rect(920 , 160, 120, 120) , "" , four))
            {
                GoogleMobileAdsDemoScript.bannerView.Destroy();
                GoogleMobileAdsDemoScript.bannerView.Hide();
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator ();
                PlayerPrefs.SetInt("currentlevel",4);
                Application.LoadLevel("gameplay");
            }
        }else
        {
            Debug.Log("lock 4nd level");
            GUI.Button(new Rect(920 , 160, 120, 120) , "" , lockedbtnleft);
        }

        if(levelcompleted>=5)
        {
            if(GUI.Button(new Rect(850 , 350, 120, 120) , "" , five))
            {
                GoogleMobileAdsDemoScript.bannerView.Destroy();
                GoogleMobileAdsDemoScript.bannerView.Hide();
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator ();
                PlayerPrefs.SetInt("currentlevel",5);
                Application.LoadLevel("gameplay");
            }
        }else
        {
            GUI.Button(new Rect(850 , 350, 120, 120) , "" , lockedbtnleft);
        }
        if(levelcompleted>=6)
        {
            if(GUI.Button(new Rect(540 , 430 , 120, 120) , "" , six))
            {
                GoogleMobileAdsDemoScript.bannerView.Destroy();
                GoogleMobileAdsDemoScript.bannerView.Hide();
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator ();
                PlayerPrefs.SetInt("currentlevel",6);
                Application.LoadLevel("gameplay");

            }
        }else
        {
            GUI.Button(new Rect(540 , 430 , 120, 120) , "" , lockedbtn);
        }

        if(levelcompleted>=7)
        {
            if(GUI.Button(new Rect(265, 420 , 120, 120) , "" , seven))
            {
                GoogleMobileAdsDemoScript.bannerView.Destroy();
                GoogleMobileAdsDemoScript.bannerView.Hide();
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator ();
                PlayerPrefs.SetInt("currentlevel",7);
                Application.LoadLevel("gameplay");
            }
        }else
        {
            GUI.Button(new Rect(265, 420 , 120, 120) , "" , lockedbtn);
        }

        if(levelcompleted>=8)
        {
            if(GUI.Button(new Rect(100 , 400, 120, 120) , "" , eight))
            {
                GoogleMobileAdsDemoScript.bannerView.Destroy();
                GoogleMobileAdsDemoScript.bannerView.Hide();
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator ();
                PlayerPrefs.SetInt("currentlevel",8);
                Application.LoadLevel("gameplay");
                // Only the level 8 path clears copyfinalpop2.pop2, and it does so after LoadLevel
                // has been requested.
                copyfinalpop2.pop2 = false;
            }
        }else
        {
            GUI.Button(new Rect(100 , 400, 120, 120) , "" , lockedbtnleft);
        }

        // Restoring the saved matrix keeps this screen's scaling from applying to other GUI drawn
        // later in the frame.
        GUI.matrix = svMat; // restore matrix
    }
}
