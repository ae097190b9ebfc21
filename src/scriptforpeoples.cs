/*
 * Walks its object sideways in local space at one unit per second, and reverses direction whenever
 * it enters a collider tagged diba.
 */
using UnityEngine;

public class scriptforpeoples : MonoBehaviour {
	
	public Transform Translate;
	public bool moveLeft;
	
	void Update()
	{
		if(moveLeft)
		transform.Translate(Vector3.left * Time.deltaTime);
		else
		transform.Translate(Vector3.right * Time.deltaTime);
	}
	
	
	void OnTriggerEnter (Collider other){
		if (other.tag == "diba"){
			print ("Working");
			moveLeft = ! moveLeft;
			
		}
	}
	
	void Start (){
	
	}

}
