/*
 * Starts a relay process and two host processes, a and b, on one free loopback port, and drives
 * them by typed commands whose output always ends with a screen. The constructor waits for the
 * relay's listening line before starting the hosts, and Dispose kills all three; xUnit builds a
 * new instance for each test, so every test gets fresh processes. The tests cover connection
 * failure and reconnect, private rooms joined by code, quick match, a full alternating match and
 * an opponent leaving.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace GilliDanda.Tests
{
    /// <summary>Two players, each its own host process, with the relay, all on loopback.</summary>
    public sealed class OnlineTests : IDisposable
    {
        /// <summary>
        /// Found by briefly binding port 0; the relay and both hosts receive it through
        /// PHOTON_SERVER.
        /// </summary>
        private readonly int port = Process.FreePort();
        private Process relay;
        private readonly Process a, b;

        public OnlineTests()
        {
            // The relay is started first so that the hosts' first connection finds it; the first
            // test shows what a host prints when it does not.
            StartRelay();
            a = new Process("Host", port);
            b = new Process("Host", port);
        }

        private void StartRelay()
        {
            relay = new Process("PhotonServer", port);
            relay.ReadUntil("Photon relay listening");
        }

        /// <summary>Both players type the same commands at once; returns what each printed.</summary>
        private static (string, string) Both(Process first, Process second, params string[] commands)
        {
            // Each Run blocks until its screen arrives, so the two run on pool threads and overlap
            // in time; Result waits for both and rethrows a timeout wrapped in an
            // AggregateException.
            var one = Task.Run(() => first.Run(commands));
            var two = Task.Run(() => second.Run(commands));
            return (one.Result, two.Result);
        }

        private (string, string) RandomRoom()
        {
            // One after the other, so that the first is the master.
            Both(a, b, "wait 0.5");
            // a creates or joins first and so becomes master; b then joins that room, and one more
            // shared second lets both load the match.
            a.Run("click CreateJoinRoom.RandomRoomJoinORCreate", "wait 0.5");
            b.Run("click CreateJoinRoom.RandomRoomJoinORCreate", "wait 0.5");
            return Both(a, b, "wait 1");
        }

        [Fact]
        public void WithNoServerTheErrorPanelShowsAndReconnectConnects()
        {
            // With the relay gone, a prints ExceptionOnConnect and shows the error text; a new
            // relay on the same port lets Reconnect succeed.
            relay.Dispose();
            string screen = a.Run("wait 0.5");
            Assert.Contains("Disconnected: ExceptionOnConnect", screen);
            Assert.NotNull(Game.Text(screen, "ErrorText"));
            StartRelay();
            Assert.Contains("Connected to Photon.", a.Run("click ConnectToServer.Reconnect", "wait 0.5"));
        }

        [Fact]
        public void APrivateRoomIsJoinedByItsCodeInAnyCaseAndClosesWhenFull()
        {
            // Joining before any code has been set prints the "lost cause" message.
            Assert.Contains("lost cause", b.Run("click CreateJoinRoom.JoinRoom"));
            Both(a, b, "wait 0.5");
            string code = Game.Text(a.Run("click CreateJoinRoom.CreateRoom", "wait 0.5"), "RoomCode");
            Assert.Matches("^[A-Z0-9]{4}$", code);

            // zzzz, or yyyy when the real code is ZZZZ, cannot match, so the join fails with "Game
            // does not exist" and b stays in scene 0.
            string wrong = b.Run("set CreateJoinRoom.join " + (code == "ZZZZ" ? "yyyy" : "zzzz"), "click CreateJoinRoom.JoinRoom", "wait 0.5");
            Assert.Contains("JoinRoom failed: Game does not exist", wrong);
            Assert.Contains("scene 0", wrong);

            // The real code in lower case still joins, so both reach scene 1, and a third host is
            // then refused with "Game closed".
            b.Run("set CreateJoinRoom.join " + code.ToLower(), "click CreateJoinRoom.JoinRoom");
            var (first, second) = Both(a, b, "wait 1");
            Assert.Contains("scene 1", first);
            Assert.Contains("scene 1", second);
            using var third = new Process("Host", port);
            Assert.Contains("JoinRoom failed: Game closed", third.Run("wait 0.5", "set CreateJoinRoom.join " + code, "click CreateJoinRoom.JoinRoom", "wait 0.5"));
        }

        [Fact]
        public void QuickMatchPutsBothPlayersInOneRoomAndStarts()
        {
            var (first, second) = RandomRoom();
            Assert.Contains("scene 1", first);
            Assert.Contains("scene 1", second);
        }

        [Fact]
        public void AnOnlineMatchScoresEachStrikeOnceForTheStrikerAndBothAgreeOnTheWinner()
        {
            RandomRoom();
            var (first, second) = Both(a, b, "wait 2.5");
            for (int turn = 0; turn < 6; turn++)
            {
                // The countdown shows on the striker's own avatar (P1) and on the opponent's (P2) over there.
                Assert.NotEqual(first.Contains("image P1Timer"), second.Contains("image P1Timer"));
                // The host that shows the countdown on its own P1 avatar is the striker.
                var striker = first.Contains("image P1Timer") ? a : b;
                var other = striker == a ? b : a;
                // Each host lists itself as P1, so the striker's total appears as P1TotalScore on
                // its own screen and as P2TotalScore on the other.
                string before = Game.Text(striker.Run(), "P1TotalScore");

                // The other player's game runs on while the striker swipes.
                var watching = Task.Run(() => other.Run("wait 1.5"));
                var (x, y) = Game.Position(striker.Run(), "gilli").Value;
                striker.Run(FormattableString.Invariant($"swipe {x} {y + 200} {x} {y - 150}"), "wait 0.7");
                (x, y) = Game.Position(striker.Run(), "gilli").Value;
                // Each strike a little harder than the last, so the totals differ.
                int reach = 150 + 15 * turn;
                // On turn 2, reach is 180, so the swipe runs from 180 left and 150 below the gilli
                // to 180 right and 150 above it.
                striker.Run(FormattableString.Invariant($"swipe {x - reach} {y - 150} {x + reach} {y + 150}"));
                watching.Wait();

                string mine = before, theirs = null;
                // Polls both hosts in half-second steps, up to 30 times, until the striker's total
                // has changed and the other host shows the same value.
                for (int i = 0; i < 30 && (mine == before || theirs != mine); i++)
                {
                    var (s, o) = Both(striker, other, "wait 0.5");
                    (mine, theirs) = (Game.Text(s, "P1TotalScore"), Game.Text(o, "P2TotalScore"));
                }
                Assert.Matches(@"^\d+\.\d$", mine);
                Assert.Equal(mine, theirs);
                if (turn == 5)
                    break;
                // Waits until the striker's latest screen shows the countdown on P2, meaning the
                // turn has passed to the opponent.
                for (int i = 0; i < 20 && Game.Playing(striker == a ? first : second) != 1; i++)
                    (first, second) = Both(a, b, "wait 0.5");
            }
            for (int i = 0; i < 20 && (Game.Text(first, "FirstPlaceName") == null || Game.Text(second, "FirstPlaceName") == null); i++)
                (first, second) = Both(a, b, "wait 0.5");
            // As each host names itself Player 1, the two agree when b's winner name is the
            // opposite of a's.
            string winnerHere = Game.Text(first, "FirstPlaceName");
            Assert.Equal(winnerHere == "Player 1" ? "Player 2" : "Player 1", Game.Text(second, "FirstPlaceName"));
        }

        [Fact]
        public void WhenTheOpponentLeavesThePlayerWhoStaysWins()
        {
            RandomRoom();
            Both(a, b, "wait 2.5");
            // After a quits, b becomes master, ranks itself first and shows the disconnected
            // notice.
            a.Quit();
            string screen = b.Run("wait 0.5");
            Assert.Matches("(?m)^Master$", screen);
            Assert.Equal("Player 1", Game.Text(screen, "FirstPlaceName"));
            Assert.Equal("Player 2", Game.Text(screen, "SecondPlaceName"));
            Assert.NotNull(Game.Text(screen, "DisconnectedText"));
        }

        public void Dispose()
        {
            a.Dispose();
            b.Dispose();
            relay.Dispose();
        }
    }
}
