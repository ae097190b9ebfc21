using UnityEngine;

/// <summary>
/// Replaces the scene's skybox material when this object starts.
/// </summary>
public class snow_box : MonoBehaviour {
	
	public Material snow;
	
	// Use this for initialization
	void Start () {
		RenderSettings.skybox = snow;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
}
