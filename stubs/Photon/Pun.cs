// Stand-in for Photon PUN 2: connects to the room relay (stubs/PhotonServer) with one JSON message a line over TCP.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.Json.Nodes;
using System.Threading;
using Photon.Realtime;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Photon.Pun
{
    public enum RpcTarget
    {
        All, Others, MasterClient
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class PunRPC : Attribute
    {
    }

    public class PhotonView : MonoBehaviour
    {
        private static readonly List<PhotonView> views = new List<PhotonView>();
        public int ViewID { get; private set; }

        /// <summary>Ids follow creation order in the scene, so both players' scenes agree.</summary>
        private void Awake()
        {
            views.RemoveAll(v => !v);
            ViewID = views.Count + 1;
            views.Add(this);
        }

        internal static PhotonView Find(int id) => views.FirstOrDefault(v => v && v.ViewID == id);

        public void RPC(string methodName, RpcTarget target, params object[] parameters)
        {
            bool here = target == RpcTarget.All || target == RpcTarget.MasterClient && PhotonNetwork.IsMasterClient;
            if (target == RpcTarget.All || !here)
                PhotonNetwork.SendRpc(this, methodName, target, parameters);
            if (here)
                Run(methodName, parameters);
        }

        /// <summary>The [PunRPC] method of that name on this object, found as Invoke finds a message.</summary>
        internal (MonoBehaviour, MethodInfo) FindRpc(string methodName)
        {
            foreach (var behaviour in GetComponents<MonoBehaviour>())
                for (var t = behaviour.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    var method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == methodName && m.GetCustomAttribute<PunRPC>() != null);
                    if (method != null)
                        return (behaviour, method);
                }
            return default;
        }

        internal void Run(string methodName, object[] parameters)
        {
            var (behaviour, method) = FindRpc(methodName);
            if (method == null)
            {
                Debug.LogError("PhotonView with ID " + ViewID + " has no RPC method named " + methodName);
                return;
            }
            try
            {
                method.Invoke(behaviour, parameters);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    public class MonoBehaviourPun : MonoBehaviour
    {
        public PhotonView photonView => GetComponent<PhotonView>();
    }

    public class MonoBehaviourPunCallbacks : MonoBehaviourPun
    {
        public virtual void OnEnable() => PhotonNetwork.callbackTargets.Add(this);
        public virtual void OnDisable() => PhotonNetwork.callbackTargets.Remove(this);
        public virtual void OnConnectedToMaster() { }
        public virtual void OnDisconnected(DisconnectCause cause) { }
        public virtual void OnCreatedRoom() { }
        public virtual void OnJoinedRoom() { }
        public virtual void OnLeftRoom() { }
        public virtual void OnPlayerEnteredRoom(Player newPlayer) { }
        public virtual void OnPlayerLeftRoom(Player otherPlayer) { }
    }

    /// <summary>Holds the sync flags; moves nothing, since each player runs the same physics on RPCs.</summary>
    public class PhotonRigidbodyView : MonoBehaviour
    {
        public bool m_SynchronizeVelocity = true;
        public bool m_SynchronizeAngularVelocity = true;
        public bool m_TeleportEnabled;
    }

    public static class PhotonNetwork
    {
        internal static readonly List<MonoBehaviourPunCallbacks> callbackTargets = new List<MonoBehaviourPunCallbacks>();
        private static readonly ConcurrentQueue<JsonObject> inbox = new ConcurrentQueue<JsonObject>();
        private static readonly List<JsonObject> waiting = new List<JsonObject>();
        private static readonly List<Player> players = new List<Player>();
        private static TcpClient client;
        private static StreamWriter writer;
        private static int masterActor;

        public static string GameVersion { get; set; }
        public static bool AutomaticallySyncScene { get; set; }
        public static Player LocalPlayer { get; } = new Player();
        public static Room CurrentRoom { get; private set; }
        public static bool IsConnected => client != null;
        public static bool IsConnectedAndReady => IsConnected && LocalPlayer.ActorNumber > 0;
        public static bool InRoom => CurrentRoom != null;
        public static bool IsMasterClient => InRoom && masterActor == LocalPlayer.ActorNumber;

        static PhotonNetwork()
        {
            Engine.BeforeFrame += Pump;
        }

        /// <summary>Connects to the address of the setting PHOTON_SERVER (default localhost:5055).</summary>
        public static bool ConnectUsingSettings()
        {
            if (IsConnected)
                return false;
            string[] address = (Environment.GetEnvironmentVariable("PHOTON_SERVER") ?? "localhost:5055").Split(':');
            var tcp = new TcpClient();
            try
            {
                if (!tcp.ConnectAsync(address[0], int.Parse(address[1])).Wait(2000))
                    throw new TimeoutException();
            }
            catch (Exception)
            {
                tcp.Dispose();
                inbox.Enqueue(new JsonObject { ["op"] = "disconnected", ["cause"] = nameof(DisconnectCause.ExceptionOnConnect) });
                return false;
            }
            client = tcp;
            writer = new StreamWriter(tcp.GetStream()) { AutoFlush = true };
            var reader = new StreamReader(tcp.GetStream());
            new Thread(() =>
            {
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        inbox.Enqueue(JsonNode.Parse(line).AsObject());
                }
                catch (Exception) { }
                inbox.Enqueue(new JsonObject { ["op"] = "disconnected", ["cause"] = nameof(DisconnectCause.Exception) });
            }) { IsBackground = true }.Start();
            Send(new JsonObject { ["op"] = "hello", ["version"] = GameVersion });
            return true;
        }

        public static bool CreateRoom(string roomName, RoomOptions roomOptions = null, TypedLobby typedLobby = null) =>
            Ready("CreateRoom") && Send(Options(new JsonObject { ["op"] = "create", ["room"] = roomName }, roomOptions));

        public static bool JoinRoom(string roomName) => Ready("JoinRoom") && Send(new JsonObject { ["op"] = "join", ["room"] = roomName });

        public static bool JoinRandomOrCreateRoom(RoomOptions roomOptions = null) =>
            Ready("JoinRandomOrCreateRoom") && Send(Options(new JsonObject { ["op"] = "joinRandomOrCreate" }, roomOptions));

        public static bool LeaveRoom()
        {
            if (!InRoom)
                return false;
            Send(new JsonObject { ["op"] = "leave" });
            CurrentRoom = null;
            inbox.Enqueue(new JsonObject { ["op"] = "leftRoom" });
            return true;
        }

        /// <summary>Loads the scene here and, from the master with AutomaticallySyncScene, on the others.</summary>
        public static void LoadLevel(int levelNumber)
        {
            if (IsMasterClient && AutomaticallySyncScene)
                Send(new JsonObject { ["op"] = "load", ["level"] = levelNumber });
            SceneManager.LoadScene(levelNumber);
        }

        internal static void SendRoomState(Room room)
        {
            if (room == CurrentRoom)
                Send(new JsonObject { ["op"] = "props", ["open"] = room.IsOpen, ["visible"] = room.IsVisible });
        }

        internal static void SendNickName(string name) => Send(new JsonObject { ["op"] = "nick", ["name"] = name });

        internal static void SendRpc(PhotonView view, string method, RpcTarget target, object[] parameters)
        {
            if (!InRoom)
                return;
            var args = new JsonArray();
            foreach (var p in parameters)
                args.Add(p switch
                {
                    Vector2 v => new JsonArray(v.x, v.y),
                    Vector3 v => new JsonArray(v.x, v.y, v.z),
                    bool b => JsonValue.Create(b),
                    _ => JsonValue.Create(Convert.ToDouble(p))
                });
            Send(new JsonObject { ["op"] = "rpc", ["target"] = target == RpcTarget.MasterClient ? "master" : "others", ["view"] = view.ViewID, ["method"] = method, ["args"] = args });
        }

        private static bool Ready(string operation)
        {
            if (IsConnectedAndReady)
                return true;
            Debug.LogError(operation + " failed. Client is not on the Master Server or not yet ready to call operations.");
            return false;
        }

        private static JsonObject Options(JsonObject message, RoomOptions options)
        {
            options ??= new RoomOptions();
            message["max"] = options.MaxPlayers;
            message["open"] = options.IsOpen;
            message["visible"] = options.IsVisible;
            return message;
        }

        private static bool Send(JsonObject message)
        {
            try
            {
                writer?.WriteLine(message.ToJsonString());
                return writer != null;
            }
            catch (IOException)
            {
                return false;
            }
        }

        private static void Callback(Action<MonoBehaviourPunCallbacks> call)
        {
            foreach (var target in callbackTargets.ToList())
                if (target && target.enabled)
                {
                    try
                    {
                        call(target);
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                    }
                }
        }

        private static Player Actor(int number) => players.FirstOrDefault(p => p.ActorNumber == number)
            ?? new Player { ActorNumber = number };

        /// <summary>Hands what arrived to the game on the main thread, once a frame.</summary>
        private static void Pump()
        {
            var messages = waiting.ToList();
            waiting.Clear();
            while (inbox.TryDequeue(out var m))
                messages.Add(m);
            foreach (var m in messages)
            {
                try
                {
                    Handle(m);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        private static void Handle(JsonObject m)
        {
            switch ((string)m["op"])
            {
                case "connected":
                    LocalPlayer.ActorNumber = (int)m["actor"];
                    Callback(t => t.OnConnectedToMaster());
                    break;
                case "disconnected":
                    client?.Dispose();
                    client = null;
                    writer = null;
                    CurrentRoom = null;
                    LocalPlayer.ActorNumber = 0;
                    var cause = Enum.Parse<DisconnectCause>((string)m["cause"]);
                    Callback(t => t.OnDisconnected(cause));
                    break;
                case "joined":
                    players.Clear();
                    players.AddRange(m["players"].AsArray().Select((a, i) => (int)a == LocalPlayer.ActorNumber ? LocalPlayer
                        : new Player { ActorNumber = (int)a, NickName = (string)m["names"][i] }));
                    masterActor = (int)m["master"];
                    CurrentRoom = new Room { Name = (string)m["room"], MaxPlayers = (int)m["max"], PlayerCount = players.Count };
                    CurrentRoom.SetState((bool)m["open"], (bool)m["visible"]);
                    if ((bool)m["created"])
                        Callback(t => t.OnCreatedRoom());
                    Callback(t => t.OnJoinedRoom());
                    break;
                case "failed":
                    Debug.Log((string)m["operation"] + " failed: " + (string)m["reason"]);
                    break;
                case "leftRoom":
                    Callback(t => t.OnLeftRoom());
                    break;
                case "entered":
                    if (CurrentRoom == null)
                        break;
                    var newPlayer = Actor((int)m["actor"]);
                    players.Add(newPlayer);
                    CurrentRoom.PlayerCount = players.Count;
                    Callback(t => t.OnPlayerEnteredRoom(newPlayer));
                    break;
                case "left":
                    if (CurrentRoom == null)
                        break;
                    var otherPlayer = Actor((int)m["actor"]);
                    players.RemoveAll(p => p.ActorNumber == otherPlayer.ActorNumber);
                    CurrentRoom.PlayerCount = players.Count;
                    masterActor = (int)m["master"];
                    Callback(t => t.OnPlayerLeftRoom(otherPlayer));
                    break;
                case "nick":
                    Actor((int)m["actor"]).NickName = (string)m["name"];
                    break;
                case "props":
                    CurrentRoom?.SetState((bool)m["open"], (bool)m["visible"]);
                    break;
                case "load":
                    if (AutomaticallySyncScene)
                        SceneManager.LoadScene((int)m["level"]);
                    break;
                case "rpc":
                    var view = PhotonView.Find((int)m["view"]);
                    if (view == null)
                    {
                        // The scene that holds the view has not loaded here yet.
                        waiting.Add(m);
                        break;
                    }
                    var method = (string)m["method"];
                    var types = view.FindRpc(method).Item2?.GetParameters().Select(p => p.ParameterType).ToArray() ?? Array.Empty<Type>();
                    var args = m["args"].AsArray().Select((a, i) => Argument(a, types[i])).ToArray();
                    view.Run(method, args);
                    break;
            }
        }

        private static object Argument(JsonNode node, Type type)
        {
            if (type == typeof(Vector2))
                return new Vector2((float)node[0], (float)node[1]);
            if (type == typeof(Vector3))
                return new Vector3((float)node[0], (float)node[1], (float)node[2]);
            if (type == typeof(bool))
                return (bool)node;
            return Convert.ChangeType((double)node, type);
        }
    }
}
