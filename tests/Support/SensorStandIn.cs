/*
 * Starts stubs/sensor/sensor.py with python3 on Port plus the given options. It blocks until the
 * script prints a line starting with "ready", so a test continues only once the port is served.
 * Dispose stops the process.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace ProjektXPCSoftware.Tests
{
    /// <summary>
    /// Runs stubs/sensor/sensor.py with the given options until it is disposed.
    /// </summary>
    public sealed class SensorStandIn : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        private readonly Process process;

        public SensorStandIn(params string[] options)
        {
            string script = Path.Combine(Root, "stubs", "sensor", "sensor.py");
            process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" --port " + Port + " " + string.Join(" ", options))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // ReadLine blocks until the first output line; null means the process ended without
            // printing anything.
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("ready"))
                throw new InvalidOperationException("sensor stand-in did not start");
        }

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Walks up from the build output directory until an ancestor contains
                // stubs/sensor/sensor.py. TrimEnd('/') makes GetDirectoryName return the parent
                // rather than the same directory without its trailing slash.
                while (!File.Exists(Path.Combine(dir, "stubs", "sensor", "sensor.py")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        public void Dispose()
        {
            // A process that has already exited needs no kill.
            if (process.HasExited) return;
            // kill without a signal option sends SIGTERM; the wait below gives the script up to
            // five seconds to end.
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(5000);
        }
    }
}
