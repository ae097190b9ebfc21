/*
 * Runs the two-player engine picker. Each player chooses one of four engines, and the choice is
 * stored in static ids that keep their value when GamePlay loads. OnGUI works in a 1024×768
 * reference space scaled to the screen. It draws a row of four buttons per player, giving the
 * chosen slot its larger _c style and the others their smaller normal style. It also draws a back
 * button that swaps three objects and a play button that loads GamePlay. Start resets both ids to
 * 0, so engine 0 is preselected each time the scene opens.
 */
using System;
using UnityEngine;

[Serializable]
public class multi_mood_cam : MonoBehaviour
{
	public Texture vs;

	/// <summary>
	/// Ranges from 0 to 3 and selects which of the four player-1 buttons is drawn as chosen.
	/// </summary>
	public static int p1_enjine_id;

	public static int p2_enjine_id;

	public GUIStyle P1_B1;

	public GUIStyle P1_B2;

	public GUIStyle P1_B3;

	public GUIStyle P1_B4;

	public GUIStyle P2_B1;

	public GUIStyle P2_B2;

	public GUIStyle P2_B3;

	public GUIStyle P2_B4;

	public GUIStyle P1_B1_c;

	public GUIStyle P1_B2_c;

	public GUIStyle P1_B3_c;

	public GUIStyle P1_B4_c;

	public GUIStyle P2_B1_c;

	public GUIStyle P2_B2_c;

	public GUIStyle P2_B3_c;

	public GUIStyle P2_B4_c;

	public AudioClip cions;

	/// <summary>
	/// When true, only the back and play buttons are drawn.
	/// </summary>
	public bool free;

	public Texture title;

	public float originalWidth = 1024f;

	public float originalHeight = 768f;

	public Vector3 scale;

	public GUIStyle playgame;

	public Texture bg;

	public GUIStyle back_menu;

	public GameObject[] reverse;

	private void Start()
	{
		multi_mood_cam.p1_enjine_id = 0;
		multi_mood_cam.p2_enjine_id = 0;
		Time.timeScale = 1f;
		// The ids are already 0 at this point; in multiplayer mode this branch also clears free so
		// the pickers show.
		if (menu.mood_id == 1)
		{
			multi_mood_cam.p1_enjine_id = 0;
			multi_mood_cam.p2_enjine_id = 0;
			this.free = false;
		}
	}

	private void Update()
	{
	}

