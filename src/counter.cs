using UnityEngine;

/// <summary>
/// Set while a station run is over or paused; the HUD and camera button hide while it is set.
/// </summary>
public class counter : MonoBehaviour {

	public static bool gameover;

	// Static, so it must be cleared on load.
	void Start () {
		gameover = false;
	}
}
