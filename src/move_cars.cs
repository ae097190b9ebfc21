/*
 * Holds every player train (Controller) and enemy train (Controller1) still for the first six
 * seconds of a level, then enables them all together. Start disables them at once, holdTrains
 * disables them again at 0.1 s, and releaseTrains turns them back on at 6 s.
 */
using System;
using UnityEngine;

[Serializable]
public class move_cars : MonoBehaviour
{
	public GameObject[] players;

	public GameObject[] enemeies;

	private void Start()
	{
		Time.timeScale = 1f;
		for (int i = 0; i < this.players.Length; i++)
		{
			this.players[i].GetComponent<Controller>().enabled = false;
		}
		for (int i = 0; i < this.enemeies.Length; i++)
		{
			this.enemeies[i].GetComponent<Controller1>().enabled = false;
		}
		// Invoke runs on scaled time, so the 6 s release fires only while timeScale is above 0.
		Invoke("holdTrains", 0.1f);
		Invoke("releaseTrains", 6f);
	}

	private void holdTrains()
	{
		Debug.Log("checkfun");
		for (int i = 0; i < this.players.Length; i++)
		{
			this.players[i].GetComponent<Controller>().enabled = false;
		}
		for (int i = 0; i < this.enemeies.Length; i++)
		{
			this.enemeies[i].GetComponent<Controller1>().enabled = false;
		}
	}

	private void releaseTrains()
	{
		Debug.Log(this.players.Length);
		for (int i = 0; i < this.players.Length; i++)
		{
			this.players[i].GetComponent<Controller>().enabled = true;
		}
		for (int i = 0; i < this.enemeies.Length; i++)
		{
			this.enemeies[i].GetComponent<Controller1>().enabled = true;
		}
	}
}
