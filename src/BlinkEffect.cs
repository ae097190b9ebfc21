using UnityEngine;
using System.Collections;

public class BlinkEffect : MonoBehaviour {

	/// <summary>
	/// Delay before the next blink, in seconds, in the range [0, 1].
	/// </summary>
	float time;//To go for blink again
	
	// Use this for initialization
	void Start () {

		StartCoroutine(blinkEffect());
	}
	
	// Update is called once per frame
	void Update () {
	}


	/// <summary>
	/// Waits two random delays, then starts a fresh copy of itself, so the coroutine runs for as
	/// long as the object exists and nothing else changes state.
	/// </summary>
	IEnumerator blinkEffect()
	{
	time = Random.Range(0,1f);
	yield return new WaitForSeconds(time);
	time = Random.Range (0,1f);
	yield return new WaitForSeconds(time);
	StartCoroutine(blinkEffect());
	}
}
