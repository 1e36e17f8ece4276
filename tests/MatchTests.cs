/*
 * Plays local and bot matches in-process through Game, loading the chosen mode with scene 1, and
 * checks scoring, turn changes, timeouts, missed hits, the tie rule, avatars, the camera and
 * pause. Assertions read labels, images and positions from the printed screen and inspect the
 * GameManager, Gilli, DandaController and PlayerManage instances directly. Each test first waits
 * for a countdown image, which marks that a turn has begun.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace GilliDanda.Tests
{
    public class MatchTests
    {
        /// <summary>
        /// Scores print with an invariant decimal point; a label that is not shown gives null, and
        /// float.Parse then throws, failing the test.
        /// </summary>
        private static float Score(string screen, string label) => float.Parse(Game.Text(screen, label), CultureInfo.InvariantCulture);

        [Fact]
        public void LocalMatchScoresEachStrikeAndEndsOnTheWinScreenAfterThreeRounds()
        {
            using var game = new Game("Local", 1);
            var screen = game.WaitFor(s => Game.Playing(s) >= 0);
            // Six turns make three rounds of two strikes; the striker is read from the screen on
            // each turn instead of being assumed.
            for (int turn = 0; turn < 6; turn++)
            {
                int player = Game.Playing(screen);
                string p = "P" + (player + 1);
                float before = Score(screen, p + "TotalScore");
                game.Strike();
                // The distance label appears with the strike's gain, such as "+12.3", and
                // disappears once the gain has been booked.
                screen = game.WaitFor(s => Game.Text(s, "DistanceText") != null);
                string distance = Game.Text(screen, "DistanceText");
                Assert.Matches(@"^\+\d+\.\d$", distance);
                screen = game.WaitFor(s => Game.Text(s, "DistanceText") == null);
                // Turn t falls in round t/2+1, so turns 4 and 5 fill round 3; the round cell shows
                // the distance without its plus sign, and the total must grow by it within 0.11.
                Assert.Equal(distance.Substring(1), Game.Text(screen, p + "Round" + (turn / 2 + 1) + "Score"));
                Assert.Equal(before + float.Parse(distance, CultureInfo.InvariantCulture), Score(screen, p + "TotalScore"), 0.11);
                if (turn == 5)
                    break;
                // After the sixth turn no handover follows, hence the break before this wait.
                screen = game.WaitFor(s => Game.Playing(s) == 1 - player);
                // A round changes only once both have played.
                Assert.Equal("Round " + (turn / 2 + 1 + turn % 2), Game.Text(screen, "RoundIndicator"));
                Assert.Null(Game.Text(screen, "FirstPlaceName"));
            }
            screen = game.WaitFor(s => Game.Text(s, "FirstPlaceName") != null, 5);
            // Equal totals would expect Player 2, which agrees with the tie rule checked below.
            string winner = Score(screen, "P1TotalScore") > Score(screen, "P2TotalScore") ? "Player 1" : "Player 2";
            Assert.Equal(winner, Game.Text(screen, "FirstPlaceName"));
            Assert.Equal(winner == "Player 1" ? "Player 2" : "Player 1", Game.Text(screen, "SecondPlaceName"));
        }

        [Fact]
        public void ATurnWithNoStrikeTimesOutAndScoresNothing()
        {
            using var game = new Game("Local", 1);
            var screen = game.WaitFor(s => Game.Playing(s) >= 0);
            int player = Game.Playing(screen);
            // The turn is still held after 19 s and must pass within the next 6, so a turn with no
            // strike ends between 19 and 25 s after its countdown appears.
            screen = game.Run("wait 19", "screen");
            Assert.Equal(player, Game.Playing(screen));
            screen = game.WaitFor(s => Game.Playing(s) == 1 - player, 6);
            // A timed-out turn books "0.0", places no flag and, as only one player has played,
            // leaves the indicator at Round 1.
            Assert.Equal("0.0", Game.Text(screen, "P" + (player + 1) + "TotalScore"));
            Assert.Null(Game.Position(screen, "flag"));
            Assert.Equal("Round 1", Game.Text(screen, "RoundIndicator"));
        }

        [Fact]
        public void AMissedSecondHitFallsBackToSpawnAndTheTurnGoesOn()
        {
            using var game = new Game("Local", 1);
            var screen = game.WaitFor(s => Game.Playing(s) >= 0);
            int player = Game.Playing(screen);
            // Pop leaves the gilli in the second-hit phase; with no hit it falls, and within 2.5 s
            // it is back at spawn at height 0.7 with the same player to strike. The total still
            // reads "0", not the "0.0" a booked turn shows.
            game.Pop();
            Assert.Equal(e_HitPhase.Second, GameManager.gm_Instance.currentPhase);
            screen = game.Run("wait 2.5", "screen");
            Assert.Equal(e_HitPhase.AtSpawn, GameManager.gm_Instance.currentPhase);
            Assert.Equal(0.7f, Gilli.instance.transform.position.y, 2);
            Assert.Equal(player, Game.Playing(screen));
            Assert.Equal("0", Game.Text(screen, "P" + (player + 1) + "TotalScore"));
        }

        [Fact]
        public void ATieGoesToPlayerTwoOnceTheThirdRoundEnds()
        {
            using var game = new Game("Local", 1);
            game.WaitFor(s => Game.Playing(s) >= 0);
            // With no strikes every turn runs out; 100 s in, round 3 is under way but unfinished,
            // and the result must follow within 60 more seconds.
            var screen = game.Run("wait 100", "screen");
            Assert.Equal("Round 3", Game.Text(screen, "RoundIndicator"));
            Assert.Null(Game.Text(screen, "FirstPlaceName"));
            screen = game.WaitFor(s => Game.Text(s, "FirstPlaceName") != null, 60);
            // Both totals stay at zero, and the tie ranks Player 2 first.
            Assert.Equal("Player 2", Game.Text(screen, "FirstPlaceName"));
            Assert.Equal("Player 1", Game.Text(screen, "SecondPlaceName"));
        }

        [Fact]
        public void TheComputerPlaysItsOwnTurns()
        {
            using var game = new Game("Bots", 1);
            var screen = game.WaitFor(s => Game.Playing(s) >= 0);
            Assert.Equal("Computer", Game.Text(screen, "P2Name"));
            // If player 1, the human side, starts, it strikes first so that the computer's turn
            // follows.
            if (Game.Playing(screen) == 0)
            {
                game.Strike();
                screen = game.WaitFor(s => Game.Playing(s) == 1);
            }
            // During the computer's turn the danda's input is disabled and the turn is flagged as
            // the bot's.
            Assert.False(DandaController.instance.input.enabled);
            Assert.True(DandaController.instance.botTurn);
            // Within two seconds the bot logs its hit; its round 1 cell then leaves "0" and its
            // total becomes positive.
            string output = game.Run("wait 2");
            Assert.Contains("Bot HIT!", output);
            screen = game.WaitFor(s => Game.Text(s, "P2Round1Score") != "0");
            Assert.True(Score(screen, "P2TotalScore") > 0);
        }

        [Fact]
        public void ThePlayingAvatarIsWhiteWithAFallingCountdownAndTheWaitingOneGrey()
        {
            using var game = new Game("Local", 1);
            var screen = game.WaitFor(s => Game.Playing(s) >= 0);
            string playing = "P" + (Game.Playing(screen) + 1), waiting = playing == "P1" ? "P2" : "P1";
            screen = game.Run("wait 1", "screen");
            // Color's ToString output contains parentheses and dots, so it is escaped before being
            // placed in the pattern.
            Assert.Matches("image " + playing + @"Avatar \(\d+, \d+\): " + Regex.Escape(Color.white.ToString()), screen);
            Assert.Matches("image " + waiting + @"Avatar \(\d+, \d+\): " + Regex.Escape(Color.grey.ToString()), screen);
            Assert.DoesNotContain("image " + waiting + "Timer", screen);
            // Fill reads the number after "fill" on the playing timer's line: after 1 s it lies
            // between 0.9 and 0.97, and 2 s later it is about 0.1 lower, a drop of 0.05 per
            // second.
            float Fill(string s) => float.Parse(Regex.Match(s, "image " + playing + @"Timer .* fill (\S+)").Groups[1].Value, CultureInfo.InvariantCulture);
            float first = Fill(screen);
            Assert.InRange(first, 0.9f, 0.97f);
            Assert.InRange(Fill(game.Run("wait 2", "screen")), first - 0.11f, first - 0.09f);
        }

        [Fact]
        public void TheCameraZoomsWithTheGilliFollowsItsFlightAndEasesBack()
        {
            using var game = new Game("Local", 1);
            game.WaitFor(s => Game.Playing(s) >= 0);
            var cam = Camera.main;
            game.Pop();
            // Popping the gilli makes the camera widen beyond size 6.2 and climb above y 3.05.
            Assert.True(cam.orthographicSize > 6.2f);
            Assert.True(cam.transform.position.y > 3.05f);
            game.Hit();
            game.Run("wait 1.5");
            // 1.5 s after the hit the gilli is past x 12, and the camera follows it within six
            // units on either side.
            Assert.True(Gilli.instance.transform.position.x > 12);
            Assert.True(cam.transform.position.x > 12);
            Assert.InRange(cam.transform.position.x - Gilli.instance.transform.position.x, -6, 6.01f);
            game.WaitFor(s => GameManager.gm_Instance.currentPhase == e_HitPhase.AtSpawn);
            game.Run("wait 1");
            // A second after the gilli is back at spawn, the camera has eased to x 6 and size 6,
            // to one decimal.
            Assert.Equal(6, cam.transform.position.x, 1);
            Assert.Equal(6, cam.orthographicSize, 1);

            // Falling back below the second threshold after a missed hit, it keeps to the first one's zoom.
            game.WaitFor(s => Game.Playing(s) >= 0);
            game.Pop();
            // Polls in 0.05 s steps until the second-threshold flag clears, then lets the gilli
            // settle at its minimum height; the size must then stay above 6.95 instead of easing
            // back to 6.
            while (cam.GetComponent<CameraController>().scale2)
                game.Run("wait 0.05");
            game.Run("wait 0.2");
            Assert.True(Gilli.instance.IsAtMinimumHeight);
            Assert.True(cam.orthographicSize > 6.95f);
        }

        [Fact]
        public void PauseFreezesTheMatchAndTheStatusSettersFireTheirEvents()
        {
            using var game = new Game("Local", 1);
            var screen = game.Run("wait 0.1", "screen");
            // The status label reads Started shortly after the match loads.
            Assert.Equal("Started", Game.Text(screen, "StatusText"));
            game.WaitFor(s => Game.Playing(s) >= 0);
            screen = game.Run("click PlayerManage.SetPause true", "screen");
            Assert.Equal("Paused", Game.Text(screen, "PausedText"));
            // While paused the time scale is 0 and the turn timer stands still; after unpausing,
            // one second of play lowers it by 1, within one decimal.
            float timer = GameManager.gm_Instance.Timer;
            game.Run("wait 2");
            Assert.Equal(0, Time.timeScale);
            Assert.Equal(timer, GameManager.gm_Instance.Timer);
            screen = game.Run("click PlayerManage.SetPause false", "wait 1", "screen");
            Assert.Null(Game.Text(screen, "PausedText"));
            Assert.Equal(timer - 1, GameManager.gm_Instance.Timer, 1);

            // The status setters take the enum's integer value, 1 for Playing and 0 for Waiting,
            // and each one updates both the status label and PlayerManage's matching field.
            Assert.Equal("Playing", Game.Text(game.Run("click PlayerManage.SetPlayerOneStatus 1", "screen"), "StatusText"));
            Assert.Equal(e_PlayerStatus.Playing, PlayerManage.Instance.P1);
            Assert.Equal("Waiting", Game.Text(game.Run("click PlayerManage.SetPlayerTwoStatus 0", "screen"), "StatusText"));
            Assert.Equal(e_PlayerStatus.Waiting, PlayerManage.Instance.P2);
        }
    }
}
