/*
 * Connects to Photon on start, using the app version as the game version so clients on different
 * builds are kept apart. It turns on scene syncing from the master client and shows an error
 * object on any disconnect. Reconnect retries with the same settings.
 */
using UnityEngine;
using Photon.Pun;
using Photon.Realtime;


public class ConnectToServer : MonoBehaviourPunCallbacks
{
    [SerializeField] GameObject Error;

    void Start()
    {
        PhotonNetwork.GameVersion = Application.version;
        PhotonNetwork.ConnectUsingSettings();
        if (PhotonNetwork.InRoom)
        {
            PhotonNetwork.LeaveRoom();
        }
        PhotonNetwork.AutomaticallySyncScene = true;
    }

    public override void OnConnectedToMaster()
    {
        Debug.Log("Connected to Photon.");
  
    }
    public override void OnDisconnected(DisconnectCause cause)
    {
        Error.SetActive(true);
        Debug.Log("Disconnected: " + cause);
    }

    public void Reconnect()
    {
        PhotonNetwork.ConnectUsingSettings();
        
    }

}
