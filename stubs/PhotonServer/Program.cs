// Stand-in for the Photon cloud: keeps rooms by name, joins players to them, and relays nicknames, RPCs and level loads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using System.Threading;

namespace PhotonServer
{
    public class Relay
    {
        private class Client
        {
            public int Actor;
            public string Nick;
            public StreamWriter Writer;
            public Room Room;
        }

        private class Room
        {
            public string Name;
            public int Max;
            public bool Open, Visible;
            public int Master;
            public readonly List<Client> Players = new List<Client>();
        }

        private readonly Dictionary<string, Room> rooms = new Dictionary<string, Room>();
        private readonly object gate = new object();
        private int actors;

        public static void Main()
        {
            string[] address = (Environment.GetEnvironmentVariable("PHOTON_SERVER") ?? "localhost:5055").Split(':');
            var ip = Dns.GetHostAddresses(address[0]).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            var listener = new TcpListener(ip, int.Parse(address[1]));
            listener.Start();
            Console.WriteLine("Photon relay listening on " + ip + ":" + address[1]);
            var relay = new Relay();
            while (true)
            {
                var tcp = listener.AcceptTcpClient();
                new Thread(() => relay.Serve(tcp)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient tcp)
        {
            var client = new Client { Writer = new StreamWriter(tcp.GetStream()) { AutoFlush = true } };
            // Actor numbers here count connections over the whole server and are fixed before any
            // room is joined, whereas Photon numbers the actors of each room from 1 in the order
            // they join it.
            lock (gate)
                client.Actor = ++actors;
            try
            {
                var reader = new StreamReader(tcp.GetStream());
                string line;
                while ((line = reader.ReadLine()) != null)
                    lock (gate)
                        Handle(client, JsonNode.Parse(line).AsObject());
            }
            catch (IOException) { }
            lock (gate)
                Leave(client);
            Console.WriteLine("actor " + client.Actor + " dropped");
            tcp.Dispose();
        }

        private void Handle(Client client, JsonObject m)
        {
            switch ((string)m["op"])
            {
                case "hello":
                    Console.WriteLine("actor " + client.Actor + " connected");
                    Send(client, new JsonObject { ["op"] = "connected", ["actor"] = client.Actor });
                    break;
                case "create":
                    if (rooms.ContainsKey((string)m["room"]))
                        Fail(client, "CreateRoom", "A game with the specified id already exist.");
                    else
                        Create(client, (string)m["room"], m);
                    break;
                case "join":
                    rooms.TryGetValue((string)m["room"], out var room);
                    if (room == null)
                        Fail(client, "JoinRoom", "Game does not exist");
                    else if (!room.Open)
                        Fail(client, "JoinRoom", "Game closed");
                    else if (room.Max > 0 && room.Players.Count >= room.Max)
                        Fail(client, "JoinRoom", "Game full");
                    else
                        Join(client, room, false);
                    break;
                case "joinRandomOrCreate":
                    var open = rooms.Values.FirstOrDefault(r => r.Open && r.Visible && (r.Max == 0 || r.Players.Count < r.Max));
                    if (open != null)
                        Join(client, open, false);
                    else
                        Create(client, Guid.NewGuid().ToString("N").Substring(0, 8), m);
                    break;
                case "leave":
                    Leave(client);
                    break;
                case "nick":
                    client.Nick = (string)m["name"];
                    if (client.Room != null)
                        Others(client, new JsonObject { ["op"] = "nick", ["actor"] = client.Actor, ["name"] = client.Nick });
                    break;
                case "props":
                    if (client.Room == null)
                        break;
                    client.Room.Open = (bool)m["open"];
                    client.Room.Visible = (bool)m["visible"];
                    Others(client, m);
                    break;
                case "rpc":
                    if (client.Room == null)
                        break;
                    if ((string)m["target"] == "master")
                        Send(client.Room.Players.First(p => p.Actor == client.Room.Master), m);
                    else
                        Others(client, m);
                    break;
                case "load":
                    if (client.Room != null)
                        Others(client, m);
                    break;
            }
        }

        private void Create(Client client, string name, JsonObject m)
        {
            var room = new Room { Name = name, Max = (int)m["max"], Open = (bool)m["open"], Visible = (bool)m["visible"], Master = client.Actor };
            rooms[name] = room;
            Console.WriteLine("room " + name + " created by actor " + client.Actor);
            Join(client, room, true);
        }

        private void Join(Client client, Room room, bool created)
        {
            Leave(client);
            room.Players.Add(client);
            client.Room = room;
            Console.WriteLine("actor " + client.Actor + " joined room " + room.Name);
            Send(client, new JsonObject
            {
                ["op"] = "joined", ["room"] = room.Name, ["created"] = created, ["master"] = room.Master, ["max"] = room.Max,
                ["open"] = room.Open, ["visible"] = room.Visible, ["players"] = new JsonArray(room.Players.Select(p => (JsonNode)p.Actor).ToArray()),
                ["names"] = new JsonArray(room.Players.Select(p => (JsonNode)p.Nick).ToArray())
            });
            Others(client, new JsonObject { ["op"] = "entered", ["actor"] = client.Actor });
        }

        private void Leave(Client client)
        {
            var room = client.Room;
            if (room == null)
                return;
            room.Players.Remove(client);
            client.Room = null;
            // The room is removed as soon as its last player leaves. No player or empty-room time
            // to live is kept, because create messages carry only max, open and visible. Photon
            // keeps an empty room alive for its EmptyRoomTtl.
            if (room.Players.Count == 0)
            {
                rooms.Remove(room.Name);
                return;
            }
            // The new master is whoever is left at the head of the join-order list, which need not
            // be the lowest actor number that Photon would hand the role to.
            if (room.Master == client.Actor)
                room.Master = room.Players[0].Actor;
            foreach (var p in room.Players)
                Send(p, new JsonObject { ["op"] = "left", ["actor"] = client.Actor, ["master"] = room.Master });
        }

        private void Fail(Client client, string operation, string reason) =>
            Send(client, new JsonObject { ["op"] = "failed", ["operation"] = operation, ["reason"] = reason });

        private void Others(Client client, JsonObject m)
        {
            foreach (var p in client.Room.Players.Where(p => p != client))
                Send(p, m);
        }

        private static void Send(Client client, JsonObject m)
        {
            try
            {
                client.Writer.WriteLine(m.ToJsonString());
            }
            catch (Exception) { }
        }
    }
}
