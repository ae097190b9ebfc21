/*
 * Holds an array of engine objects and has no behaviour of its own.
 */
using System;
using UnityEngine;

[Serializable]
public class on_off_engine : MonoBehaviour
{
	public GameObject[] engine;

	private void Start()
	{
	}

	private void Update()
	{
	}
}
