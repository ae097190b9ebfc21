/*
 * Keeps one BgSoundController alive across scene loads: the first to wake is kept, and any later
 * copy destroys its own object.
 */
using UnityEngine;

public class BgSoundController : MonoBehaviour {

	// Use this for initialization
	void Awake () 
	{
		if(instance != null && instance != this)
		{
			Destroy(this.gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad(this.gameObject);
	}
	static BgSoundController instance = null;
	public static BgSoundController Instance
	{
		get{ return instance; }
	}
}
