using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace GilliDanda.Tests
{
    /// <summary>A program of the build run as its own process, typed into line by line.</summary>
    public sealed class Process : IDisposable
    {
        private readonly System.Diagnostics.Process process;
        private readonly BlockingCollection<string> lines = new BlockingCollection<string>();

        public Process(string program, int port)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, program + ".dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            start.Environment["PHOTON_SERVER"] = "localhost:" + port;
            process = System.Diagnostics.Process.Start(start);
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lines.Add(e.Data); };
            process.BeginOutputReadLine();
        }

        /// <summary>A free port on this machine for the relay.</summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Reads the output until a line starts with the marker, and returns what was read.</summary>
        public string ReadUntil(string marker, int seconds = 60)
        {
            var text = new StringBuilder();
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            while (lines.TryTake(out var line, deadline - DateTime.UtcNow > TimeSpan.Zero ? deadline - DateTime.UtcNow : TimeSpan.Zero))
            {
                text.AppendLine(line);
                if (line.StartsWith(marker))
                    return text.ToString();
            }
            throw new TimeoutException("no '" + marker + "' in:\n" + text);
        }

        /// <summary>Types the commands and a last screen; returns all they printed, screen included.</summary>
        public string Run(params string[] commands)
        {
            foreach (var command in commands)
                process.StandardInput.WriteLine(command);
            process.StandardInput.WriteLine("screen");
            return ReadUntil("flag:");
        }

        public void Quit()
        {
            process.StandardInput.WriteLine("quit");
            process.WaitForExit(10000);
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
            process.Dispose();
        }
    }
}
