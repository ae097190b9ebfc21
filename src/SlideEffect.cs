using UnityEngine;
using System.Collections;

/// <summary>
/// Constructor arguments are stored, but slideEffect is called with its own parameters, and Unity
/// creates components without running this constructor.
/// </summary>
public class SlideEffect : MonoBehaviour {
	
	private float angle;
	private float time;
	private float speed;
	private string axis;
	
	/// <summary>
	/// Static, so it is shared by every SlideEffect; a new slide clears it and rotateDone sets it
	/// again.
	/// </summary>
	public static bool isSlideEffectDone = true; //For Slide Effect
	
	public SlideEffect(float angle,float time,float speed,string axis)
	{
		this.angle = angle;
		this.time = time;
		this.axis = axis;
		this.speed = speed;
	}
	// Use this for initialization
	void Start () {
	}

	IEnumerator slideEffect(float angle,float time,float speed,string axis)
	{
		isSlideEffectDone = false;
		yield return new WaitForSeconds(0.5f);
		// Both time and speed are passed; iTween's speed setting takes precedence over time when
		// both are given.
		iTween.RotateTo(gameObject,iTween.Hash(axis,angle,"time",time,"speed",speed,"onComplete","rotateDone",
			"onCompleteTarget",gameObject)); // For Rotation Rotating 
		yield return new WaitForSeconds(time);
		// Removes only this component once the wait is over; the GameObject stays.
		Destroy(gameObject.GetComponent<SlideEffect>()); //To remove the Slide effect again for next level
	}
	public static void rotateDone()
	{
		isSlideEffectDone = true; //for Receving Thread when rotation done
	}
	
	~SlideEffect() // Destructor to remove the varibles value formerly stored
	{
		angle = 0f;
		speed = 0f;
		time = 0f;
		axis = null;
	}
	// Update is called once per frame
	void Update () { // Update(Live study of scene)
	
	}
}
