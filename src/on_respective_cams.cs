/*
 * At scene start, activates swap[0] in free mode (mood_id 0) or swap[1] in multiplayer mode (1),
 * hiding the other.
 */
using System;
using UnityEngine;

[Serializable]
public class on_respective_cams : MonoBehaviour
{
	public GameObject[] swap;

	private void Start()
	{
		if (menu.mood_id == 0)
		{
			this.swap[0].SetActive(true);
			this.swap[1].SetActive(false);
		}
		else if (menu.mood_id == 1)
		{
			this.swap[0].SetActive(false);
			this.swap[1].SetActive(true);
		}
	}

	private void Update()
	{
	}
}
