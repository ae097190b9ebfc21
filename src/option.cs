/*
 * A trigger zone that sets the static stop flag while a Player-tagged body inside moves at 1
 * unit/s or slower. Otherwise it sets aud. Any collider leaving the zone clears stop.
 */
using System;
using UnityEngine;

[Serializable]
public class option : MonoBehaviour
{
	public Animator anim;

	public Animator anim1;

	public static bool stop = false;

	public static bool aud;

	private Transform bacha_1;

	private Transform bacha_2;

	private void Awake()
	{
	}

	private void Start()
	{
		option.stop = false;
	}

	private void OnTriggerStay(Collider other)
	{
		if (other.gameObject.tag == "Player" && other.rigidbody.velocity.magnitude <= 1f)
		{
			option.stop = true;
		}
		else
		{
			option.aud = true;
		}
	}

	private void OnTriggerExit(Collider other)
	{
		option.stop = false;
	}
}
