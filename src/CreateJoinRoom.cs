/*
 * Handles two-player room setup over Photon. A player can create a hidden room under a random
 * four-character code shown to them, join a room by a typed code, or join or create a public
 * random room. When the room fills, the master client closes and hides it and loads scene index 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Photon.Pun;
using Photon.Realtime;
using System;
using System.Linq;
using TMPro;


public class CreateJoinRoom : MonoBehaviourPunCallbacks
{
    private const int NAME_LENGTH = 4;
    public TextMeshProUGUI create;
    public TMP_InputField join;

    const string characters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

    private bool IsRoomFull()
    {
        return PhotonNetwork.CurrentRoom.PlayerCount == PhotonNetwork.CurrentRoom.MaxPlayers;
    }
    public string GenerateCode()
    {
         // Each of the four characters is drawn independently from the 36 symbols, for example
         // "K7Q2". Codes are not checked for uniqueness.
         return new string(Enumerable.Repeat(characters, NAME_LENGTH)
            .Select(s => s[UnityEngine.Random.Range(0, s.Length)]).ToArray());
    }

    public void CreateRoom()
    {
        // The room is invisible, so it can only be joined by its code. The TTL values are in
        // milliseconds.
        RoomOptions roomOptions = new RoomOptions()
        {
            MaxPlayers = 2,
            IsOpen = true,
            IsVisible = false,
            PlayerTtl = 4000,
            EmptyRoomTtl = 500
        };
        create.text= GenerateCode();
        PhotonNetwork.CreateRoom(roomName: create.text, roomOptions, typedLobby: TypedLobby.Default);
      
       
    }
    public void JoinRoom()
    {
        if (!PhotonNetwork.IsConnectedAndReady)
        {
            Debug.Log("lost cause");
            return;
        }
        // Upper-casing the input matches the generated codes, which use only capital letters and
        // digits.
        PhotonNetwork.JoinRoom(join.text.ToUpper());
       
    }
    public void RandomRoomJoinORCreate()
    {
        RoomOptions roomOptions = new RoomOptions()
        {
            MaxPlayers = 2,
            IsOpen = true,
            IsVisible = true,
            PlayerTtl = 4000,
            EmptyRoomTtl = 2000
        };
        PhotonNetwork.JoinRandomOrCreateRoom(roomOptions: roomOptions);
    }

    public override void OnCreatedRoom()
    {
        Debug.Log("Created a room with name: " + PhotonNetwork.CurrentRoom.Name);

    }
    public override void OnJoinedRoom()
    {
        Debug.Log("JoinedRoom with" + PhotonNetwork.CurrentRoom.PlayerCount.ToString() + " other player(s).");
        
    }

    public override void OnLeftRoom()
    {
        Debug.Log("You left the room.");
    }
    public override void OnPlayerEnteredRoom(Photon.Realtime.Player newPlayer)
    {
        // Only the master client acts, and only once the room reaches its cap of two players.
        if (PhotonNetwork.IsMasterClient && IsRoomFull())
        {
            PhotonNetwork.CurrentRoom.IsOpen = PhotonNetwork.CurrentRoom.IsVisible = false;

            PhotonNetwork.LoadLevel(1);
        }
    }
   
}
