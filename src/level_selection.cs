/*
 * Shows a four-level selection screen drawn with immediate-mode GUI in a 1024 by 768 design space
 * that is scaled to the real screen. Start loads the saved progress count into the static
 * levelcompleted. Each OnGUI pass compares that count with each button's level number to draw
 * either a live or a locked button. A live click plays the cions clip, starts the Android activity
 * indicator, saves the level under "currentlevel" and loads the "GamePlay" scene.
 */
using UnityEngine;

public class level_selection : MonoBehaviour
{
    public Vector3 scale;
    public float originalWidth = 1024.0f;
    public float originalHeight = 768.0f;
    public Texture basic;

    public GUIStyle one;
    public GUIStyle two;
    public GUIStyle three;
    public GUIStyle four;
    public Texture pop;
    public GUIStyle lockedbtn;

    public static int currentlevel;
    public static int nextlevel;
    public static int levelcompleted;


    public GUIStyle back;
    public GameObject[] back2luv;
    public AudioClip cions;

    void Start () {

        // GetInt gives 0 for a key that was never saved, so a first launch gets level 1 unlocked
        // and the 1 is written back.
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

        // For a 2048 by 1536 screen, scale is (2, 2, 1), so the rect at (295, 500) is drawn at
        // (590, 1000).
        scale.x = Screen.width/originalWidth;
        scale.y = Screen.height/originalHeight;
        scale.z = 1;

        Matrix4x4 svMat = GUI.matrix;
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale); // scaling
        GUI.DrawTexture (new Rect (0, 0, originalWidth, originalHeight), basic);


        // x = 512 - 276 = 236 leaves 236 on both sides of the 552-wide popup, and y = 768 - 526 =
        // 242 puts its bottom on the screen's bottom edge.
        GUI.DrawTexture (new Rect (originalWidth/2-276, originalHeight-526, 552,526),pop);

        // With levelcompleted = 2, levels 1 and 2 respond and levels 3 and 4 show lockedbtn, whose
        // click result is discarded.
        if(levelcompleted>=1)
        {
            if(GUI.Button(new Rect(295, 500, 95, 104),"" , one))
            {
                audio.PlayOneShot(cions);
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator ();
                PlayerPrefs.SetInt("currentlevel",1);


                Application.LoadLevel("GamePlay");
            }
        }else
        {
            GUI.Button(new Rect(295, 500, 95, 104),"" , lockedbtn);
        }

        if(levelcompleted>=2)
        {
            if(GUI.Button(new Rect(405 , 500, 95, 104),"" , two))
            {
                audio.PlayOneShot(cions);
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator ();
                PlayerPrefs.SetInt("currentlevel",2);
                Application.LoadLevel("GamePlay");
            }
        }else
        {
            Debug.Log("lock 2nd level");
            GUI.Button(new Rect(405 , 500, 95, 104),"" , lockedbtn);
        }

        if(levelcompleted>=3)
        {
            if(GUI.Button(new Rect(515 , 500, 95, 104),"" , three))
            {
                audio.PlayOneShot(cions);
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator ();
                PlayerPrefs.SetInt("currentlevel",3);
                Application.LoadLevel("GamePlay");
            }
        }else
        {
            Debug.Log("lock 3nd level");
            GUI.Button(new Rect(515 , 500, 95, 104),"" , lockedbtn);
        }

        if(levelcompleted>=4)
        {
            if(GUI.Button(new Rect(625 , 500, 95, 104),"" , four))
            {
                audio.PlayOneShot(cions);
                Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
                Handheld.StartActivityIndicator ();
                PlayerPrefs.SetInt("currentlevel",4);
                Application.LoadLevel("GamePlay");
            }
        }else
        {
            Debug.Log("lock 4nd level");
            GUI.Button(new Rect(625 , 500, 95, 104),"" , lockedbtn);
        }

        if(GUI.Button(new Rect(50, 659, 81, 88),"",back))
        {
            audio.PlayOneShot(cions);
            Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
            // Back swaps which of the first two back2luv objects is active and loads no scene.
            back2luv[0].SetActive(false);
            back2luv[1].SetActive(true);
        }

        GUI.matrix = svMat; // restore matrix
    }
}
