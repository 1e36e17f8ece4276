/*
 * Drives the host in-process through Game by typed commands (wait, click, set, screen) and checks
 * the home screen, mode choice, settings, loading, popup, background layers, two small components
 * and the AOT stub class. It reads results by parsing the printed screen with Game's helpers or by
 * finding scene objects directly. Where a test constructs a Game, the using declaration keeps
 * console capture in place until the test ends, and Dispose restores the console.
 */
using System.Linq;
using System.Reflection;
using Unity.VisualScripting.Generated.Aot;
using UnityEngine;
using Xunit;

namespace GilliDanda.Tests
{
    public class HomeTests
    {
        /// <summary>
        /// The true argument includes inactive objects, and Single throws when no component or more
        /// than one carries the name, so a duplicated object name fails the test instead of
        /// silently picking one.
        /// </summary>
        private static T Find<T>(string name) where T : Component =>
            Object.FindObjectsOfType<T>(true).Single(c => c.name == name);

        [Fact]
        public void HomeScreenShowsAfterADelayWithTimeRunning()
        {
            using var game = new Game();
            // Time is frozen first so the last assertion proves the home screen restores the scale
            // to 1; the title is absent at construction and present after a tenth of a second.
            Time.timeScale = 0;
            Assert.Null(Game.Text(game.Screen(), "Title"));
            var screen = game.Run("wait 0.1", "screen");
            Assert.Equal("Gilli Danda", Game.Text(screen, "Title"));
            Assert.Equal("Settings", Game.Text(screen, "SettingsButton"));
            Assert.Equal(1, Time.timeScale);
        }

        [Theory]
        [InlineData("Online", e_GameMode.Online)]
        [InlineData("Bots", e_GameMode.Bots)]
        [InlineData("Local", e_GameMode.Local)]
        [InlineData("Tutorial", e_GameMode.Tutorial)]
        public void ModeChoiceSetsAndLogsTheMode(string button, e_GameMode mode)
        {
            using var game = new Game();
            // The log wraps the mode in a colour tag, so the assertion matches the opening tag
            // plus the enum's name and leaves the rest of the line unchecked.
            Assert.Contains("Mode changed to: <color=#32FFFF>" + mode, game.Run("click UiController.Load" + button));
            Assert.Equal(mode, GameMode.Mode);
        }

        [Fact]
        public void SettingsToggleVibrationAndSetVolumes()
        {
            using var game = new Game();
            // One click from the starting state gives On with a green image at (1700, 800), a
            // second click gives Off with grey, so label and colour change together.
            var screen = game.Run("wait 0.1", "click Settings.VibrationSwitch", "screen");
            Assert.Equal("On", Game.Text(screen, "VibrationLabel"));
            Assert.Contains("image Vibration (1700, 800): " + Color.green, screen);
            screen = game.Run("click Settings.VibrationSwitch", "screen");
            Assert.Equal("Off", Game.Text(screen, "VibrationLabel"));
            Assert.Contains("image Vibration (1700, 800): " + Color.grey, screen);

            // Slider values run on a 0 to 100 scale and reach the sources divided by 100: 40
            // becomes 0.4 and 75 becomes 0.75, compared to three decimals.
            game.Run("set Settings.Music 40", "set Settings.SFX 75");
            Assert.Equal(0.4f, Find<AudioSource>("MusicSource").volume, 3);
            Assert.Equal(0.75f, Find<AudioSource>("SFXSource").volume, 3);
        }

        [Fact]
        public void LoadingFillsTheBarThenActivatesTheSceneAndFadesOut()
        {
            using var game = new Game("Local");
            // The loading screen is hidden until Load shows it.
            Assert.DoesNotContain("image SceneLoader", game.Run("wait 0.1", "screen"));
            // Half a second into the load, scene 0 is still current and the bar sits between 0.3
            // and 0.6; 0.6 s later scene 1 is active while the loader is still shown, and a second
            // after that it has deactivated itself and no longer prints.
            var screen = game.Run("click LoadingManager.Load 1", "wait 0.5", "screen");
            Assert.Contains("scene 0", screen);
            Assert.Contains("image SceneLoader", screen);
            var bar = Find<UnityEngine.UI.Slider>("LoadingBar");
            Assert.InRange(bar.value, 0.3f, 0.6f);
            screen = game.Run("wait 0.6", "screen");
            Assert.Contains("scene 1", screen);
            var loader = Find<SceneLoader>("SceneLoader");
            Assert.True(loader.gameObject.activeSelf);
            game.Run("wait 1");
            Assert.True(loader != null && !loader.gameObject.activeSelf);
            Assert.DoesNotContain("image SceneLoader", game.Screen());
        }

