using UnityEngine;

/// <summary>
/// The station run's clock: while horne is set it counts down in scaled time, and timeo is set
/// when the time is up.
/// </summary>
public class horn : MonoBehaviour {

	public float timeremianing = 60f;

	public static bool horne;
	public static bool timeo;

	void Start () {
		horne = true;
		timeo = false;
	}

	void Update () {
		if (horne) {
			timeremianing -= Time.deltaTime;
			if (timeremianing <= 0) {
				timeo = true;
			}
		}
	}
}
