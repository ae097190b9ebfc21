/*
 * Holds one static flag, which the show command lists among its statics.
 */
using UnityEngine;

public class copy_acceleration : MonoBehaviour {

	public static bool copy_bool;
}
