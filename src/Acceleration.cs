/*
 * Holds one static flag, which the show command lists among its statics.
 */
using UnityEngine;

public class Acceleration : MonoBehaviour {

	public static bool accel_bool;
}
