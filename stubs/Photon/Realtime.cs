// Stand-in for Photon Realtime: the room, player and option types the scripts name.
namespace Photon.Realtime
{
    public enum DisconnectCause
    {
        ExceptionOnConnect, Exception
    }

    public class Player
    {
        private string nickName;
        public int ActorNumber { get; internal set; }

        /// <summary>Set on the local player, it goes through the server to the others in the room.</summary>
        public string NickName
        {
            get => nickName;
            set
            {
                nickName = value;
                if (this == Pun.PhotonNetwork.LocalPlayer)
                    Pun.PhotonNetwork.SendNickName(value);
            }
        }
    }

    public class RoomOptions
    {
        public int MaxPlayers;
        public bool IsOpen = true;
        public bool IsVisible = true;
        public int PlayerTtl;
        public int EmptyRoomTtl;
    }

    public class TypedLobby
    {
        public static readonly TypedLobby Default = new TypedLobby();
    }

    public class Room
    {
        private bool open, visible;
        public string Name { get; internal set; }
        public int MaxPlayers { get; internal set; }
        public int PlayerCount { get; internal set; }

        /// <summary>Setting it tells the server, which shares it with the room.</summary>
        public bool IsOpen
        {
            get => open;
            set { open = value; Pun.PhotonNetwork.SendRoomState(this); }
        }

        public bool IsVisible
        {
            get => visible;
            set { visible = value; Pun.PhotonNetwork.SendRoomState(this); }
        }

        internal void SetState(bool isOpen, bool isVisible)
        {
            open = isOpen;
            visible = isVisible;
        }
    }
}
