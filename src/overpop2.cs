/*
 * Shows the mission-failed popup once the static over2 flag is set. While it is set, each OnGUI
 * pass clears flags of other gameplay scripts, marks the game over, pauses and freezes time. It
 * then draws the panel, calls the interstitial ad, and offers a menu button that loads new_menu
 * and a restart button that reloads gameplay. Start clears over2 so a reloaded scene begins
 * without the popup.
 */
using System;
using UnityEngine;

[Serializable]
public class overpop2 : MonoBehaviour
{
	public static bool over2;

	public float originalWidth = 1024f;

	public float originalHeight = 768f;

	public Vector3 scale;

	public Texture missionfails;

	public GUIStyle menu;

	public GUIStyle restart;

	private void Start()
	{
		overpop2.over2 = false;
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
		if (overpop2.over2)
		{
			collision2.wel = false;
			popups2.two = false;
			horn.horne = false;
			counter.gameover = true;
			pause2.gamepause2 = true;
			Time.timeScale = 0f;
			// Centres the 561×581 panel: x = 512 - 280 = 232 and y = 384 - 290 = 94.
			GUI.DrawTexture(new Rect(this.originalWidth / 2f - 280f, this.originalHeight / 2f - 290f, 561f, 581f), this.missionfails);
			GoogleMobileAdsDemoScript.ShowInterstitial();
			if (GUI.Button(new Rect(400f, 440f, 220f, 75f), string.Empty, this.menu))
			{
				Application.LoadLevel("new_menu");
				Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.DontShow);
			}
			if (GUI.Button(new Rect(400f, 550f, 220f, 75f), string.Empty, this.restart))
			{
				// timeScale is global and would stay at 0 in the new scene, so it is restored
				// first.
				Time.timeScale = 1f;
				Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.DontShow);
				// Stored levels 1 to 8 all load gameplay. Any other value, including a missing key
				// read as 0, makes the button do nothing.
				if (PlayerPrefs.GetInt("currentlevel") == 1)
				{
					Application.LoadLevel("gameplay");
				}
				if (PlayerPrefs.GetInt("currentlevel") == 2)
				{
					Application.LoadLevel("gameplay");
				}
				if (PlayerPrefs.GetInt("currentlevel") == 3)
				{
					Application.LoadLevel("gameplay");
				}
				if (PlayerPrefs.GetInt("currentlevel") == 4)
				{
					Application.LoadLevel("gameplay");
				}
				if (PlayerPrefs.GetInt("currentlevel") == 5)
				{
					Application.LoadLevel("gameplay");
				}
				if (PlayerPrefs.GetInt("currentlevel") == 6)
				{
					Application.LoadLevel("gameplay");
				}
				if (PlayerPrefs.GetInt("currentlevel") == 7)
				{
					Application.LoadLevel("gameplay");
				}
				if (PlayerPrefs.GetInt("currentlevel") == 8)
				{
					Application.LoadLevel("gameplay");
				}
			}
		}
		GUI.matrix = matrix;
	}
}
