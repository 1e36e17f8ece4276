/*
 * Plays the tutorial in-process through Game, loading Tutorial mode with scene 2, and follows its
 * hints step by step. The test checks the shaded panel over the gilli, a freeze of time after the
 * downward swipe, time resuming on the upward swipe, the flag planted where the gilli lands and
 * the winning panel about a second later, from which LoadBots switches to bot mode.
 */
using UnityEngine;
using Xunit;

namespace GilliDanda.Tests
{
    public class TutorialTests
    {
        [Fact]
        public void TheTutorialHintsEachHitThenPlantsTheFlagAndShowsTheWinningPanel()
        {
            using var game = new Game("Tutorial", 2);
            var screen = game.WaitFor(s => Game.Playing(s) >= 0);
            var (x, y) = Game.Position(screen, "gilli").Value;
            Assert.Contains(System.FormattableString.Invariant($"image ShadedPanel ({x}, {y})"), screen);
            // The first hint moves down over the gilli.
            float finger = Game.Position(screen, "Finger1").Value.y;
            float later = Game.Position(game.Run("wait 0.2", "screen"), "Finger1").Value.y;
            // The second reading must be lower than the first yet stay within 200 of the gilli's
            // y; with the gilli at 400, anything strictly between 200 and 600 passes.
            Assert.True(later < finger && later < y + 200 && later > y - 200);

            screen = game.Run(System.FormattableString.Invariant($"swipe {x} {y + 200} {x} {y - 150}"), "wait 0.3", "screen");
            // After the pop, time is frozen and Finger2 replaces Finger1; for the next second the
            // gilli keeps its exact position and the turn timer holds.
            Assert.Equal(0, Time.timeScale);
            Assert.Contains("image Finger2", screen);
            Assert.DoesNotContain("image Finger1", screen);
            float timer = GameManager.gm_Instance.Timer;
            var (gx, gy) = Game.Position(screen, "gilli").Value;
            screen = game.Run("wait 1", "screen");
            Assert.Equal((gx, gy), Game.Position(screen, "gilli").Value);
            Assert.Equal(timer, GameManager.gm_Instance.Timer);

            // Up and forward across it; time runs again from the swipe's first frame, and the gilli rises on.
            screen = game.Run(System.FormattableString.Invariant($"swipe {gx - 150} {gy - 50} {gx + 150} {gy + 250}"), "wait 0.2", "screen");
            // Two tenths of a second after the upward swipe the gilli is in free fall, and the
            // second finger and the shaded panel are gone.
            Assert.Equal(e_HitPhase.FreeFall, GameManager.gm_Instance.currentPhase);
            Assert.Equal(1, Time.timeScale);
            Assert.DoesNotContain("image Finger2", screen);
            Assert.DoesNotContain("image ShadedPanel", screen);

            game.WaitFor(s => GameManager.gm_Instance.currentPhase == e_HitPhase.Stopped);
            screen = game.Screen();
            // When the gilli stops, the flag sits at its x, but the tutorial is only marked
            // complete, with the winning panel shown, within the following 1.1 s.
            Assert.Equal(Game.Position(screen, "gilli").Value.x, Game.Position(screen, "flag").Value.x);
            Assert.False(Tutorial.Instance.tutorialComplete);
            screen = game.Run("wait 1.1", "screen");
            Assert.True(Tutorial.Instance.tutorialComplete);
            Assert.NotNull(Game.Text(screen, "FirstPlaceName"));
            Assert.Contains("Mode changed to: <color=#32FFFF>Bots", game.Run("click Tutorial.LoadBots"));
        }
    }
}
