/*
 * Starts stubs/dome.py under python3 with a fresh temporary path and any options, and returns once
 * the script prints its first line. RunUntil pumps a Dome for a test, and Dispose kills the
 * process and deletes the path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace LanreTra.Tests
{
    // Runs stubs/dome.py on a temporary path for one test.
    internal sealed class StandInDome : IDisposable
    {
        private Process _process;

        public StandInDome(string options = "")
        {
            // The "N" format gives 32 hex digits without hyphens, so each instance gets its own
            // path.
            Port = Path.Combine(Path.GetTempPath(), "dome-" + Guid.NewGuid().ToString("N"));
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/dome.py");
            var startInfo = new ProcessStartInfo("python3", script + " " + Port + " " + options);
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            _process = Process.Start(startInfo);
            _process.StandardOutput.ReadLine();
        }

        public string Port { get; private set; }

        // Calls Communicate every 100 ms, as MainForm's timer does, until done() or the time runs out.
        public static bool RunUntil(Dome dome, Func<bool> done, double seconds)
        {
            var timer = Stopwatch.StartNew();
            // Time is checked before each pass, so 0 seconds makes no Communicate call and 0.5
            // seconds makes about five.
            while (timer.Elapsed.TotalSeconds < seconds) {
                dome.Communicate();
                if (done()) { return true; }
                Thread.Sleep(100);
            }
            return false;
        }

        public void Dispose()
        {
            _process.Kill();
            File.Delete(Port);
        }
    }
}
