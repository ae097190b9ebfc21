/*
 * Holds two static ints and two static flags, shared across scripts.
 */
using UnityEngine;

public class enjineselection : MonoBehaviour {

	public static int m_id;
	public static int t_id;
	public static bool nonvisible;
	public static bool visible;
}