        [Fact]
        public void PopupShowsTheMessage()
        {
            using var game = new Game();
            Assert.Null(Game.Text(game.Run("wait 0.1", "screen"), "MessageText"));
            // The whole remainder of the click command, spaces included, arrives as the message
            // text.
            Assert.Equal("Room is full", Game.Text(game.Run("click Popup.ShowPopup Room is full", "screen"), "MessageText"));
        }

        [Fact]
        public void BackgroundGetsAtlasSpritesScrollsAndAnimatesAfterItsDelay()
        {
            using var game = new Game();
            // At 0.9 s every layer has its cloned sprite but none animates; the Replace folds
            // animated entries into plain ones so the loop checks sprites whatever their animation
            // state, and 0.2 s later the clouds animate, placing their delay between 0.9 and 1.1
            // s.
            var screen = game.Run("wait 0.9", "screen");
            foreach (var layer in new[] { "Sky", "Mountains", "Clouds", "Fog", "Trees", "Houses", "Bushes" })
                Assert.Contains("sprite " + layer + " (960, 540): " + layer + "(Clone)\n", screen.Replace("(Clone) (animated)", "(Clone)"));
            Assert.DoesNotContain("(animated)", screen);
            Assert.Contains("sprite Clouds (960, 540): Clouds(Clone) (animated)", game.Run("wait 0.2", "screen"));
            // Switched off and on again, the clouds wait out their delay once more.
            var clouds = Find<AnimationController>("Clouds");
            // Disabling and re-enabling restarts the delay: 0.5 s later there is still no
            // animation, and by 1.1 s the clouds animate again.
            clouds.enabled = false;
            clouds.enabled = true;
            Assert.DoesNotContain("(animated)", game.Run("wait 0.5", "screen"));
            Assert.Contains("sprite Clouds (960, 540): Clouds(Clone) (animated)", game.Run("wait 0.6", "screen"));

            // In the match the camera follows a strike: the far layer keeps to it, the near one lags at a seventh
            // and jumps a width ahead each time the camera passes it.
            game.Run("click UiController.LoadLocal", "click LoadingManager.Load 1");
            game.WaitFor(s => Game.Playing(s) >= 0);
            game.Strike();
            var cam = Camera.main.transform;
            // Waits up to five seconds for the camera to pass world x 30, while the sky keeps its
            // screen x of 960.
            screen = game.WaitFor(s => cam.position.x > 30, 5);
            Assert.Equal(960, Game.Position(screen, "sprite Sky").Value.x);
            // The bushes' offset from a seventh of the camera's x must be a positive multiple of
            // 20 no greater than the camera's x: with the camera at 42 and bushes at 46, 46 − 6 =
            // 40 passes.
            float tiled = Find<SpriteRenderer>("Bushes").transform.position.x - cam.position.x / 7;
            Assert.InRange(tiled, 20, cam.position.x);
            Assert.Equal(0, tiled % 20, 2);
        }

        [Fact]
        public void RescalerPreviewMapsTheValue()
        {
            var rescaler = new GameObject("Rescaler").AddComponent<Rescaler>();
            rescaler.OldMin = 0;
            rescaler.OldMax = 10;
            rescaler.NewMin = 0;
            rescaler.NewMax = 100;
            rescaler.OldVal = 5;
            // OnValidate is non-public, so it is called through reflection; mapping 0 to 10 onto 0
            // to 100, an input of 5 must give 50.
            typeof(Rescaler).GetMethod("OnValidate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rescaler, null);
            Assert.Equal(50, rescaler.NewVal);
        }

        [Fact]
        public void TestComponentSpinsItsBodyEveryFrame()
        {
            using var game = new Game();
            var spinner = new GameObject("Spinner");
            var body = spinner.AddComponent<Rigidbody>();
            body.useGravity = false;
            // Gravity is off so only the Test component moves the body; after 0.05 s its angular
            // velocity's x is 300 and its x rotation has advanced.
            spinner.AddComponent<Test>();
            game.Run("wait 0.05");
            Assert.Equal(300, body.angularVelocity.x, 3);
            Assert.True(spinner.transform.eulerAngles.x > 0);
        }

        [Fact]
        public void AotStubsAreOneClassOverFiveFiles()
        {
            // GetMethod returns null for a name that does not resolve as a public static method on
            // AotStubs, so NotNull fails for any missing one.
            foreach (var stub in new[] { "Popup_op_Implicit", "UnityEngine_WindZone_op_Implicit", "UnityEngine_UI_LayoutElement_op_Implicit",
                "UnityEngine_EventSystems_BaseInput_op_Implicit", "TMPro_TMP_SubMeshUI_op_Implicit" })
                Assert.NotNull(typeof(AotStubs).GetMethod(stub, BindingFlags.Public | BindingFlags.Static));
        }
    }
}
