/*
 * Holds the Transform a player has grabbed, or null.
 */
using UnityEngine;

public class FPSController : MonoBehaviour {

    public Transform grabbedObject;

}
