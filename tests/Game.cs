using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using GilliDanda.Host;

namespace GilliDanda.Tests
{
    /// <summary>One player's run of the host in this process, its output captured.</summary>
    public sealed class Game : IDisposable
    {
        private readonly TextWriter console = Console.Out;
        private readonly StringWriter output = new StringWriter();
        private readonly UnityPlayer player;

        public Game(string mode = null, int scene = -1)
        {
            Console.SetOut(output);
            // No relay listens there, whatever else runs on this machine.
            Environment.SetEnvironmentVariable("PHOTON_SERVER", "localhost:" + Process.FreePort());
            player = new UnityPlayer();
            if (mode != null)
                Run("click UiController.Load" + mode);
            if (scene >= 0)
                Run("click LoadingManager.Load " + scene, "wait 1.5");
        }

        /// <summary>Runs the commands and returns what they printed.</summary>
        public string Run(params string[] commands)
        {
            int mark = output.GetStringBuilder().Length;
            foreach (var command in commands)
                player.Execute(command);
            return output.ToString().Substring(mark);
        }

        public string Screen() => Run("screen");

        /// <summary>Waits a quarter second at a time until the screen meets the condition; returns that screen.</summary>
        public string WaitFor(Func<string, bool> condition, float seconds = 30)
        {
            for (float waited = 0; waited <= seconds; waited += 0.25f)
            {
                var screen = Screen();
                if (condition(screen))
                    return screen;
                Run("wait 0.25");
            }
            throw new TimeoutException("not seen within " + seconds + " s:\n" + Screen());
        }

        /// <summary>Whose turn the screen shows, by the countdown on the avatar: 0, 1, or -1 for none.</summary>
        public static int Playing(string screen) => screen.Contains("image P1Timer") ? 0 : screen.Contains("image P2Timer") ? 1 : -1;

        /// <summary>The screen position of the gilli, danda, flag, or a text or image by name; null when not shown.</summary>
        public static (float x, float y)? Position(string screen, string what)
        {
            var m = Regex.Match(screen, "^(?:image |text )?" + what + @":? \((-?\d+), (-?\d+)\)", RegexOptions.Multiline);
            return m.Success ? (float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture)) : null;
        }

        /// <summary>The text of a label on the screen; null when it is not shown.</summary>
        public static string Text(string screen, string name)
        {
            var m = Regex.Match(screen, "^text " + name + @" \([^)]*\): ""(.*)""$", RegexOptions.Multiline);
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>A downward swipe over the gilli at spawn, then one up and forward across it as it hangs in the air.</summary>
        public void Strike()
        {
            Pop();
            Hit();
        }

        /// <summary>A downward swipe over the gilli at spawn, which pops it up, and the 0.7 s it rises.</summary>
        public void Pop()
        {
            var (x, y) = Position(Screen(), "gilli").Value;
            Run(FormattableString.Invariant($"swipe {x} {y + 200} {x} {y - 150}"), "wait 0.7");
        }

        /// <summary>A swipe up and forward across the gilli where it hangs.</summary>
        public void Hit()
        {
            var (x, y) = Position(Screen(), "gilli").Value;
            Run(FormattableString.Invariant($"swipe {x - 150} {y - 150} {x + 150} {y + 150}"));
        }

        public void Dispose() => Console.SetOut(console);
    }
}
