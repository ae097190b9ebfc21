/*
 * Handles the menu buttons. Two buttons open store pages in the browser, and two pick a game mode
 * by writing the static menu.mood_id and showing one of four toggle objects. Scripts such as
 * on_respective_cams and nitrus read mood_id, so it has to be set before the scene that uses it
 * loads.
 */
using System;
using UnityEngine;

[Serializable]
public class menu : MonoBehaviour
{
	public float originalWidth = 1024f;

	public float originalHeight = 768f;

	public Vector3 scale;

	/// <summary>
	/// Set to 0 by FreeMode and to 1 by MultiMode. Because it is static, the value survives scene
	/// loads.
	/// </summary>
	public static int mood_id;

	/// <summary>
	/// Needs at least four entries. FreeMode shows index 1, MultiMode shows index 2, and both hide
	/// the rest.
	/// </summary>
	public GameObject[] toggle;

	public AudioClip cliker;

	private void Start()
	{
		// Restores normal time, since timeScale is global and mission_failed and overpop2 set it
		// to 0.
		Time.timeScale = 1f;
		// Keeps the screen from dimming.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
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
		GUI.matrix = matrix;
	}

	public void More()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Games");
	}

	public void Share()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.kids.train.racing");
	}

	public void FreeMode()
	{
		GameObject.Find("Canvas").GetComponent<AudioSource>().enabled = true;
		menu.mood_id = 0;
		this.toggle[0].SetActive(false);
		this.toggle[1].SetActive(true);
		this.toggle[2].SetActive(false);
		this.toggle[3].SetActive(false);
	}

	public void MultiMode()
	{
		audio.PlayOneShot(this.cliker);
		menu.mood_id = 1;
		this.toggle[0].SetActive(false);
		this.toggle[1].SetActive(false);
		this.toggle[2].SetActive(true);
		this.toggle[3].SetActive(false);
	}
}
