/*
 * Flies MainCamera along the iTween path named "path" over 20 seconds when the scene starts.
 */
using System;
using UnityEngine;

[Serializable]
public class main_menu : MonoBehaviour
{
	public GameObject MainCamera;

	private void Start()
	{
		iTween.MoveTo(MainCamera, iTween.Hash("path", iTweenPath.GetPath("path"), "time", 20f));
	}

	private void Update()
	{
	}
}
