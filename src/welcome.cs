using UnityEngine;

public class welcome : MonoBehaviour {
	
	public AudioClip welcm;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Plays the clip once per entering collider tagged "people"; this needs an AudioSource on the
	/// object.
	/// </summary>
	void OnTriggerEnter (Collider other){
		if (other.transform.tag == "people"){
			audio.PlayOneShot(welcm);
		}
	}
}
