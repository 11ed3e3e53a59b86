/*
 * Holds the Transform recorded as a fired bullet's shooter.
 */
using UnityEngine;

public class Bullet : MonoBehaviour {

    public Transform shooter;

}
