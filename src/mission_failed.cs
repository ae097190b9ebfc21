/*
 * Shows the end-of-race panel once position_setter.fail is true. A trigger hit from an object
 * tagged p1, p2 or eneme records that finisher and freezes time. OnGUI then draws the matching
 * placement banner, mutes every boggies audio source and shows an interstitial ad. It also clears
 * the acceleration flags, sets the pause flag, and offers buttons that load the main menu or
 * reload GamePlay. Start clears the winner flags and fail, and requests the interstitial so it is
 * ready to show.
 */
using System;
using UnityEngine;

[Serializable]
public class mission_failed : MonoBehaviour
{
	public float originalWidth = 1024f;

	public float originalHeight = 768f;

	public Vector3 scale;

	public GUIStyle menu;

	public Texture missionfail;

	public GUIStyle restart;

	public Texture pos1;

	public Texture pos2;

	public bool p1;

	public bool p2;

	public bool p3;

	public bool adshow2;

	public AudioClip cions;

	public GameObject[] res_obj;

	public Texture pos3;

	private void Start()
	{
		this.p1 = this.p2 = this.p3 = false;
		position_setter.fail = false;
		GoogleMobileAdsDemoScript.RequestInterstitial();
	}

	private void OnTriggerEnter(Collider coll)
	{
		Debug.Log("collider tag" + coll.transform.tag);
		// Each tag is tested separately, so a later finisher with a different tag can also set its
		// flag.
		if (coll.transform.tag == "p1")
		{
			this.p1 = true;
			Debug.Log("Player 1 WINS");
			Time.timeScale = 0f;
			GUI.Label(new Rect(480f, 100f, 100f, 100f), "player one is first");
		}
		if (coll.transform.tag == "p2")
		{
			this.p2 = true;
			Debug.Log("Player 2 WINS");
			Time.timeScale = 0f;
		}
		if (coll.transform.tag == "eneme")
		{
			this.p3 = true;
			Debug.Log("enenme WINS");
			Time.timeScale = 0f;
		}
	}

	private void Update()
	{
	}

	private void OnGUI()
	{
		this.scale.x = Screen.width / this.originalWidth;
		this.scale.y = Screen.height / this.originalHeight;
		this.scale.z = 1f;
		Matrix4x4 matrix = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, this.scale);
		if (position_setter.fail)
		{
			for (int i = 0; i < GameObject.FindGameObjectsWithTag("boggies").Length; i++)
			{
				GameObject.FindGameObjectsWithTag("boggies")[i].GetComponent<AudioSource>().enabled = false;
				GameObject.FindGameObjectsWithTag("boggies")[i].GetComponent<AudioSource>().enabled = false;
			}
			// When more than one flag is set, p1 wins over p2 and p2 wins over p3, and the lower
			// flags are cleared. For example, if p2 and p1 are both true, pos1 is drawn.
			if (this.p1)
			{
				this.p2 = false;
				this.p3 = false;
				// Centres the 245-wide banner at x = 1024/2 - 122 = 390 in reference space.
				GUI.DrawTexture(new Rect(this.originalWidth / 2f - 122f, 100f, 245f, 85f), this.pos1);
			}
			else if (this.p2)
			{
				this.p1 = false;
				this.p3 = false;
				GUI.DrawTexture(new Rect(this.originalWidth / 2f - 122f, 100f, 245f, 85f), this.pos2);
			}
			else if (this.p3)
			{
				this.p1 = false;
				this.p2 = false;
				GUI.DrawTexture(new Rect(this.originalWidth / 2f - 122f, 100f, 245f, 85f), this.pos3);
			}
			this.adshow2 = true;
			if (this.adshow2)
			{
				GoogleMobileAdsDemoScript.ShowInterstitial();
				this.adshow2 = false;
			}
			// Clears flags shared with other gameplay scripts before freezing time.
			pause.gamepause2 = true;
			Acceleration.accel_bool = false;
			copy_acceleration.copy_bool = false;
			Time.timeScale = 0f;
			GUI.DrawTexture(new Rect(this.originalWidth / 2f - 276f, this.originalHeight - 526f, 552f, 526f), this.missionfail);
			// Button rectangles are in 1024×768 reference space; the matrix set above scales them
			// to the screen.
			if (GUI.Button(new Rect(350f, 490f, 98f, 105f), string.Empty, this.menu))
			{
				audio.PlayOneShot(this.cions);
				Application.LoadLevel("mainmenu");
			}
			if (GUI.Button(new Rect(580f, 490f, 98f, 105f), string.Empty, this.restart))
			{
				audio.PlayOneShot(this.cions);
				Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.DontShow);
				Application.LoadLevel("GamePlay");
			}
		}
		// GUI.matrix is global, so it is restored to keep other scripts' GUI from being scaled.
		GUI.matrix = matrix;
	}
}
