/*
 * A nitro trigger that keeps its own static flags and drives the cam_green camera. A p1 hit plays
 * the sound, starts the blue flame, turns on three of the nit_for_p2 objects, and moves cam_green
 * out and back. In multiplayer mode (menu.mood_id 1), a p2 hit turns on all four. Next, invoked
 * 1.5 s after a boost, clears both flags, turns the four objects off and stops the flame.
 */
using System;
using UnityEngine;

[Serializable]
public class nitrus : MonoBehaviour
{
	public GameObject[] nit_for_p1;

	public GameObject[] nit_for_p2;

	public GUIStyle btn_n_p1;

	public GUIStyle btn_n_p2;

	public static bool ntrs_p1;

	public static bool ntrs_p2;

	public AudioClip nitruss;

	public Vector3 scale;

	public float originalWidth = 1024f;

	public float originalHeight = 768f;

	private void Start()
	{
		// Only the p1 flag is reset at scene start; ntrs_p2 is static and keeps its earlier value.
		nitrus.ntrs_p1 = false;
	}

	private void Next()
	{
		nitrus.ntrs_p1 = false;
		nitrus.ntrs_p2 = false;
		this.nit_for_p2[0].SetActive(false);
		this.nit_for_p2[1].SetActive(false);
		this.nit_for_p2[2].SetActive(false);
		this.nit_for_p2[3].SetActive(false);
		GameObject.Find("SimpleFlame(Blue)").particleSystem.Stop();
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider coll)
	{
		if (coll.transform.tag == "p1")
		{
			nitrus.ntrs_p1 = true;
		}
		if (coll.transform.tag == "p2")
		{
			nitrus.ntrs_p2 = true;
		}
	}

	private void OnGUI()
	{
		this.scale.x = Screen.width / this.originalWidth;
		this.scale.y = Screen.height / this.originalHeight;
		this.scale.z = 1f;
		Matrix4x4 matrix = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, this.scale);
		// This branch sets ntrs_p2 true. In mode 1 the p2 branch below therefore runs in the same
		// pass and also turns on nit_for_p2[2]. In mode 0, ntrs_p2 stays true until Next clears
		// it.
		if (nitrus.ntrs_p1)
		{
			Invoke("Next", 1.5f);
			audio.PlayOneShot(this.nitruss, 0.2f);
			nitrus.ntrs_p2 = true;
			nitrus.ntrs_p1 = false;
			GameObject.Find("SimpleFlame(Blue)").particleSystem.Play();
			this.nit_for_p2[0].SetActive(true);
			this.nit_for_p2[1].SetActive(true);
			this.nit_for_p2[3].SetActive(true);
			Invoke("Next", 1.5f);
			// Back runs when this linear move finishes and puts cam_green in its resting pose.
			iTween.MoveTo(GameObject.Find("cam_green"), iTween.Hash("x", -12.4f, "y", 3.9f, "z", 4.63f, "islocal", true,
				"easetype", iTween.EaseType.linear, "oncomplete", "Back", "oncompletetarget", gameObject));
			iTween.RotateTo(GameObject.Find("cam_green"), iTween.Hash("y", 111.4601, "islocal", true));
		}
		// Outside mode 1 this branch never runs, so a p2 hit only leaves ntrs_p2 set.
		if (menu.mood_id == 1 && nitrus.ntrs_p2)
		{
			Invoke("Next", 1.5f);
			audio.PlayOneShot(this.nitruss, 0.2f);
			nitrus.ntrs_p2 = false;
			this.nit_for_p2[0].SetActive(true);
			this.nit_for_p2[1].SetActive(true);
			this.nit_for_p2[2].SetActive(true);
			this.nit_for_p2[3].SetActive(true);
			Invoke("Next", 1.5f);
		}
		GUI.matrix = matrix;
	}

	private void Back()
	{
		GameObject.Find("cam_green").transform.localPosition = new Vector3(-7.92f, 4.28f, 12.99f);
		iTween.RotateTo(GameObject.Find("cam_green"), iTween.Hash("y", 128.4239, "islocal", true));
	}
}
