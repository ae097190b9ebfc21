using UnityEngine;

public class touch_off_cam : MonoBehaviour {
	
	public GameObject[] tog;
	
	// Use this for initialization
	void Start () {
		Time.timeScale = 1f;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Needs a collider on this object; a tap hides tog[0] and shows tog[1].
	/// </summary>
	void OnMouseDown(){
		tog[0].SetActive(false);
		tog[1].SetActive(true);
	}
}
