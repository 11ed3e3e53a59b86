// Stand-in for Photon PUN 1: one client and no server.
using UnityEngine;

public class PhotonView : MonoBehaviour {
    public object[] instantiationData;
    public bool isMine;
}

public static class PhotonNetwork {
    /// <summary>
    /// Settable here; in PUN it is read-only.
    /// </summary>
    public static bool isMasterClient;

    public static PhotonView GetPhotonView(this GameObject go) => go.GetComponent<PhotonView>();

    public static void Destroy(GameObject go) {
        GameObject.scene.Remove(go);
        go.SendMessage("OnDisable");
    }
}

public class PunRPC : System.Attribute { }
