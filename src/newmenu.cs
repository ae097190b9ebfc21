/*
 * Draws the title screen in 1024×768 reference space scaled to the screen: a full background, a
 * title image and three image-only buttons. Play loads the engine selection scene, while More and
 * Share open store pages in the browser. The original GUI.matrix is restored at the end so that
 * other GUI is not affected.
 */
using System;
using UnityEngine;

[Serializable]
public class newmenu : MonoBehaviour
{
	public float originalWidth = 1024f;

	public float originalHeight = 768f;

	public Vector3 scale;

	public Texture main;

	public Texture title;

	public GUIStyle play;

	public GUIStyle more;

	public GUIStyle share;

	private void Start()
	{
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
		GUI.DrawTexture(new Rect(0f, 0f, this.originalWidth, this.originalHeight), this.main);
		GUI.DrawTexture(new Rect(600f, 86f, 405f, 140f), this.title);
		if (GUI.Button(new Rect(760f, 560f, 240f, 91f), string.Empty, this.play))
		{
			// The style is set to DontShow before StartActivityIndicator, so no spinner appears on
			// Android during the load.
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.DontShow);
			Handheld.StartActivityIndicator();
			Application.LoadLevel("modeenjine seletion");
		}
		// Both link buttons sit at y 670, below the play button at y 560.
		if (GUI.Button(new Rect(830f, 670f, 174f, 59f), string.Empty, this.more))
		{
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Games");
		}
		if (GUI.Button(new Rect(630f, 670f, 174f, 59f), string.Empty, this.share))
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.city.train.simulator");
		}
		GUI.matrix = matrix;
	}
}
