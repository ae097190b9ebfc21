/*
 * Holds one static flag, which the show command lists among its statics.
 */
using UnityEngine;

public class copyfinalpop2 : MonoBehaviour {

	public static bool pop2;
}
