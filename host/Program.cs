// The Unity player's part: registers the scenes, loads the home scene and turns typed commands into a player's taps and swipes.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Photon.Pun;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace GilliDanda.Host
{
    public class UnityPlayer
    {
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        private readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        private double paced;

        public static void Main()
        {
            var player = new UnityPlayer();
            string line;
            while ((line = Console.ReadLine()) != null && player.Execute(line))
            {
            }
        }

        public UnityPlayer()
        {
            Engine.RegisterScene(0, Scenes.Home);
            Engine.RegisterScene(1, () => Scenes.Match(false));
            Engine.RegisterScene(2, () => Scenes.Match(true));
            Engine.Start(0);
        }

        /// <summary>Runs one command; false once the player quits.</summary>
        public bool Execute(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
                return true;
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            try
            {
                switch (words[0])
                {
                    case "quit":
                        return false;
                    case "wait":
                        Run(Number(words[1]));
                        break;
                    case "click":
                        Click(words[1], string.Join(" ", words.Skip(2)));
                        break;
                    case "set":
                        Set(words[1], string.Join(" ", words.Skip(2)));
                        break;
                    case "swipe":
                        Swipe(new Vector2(Number(words[1]), Number(words[2])), new Vector2(Number(words[3]), Number(words[4])),
                            words.Length > 5 ? Number(words[5]) : 0.15f);
                        break;
                    case "screen":
                        Screen();
                        break;
                    default:
                        throw new ArgumentException("unknown command " + words[0]);
                }
            }
            catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException || e is MissingMemberException)
            {
                Console.WriteLine("error: " + e.Message);
            }
            return true;
        }

        private static float Number(string word) => float.Parse(word, Invariant);

        /// <summary>Frames of 1/60 s; while connected to the Photon stand-in they keep wall-clock pace.</summary>
        private void Run(float seconds)
        {
            Pace();
            for (int i = 0; i < Math.Round(seconds * 60); i++)
                Frame();
        }

        private void Pace()
        {
            clock.Restart();
            paced = 0;
        }

        private void Frame()
        {
            paced += Engine.FrameTime;
            double ahead = paced - clock.Elapsed.TotalSeconds;
            if (PhotonNetwork.IsConnected && ahead > 0)
                Thread.Sleep(TimeSpan.FromSeconds(ahead));
            Engine.Frame();
        }

        private void Swipe(Vector2 from, Vector2 to, float seconds)
        {
            Pace();
            InputAction.pointerPressed = true;
            InputAction.pointerPosition = from;
            Frame();
            int steps = Math.Max(1, (int)Math.Round(seconds * 60));
            for (int i = 1; i <= steps; i++)
            {
                InputAction.pointerPosition = from + (to - from) * ((float)i / steps);
                Frame();
            }
            InputAction.pointerPressed = false;
        }

        private static MonoBehaviour Component(string typeName)
        {
            var type = typeof(GameManager).Assembly.GetType(typeName) ?? throw new ArgumentException("no component type " + typeName);
            var all = UnityEngine.Object.FindObjectsOfType<MonoBehaviour>(true).Where(type.IsInstanceOfType).ToList();
            return all.FirstOrDefault(c => c.gameObject.activeInHierarchy) ?? all.FirstOrDefault()
                ?? throw new ArgumentException("no " + typeName + " in scene " + Engine.ActiveScene);
        }

        private static (MonoBehaviour, string) Target(string name)
        {
            int dot = name.IndexOf('.');
            if (dot < 0)
                throw new ArgumentException("expected Type.Member, got " + name);
            return (Component(name.Substring(0, dot)), name.Substring(dot + 1));
        }

        /// <summary>A button wired to a public method of the component.</summary>
        private static void Click(string name, string argument)
        {
            var (component, methodName) = Target(name);
            var method = component.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == (argument.Length > 0 ? 1 : 0))
                ?? throw new ArgumentException("no public method " + name + (argument.Length > 0 ? "(arg)" : "()"));
            var parameters = method.GetParameters();
            object[] args = parameters.Length == 0 ? null
                : new[] { parameters[0].ParameterType == typeof(string) ? argument : Convert.ChangeType(argument, parameters[0].ParameterType, Invariant) };
            try
            {
                method.Invoke(component, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        /// <summary>Types into the input field, or moves the slider, held in that field.</summary>
        private static void Set(string name, string value)
        {
            var (component, fieldName) = Target(name);
            switch (Scenes.Field(component, fieldName)?.GetValue(component))
            {
                case TMP_InputField input:
                    input.text = value;
                    break;
                case Slider slider:
                    slider.value = Number(value);
                    break;
                default:
                    throw new ArgumentException(name + " is no input field or slider");
            }
        }

        private static string At(Vector3 p) => "(" + p.x.ToString("F0", Invariant) + ", " + p.y.ToString("F0", Invariant) + ")";

        private static void Screen()
        {
            Console.WriteLine("scene " + SceneManager.GetActiveScene().buildIndex);
            foreach (var c in UnityEngine.Object.FindObjectsOfType<Behaviour>(false).Where(c => c.enabled))
            {
                switch (c)
                {
                    case TextMeshProUGUI text:
                        Console.WriteLine("text " + text.name + " " + At(text.transform.position) + ": \"" + text.text + "\"");
                        break;
                    case TMP_InputField input:
                        Console.WriteLine("input " + input.name + ": \"" + input.text + "\"");
                        break;
                    case Slider slider:
                        Console.WriteLine("slider " + slider.name + ": " + slider.value.ToString("F2", Invariant));
                        break;
                    case Image image:
                        Console.WriteLine("image " + image.name + " " + At(image.transform.position) + ": " + image.color + " fill " + image.fillAmount.ToString("F2", Invariant));
                        break;
                }
            }
            var cam = Camera.main;
            foreach (var sprite in UnityEngine.Object.FindObjectsOfType<SpriteRenderer>(false).Where(r => r.enabled && r.sprite != null && cam))
                Console.WriteLine("sprite " + sprite.name + " " + At(cam.WorldToScreenPoint(sprite.transform.position)) + ": " + sprite.sprite.name
                    + (sprite.GetComponent<Animator>() is Animator animator && animator.enabled ? " (animated)" : ""));
            foreach (var (label, thing) in new (string, Component)[] { ("gilli", Gilli.instance), ("danda", DandaController.instance) })
                Console.WriteLine(label + ": " + (thing && thing.gameObject.activeInHierarchy && cam ? At(cam.WorldToScreenPoint(thing.transform.position)) : "-"));
            var flag = UnityEngine.Object.FindObjectsOfType<Transform>(false).FirstOrDefault(t => t.name == "Flag");
            Console.WriteLine("flag: " + (flag && cam ? At(cam.WorldToScreenPoint(flag.position)) : "-"));
        }
    }
}
