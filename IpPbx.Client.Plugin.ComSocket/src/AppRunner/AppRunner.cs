/*
 * Keeps a list of programs running. A timer checks them at once and then every CheckInterval, and
 * starts any program that was never started or whose process has exited. One lock guards both the
 * list and the map of started processes, so AddApps and overlapping timer ticks do not interfere
 * with each other.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using NLog;

namespace AppRunner
{
    /// <summary>A program to keep running, with its command line.</summary>
    public class AppWithArgs
    {
        public string FileName { get; set; }

        public string Arguments { get; set; }
    }

    public interface IAppRunner
    {
        void AddApps(IEnumerable<AppWithArgs> apps);

        void StartMonitoring();
    }

    /// <summary>
    /// Starts the added programs and starts each again when it has ended, until disposed. A program
    /// whose file is missing is skipped.
    /// </summary>
    public class AppRunner : IAppRunner, IDisposable
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private readonly List<AppWithArgs> apps = new List<AppWithArgs>();
        private readonly Dictionary<AppWithArgs, Process> running = new Dictionary<AppWithArgs, Process>();
        private Timer timer;

        public TimeSpan CheckInterval { get; set; } = TimeSpan.FromSeconds(10);

        public void AddApps(IEnumerable<AppWithArgs> newApps)
        {
            lock (apps)
            {
                // Entries without a file name are dropped here, so every listed program has one.
                apps.AddRange(newApps.Where(a => a != null && !string.IsNullOrEmpty(a.FileName)));
            }
        }

        public void StartMonitoring()
        {
            // Only the first call creates the timer; changing CheckInterval later does not affect
            // it.
            timer = timer ?? new Timer(_ => KeepRunning(), null, TimeSpan.Zero, CheckInterval);
        }

        private void KeepRunning()
        {
            lock (apps)
            {
                // Processes are keyed by instance, so two entries that look equal each get their
                // own process.
                foreach (var app in apps.Where(a => !running.TryGetValue(a, out var p) || p.HasExited))
                {
                    if (!File.Exists(app.FileName))
                    {
                        Log.Debug($"AppRunner: {app.FileName} not found");
                        // The program is skipped, not removed: it is checked again on each tick
                        // and logged each time.
                        continue;
                    }

                    try
                    {
                        running[app] = Process.Start(new ProcessStartInfo(app.FileName, app.Arguments ?? string.Empty) { UseShellExecute = false });
                    }
                    catch (Exception ex)
                    {
                        // No process is recorded, so the start is tried again on the next tick.
                        Log.Error(ex, $"AppRunner: {app.FileName} did not start");
                    }
                }
            }
        }

        public void Dispose()
        {
            // Stops only the checks; processes already started keep running.
            timer?.Dispose();
            timer = null;
        }
    }
}
