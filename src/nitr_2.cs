/*
 * Fires a short nitro boost when a train tagged p1 or p2 enters this trigger. OnTriggerEnter only
 * sets a static flag; the next OnGUI pass consumes it, plays the boost sound and effects, and
 * schedules Next 1.5 s later to end them. For p1 it also swings the object named cam to a side
 * position with iTween, and Back snaps it to a set pose when that move completes.
 */
using System;
using UnityEngine;

[Serializable]
public class nitr_2 : MonoBehaviour
{
	public GameObject[] nit_for_p1;

	public GameObject[] nit_for_p2;

	public GUIStyle btn_n_p1;

	public GUIStyle btn_n_p2;

	/// <summary>
	/// Set by the trigger, then cleared by OnGUI in the pass that handles it and again by Next.
	/// </summary>
	public static bool ntrs_p1_copy;

	public static bool ntrs_p2_copy;

	public AudioClip nitruss;

	public Vector3 scale;

	public float originalWidth = 1024f;

	public float originalHeight = 768f;

	private void Start()
	{
	}

	private void Next()
	{
		// Runs 1.5 s after a boost and ends it by clearing the flags, turning the p2 boost objects
		// off and stopping the flame.
		nitr_2.ntrs_p1_copy = false;
		nitr_2.ntrs_p2_copy = false;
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
			nitr_2.ntrs_p1_copy = true;
		}
		if (coll.transform.tag == "p2")
		{
			nitr_2.ntrs_p2_copy = true;
		}
	}

	private void OnGUI()
	{
		this.scale.x = Screen.width / this.originalWidth;
		this.scale.y = Screen.height / this.originalHeight;
		this.scale.z = 1f;
		Matrix4x4 matrix = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, this.scale);
		// OnGUI can run several times per frame, so clearing the flag here keeps one hit from
		// starting the boost more than once.
		if (nitr_2.ntrs_p1_copy)
		{
			audio.PlayOneShot(this.nitruss, 0.2f);
			GameObject.Find("SimpleFlame(Blue)").particleSystem.Play();
			nitr_2.ntrs_p1_copy = false;
			Invoke("Next", 1.5f);
			// oncomplete together with oncompletetarget makes iTween call Back on this object when
			// the linear move ends.
			iTween.MoveTo(GameObject.Find("cam"), iTween.Hash("x", -10.02f, "y", 4.3f, "z", 11.6f, "islocal", true,
				"easetype", iTween.EaseType.linear, "oncomplete", "Back", "oncompletetarget", gameObject));
			iTween.RotateTo(GameObject.Find("cam"), iTween.Hash("y", 120, "islocal", true));
		}
		if (nitr_2.ntrs_p2_copy)
		{
			nitr_2.ntrs_p2_copy = false;
			audio.PlayOneShot(this.nitruss, 0.2f);
			// nit_for_p2 needs at least four entries; Next turns the same four off.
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
		// Position snaps back at once; only the rotation is tweened.
		GameObject.Find("cam").transform.localPosition = new Vector3(-8.4f, 3.9f, 11.87f);
		iTween.RotateTo(GameObject.Find("cam"), iTween.Hash("y", 140, "islocal", true));
	}
}
