/*
 * Keeps the lites object in step with the shared enjineselection.m_id and labels the current
 * engine type. Start sets m_id to 1. Each Update shows lites and sets the visibility flags for id
 * 1, hides lites for id 2, and leaves it unchanged otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class omlights : MonoBehaviour
{
	public GameObject lites;

	public GUIStyle font;

	public Vector3 scale;

	public float originalWidth = 1024f;

	public float originalHeight = 768f;

	private void Start()
	{
		enjineselection.m_id = 1;
	}

	private void Update()
	{
		if (enjineselection.m_id == 2)
		{
			this.lites.SetActive(false);
		}
		else if (enjineselection.m_id == 1)
		{
			this.lites.SetActive(true);
			enjineselection.nonvisible = true;
			enjineselection.visible = false;
		}
	}

	private void OnGUI()
	{
		this.scale.x = Screen.width / this.originalWidth;
		this.scale.y = Screen.height / this.originalHeight;
		this.scale.z = 1f;
		Matrix4x4 matrix = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, this.scale);
		if (enjineselection.t_id == 1)
		{
			// Centres the 100-wide label at x = 1024/2 - 50 = 462 in reference space.
			GUI.Label(new Rect(this.originalWidth / 2f - 50f, 230f, 100f, 100f), "Tank Engine", this.font);
		}
		else if (enjineselection.t_id == 2)
		{
			GUI.Label(new Rect(this.originalWidth / 2f - 50f, 230f, 100f, 100f), "Steam Engine", this.font);
		}
		GUI.matrix = matrix;
	}
}
