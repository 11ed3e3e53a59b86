/*
 * Gives a networked bomb a red or blue material based on the layer number passed in its Photon
 * instantiation data. The bomb shows a shared grab prompt to the local player who touches it, and
 * clears that prompt when it is disabled or parented under a locally owned object. Only the master
 * client destroys it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bomb : MonoBehaviour {

    public Material redBombMaterial;
    public Material blueBombMaterial;
    public int bombLayer;

    private Text prompt;
    private Transform myTransform;

    void Start() {
        myTransform = this.transform;
        prompt = GameObject.Find("Message").transform.GetChild(0).GetComponent<Text>();
        // Layer 8 gets the red material. Any other value gets blue.
        bombLayer = (int)this.gameObject.GetPhotonView().instantiationData[0];
        if (bombLayer == 8) {
            this.renderer.material = redBombMaterial;
        }
        else {
            this.renderer.material = blueBombMaterial;
        }
    }

    void Update() {
        if (myTransform.parent != null && prompt.text != string.Empty && myTransform.root.gameObject.GetPhotonView().isMine) {
            prompt.text = string.Empty;
        }
    }

    void OnTriggerEnter(Collider col) {
        // Players on the bomb's own layer are skipped. The grabbed object is set on every client,
        // but only the local player sees the prompt.
        if (col.gameObject.tag == "Player" && col.gameObject.layer != bombLayer) {
            col.GetComponent<FPSController>().grabbedObject = myTransform;
            if (col.gameObject.GetPhotonView().isMine) {
                prompt.text = "Long tap to grab the bomb.";
            }
        }
    }

    void OnDisable() {
        prompt.text = string.Empty;
    }

    [PunRPC]
    void Destroy() {
        if (PhotonNetwork.isMasterClient) {
            PhotonNetwork.Destroy(this.gameObject);
        }
    }



}