	private void OnGUI()
	{
		// Maps the reference size to the screen. For example, a 2048×1536 screen gives a scale of
		// (2, 2, 1), and a button at x 70 lands at 140.
		this.scale.x = Screen.width / this.originalWidth;
		this.scale.y = Screen.height / this.originalHeight;
		this.scale.z = 1f;
		Matrix4x4 matrix = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, this.scale);
		if (!this.free)
		{
			GUI.DrawTexture(new Rect(0f, 0f, this.originalWidth, this.originalHeight), this.bg);
			GUI.DrawTexture(new Rect(this.originalWidth / 2f - 214f, 230f, 428f, 56f), this.title);
			GUI.DrawTexture(new Rect(this.originalWidth / 2f - 37f, 500f, 75f, 56f), this.vs);
			// Each slot draws one button whose size marks the selection: 206×206 with the _c style
			// when chosen, 171×171 otherwise. A click sets the id, so the next OnGUI pass redraws
			// the new choice large and the old one small.
			if (multi_mood_cam.p1_enjine_id == 0)
			{
				if (GUI.Button(new Rect(70f, 310f, 206f, 206f), string.Empty, this.P1_B1_c))
				{
					multi_mood_cam.p1_enjine_id = 0;
					audio.PlayOneShot(this.cions);
				}
			}
			else if (GUI.Button(new Rect(70f, 310f, 171f, 171f), string.Empty, this.P1_B1))
			{
				multi_mood_cam.p1_enjine_id = 0;
				audio.PlayOneShot(this.cions);
			}
			if (multi_mood_cam.p1_enjine_id == 1)
			{
				if (GUI.Button(new Rect(300f, 310f, 206f, 206f), string.Empty, this.P1_B2_c))
				{
					audio.PlayOneShot(this.cions);
					multi_mood_cam.p1_enjine_id = 1;
				}
			}
			else if (GUI.Button(new Rect(300f, 310f, 171f, 171f), string.Empty, this.P1_B2))
			{
				audio.PlayOneShot(this.cions);
				multi_mood_cam.p1_enjine_id = 1;
			}
			if (multi_mood_cam.p1_enjine_id == 2)
			{
				if (GUI.Button(new Rect(540f, 310f, 206f, 206f), string.Empty, this.P1_B3_c))
				{
					audio.PlayOneShot(this.cions);
					multi_mood_cam.p1_enjine_id = 2;
				}
			}
			else if (GUI.Button(new Rect(540f, 310f, 171f, 171f), string.Empty, this.P1_B3))
			{
				audio.PlayOneShot(this.cions);
				multi_mood_cam.p1_enjine_id = 2;
			}
			if (multi_mood_cam.p1_enjine_id == 3)
			{
				if (GUI.Button(new Rect(770f, 310f, 206f, 206f), string.Empty, this.P1_B4_c))
				{
					audio.PlayOneShot(this.cions);
					multi_mood_cam.p1_enjine_id = 3;
				}
			}
			else if (GUI.Button(new Rect(770f, 310f, 171f, 171f), string.Empty, this.P1_B4))
			{
				audio.PlayOneShot(this.cions);
				multi_mood_cam.p1_enjine_id = 3;
			}
			// Player 2's row repeats the four slots at y 550 with the P2 styles.
			if (multi_mood_cam.p2_enjine_id == 0)
			{
				if (GUI.Button(new Rect(70f, 550f, 206f, 206f), string.Empty, this.P2_B1_c))
				{
					audio.PlayOneShot(this.cions);
					multi_mood_cam.p2_enjine_id = 0;
				}
			}
			else if (GUI.Button(new Rect(70f, 550f, 171f, 171f), string.Empty, this.P2_B1))
			{
				audio.PlayOneShot(this.cions);
				multi_mood_cam.p2_enjine_id = 0;
			}
			if (multi_mood_cam.p2_enjine_id == 1)
			{
				if (GUI.Button(new Rect(300f, 550f, 206f, 206f), string.Empty, this.P2_B2_c))
				{
					audio.PlayOneShot(this.cions);
					multi_mood_cam.p2_enjine_id = 1;
				}
			}
			else if (GUI.Button(new Rect(300f, 550f, 171f, 171f), string.Empty, this.P2_B2))
			{
				audio.PlayOneShot(this.cions);
				multi_mood_cam.p2_enjine_id = 1;
			}
			if (multi_mood_cam.p2_enjine_id == 2)
			{
				if (GUI.Button(new Rect(540f, 550f, 206f, 206f), string.Empty, this.P2_B3_c))
				{
					audio.PlayOneShot(this.cions);
					multi_mood_cam.p2_enjine_id = 2;
				}
			}
			else if (GUI.Button(new Rect(540f, 550f, 171f, 171f), string.Empty, this.P2_B3))
			{
				audio.PlayOneShot(this.cions);
				multi_mood_cam.p2_enjine_id = 2;
			}
			if (multi_mood_cam.p2_enjine_id == 3)
			{
				if (GUI.Button(new Rect(770f, 550f, 206f, 206f), string.Empty, this.P2_B4_c))
				{
					audio.PlayOneShot(this.cions);
					multi_mood_cam.p2_enjine_id = 3;
				}
			}
			else if (GUI.Button(new Rect(770f, 550f, 171f, 171f), string.Empty, this.P2_B4))
			{
				audio.PlayOneShot(this.cions);
				multi_mood_cam.p2_enjine_id = 3;
			}
		}
		// Back hides reverse[0] and shows reverse[1] and reverse[2], so reverse needs at least
		// three entries. It loads no scene.
		if (GUI.Button(new Rect(40f, 490f, 80f, 80f), string.Empty, this.back_menu))
		{
			audio.PlayOneShot(this.cions);
			this.reverse[0].SetActive(false);
			this.reverse[1].SetActive(true);
			this.reverse[2].SetActive(true);
		}
		if (GUI.Button(new Rect(920f, 490f, 80f, 80f), string.Empty, this.playgame))
		{
			audio.PlayOneShot(this.cions);
			// Keeps the native activity indicator hidden while GamePlay loads with both ids as
			// chosen.
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.DontShow);
			Application.LoadLevel("GamePlay");
		}
		GUI.matrix = matrix;
	}
}
