using UnityEngine;

/// <summary>
/// Drives a train; move_cars switches it off and on.
/// </summary>
public class Controller1 : MonoBehaviour {
}
