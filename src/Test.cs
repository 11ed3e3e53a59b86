/*
 * Every 0.1 seconds, gives the first child a random material and fires a bullet credited to this
 * object.
 */
using UnityEngine;
using System.Collections;

public class Test : MonoBehaviour {

    public Rigidbody bullet;
    public Material[] mats;

    IEnumerator Start() {
        while (true) {
            this.transform.GetChild(0).renderer.material = mats[Random.Range(0, mats.Length)];
            Rigidbody b = (Rigidbody)Object.Instantiate(bullet);
            b.GetComponent<Bullet>().shooter = this.transform;
            // Integer Random.Range excludes its maximum, so each axis gets a force from 0 to 99.
            b.AddForce(new Vector3(Random.Range(0, 100), Random.Range(0, 100), Random.Range(0, 100)));
            yield return new WaitForSeconds(0.1f);
        }
    }
}
