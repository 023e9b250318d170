/*
 * Reports changes to one registry key by polling it rather than waiting for a registry
 * notification. Start takes a first snapshot on the caller's thread, then a background thread
 * takes a fresh one after each wait and compares it with the last. Any difference raises
 * ChangedEventHandler. An exception raises ErrorEventHandler with Stop set. Stop signals the
 * shared event and waits for the thread to end.
 */
using System;
using System.Linq;
using System.Threading;
using Microsoft.Win32;

namespace OutlookAccessLib
{
    /// <summary>What changes of a registry key are reported (the REG_NOTIFY_CHANGE_* flags).</summary>
    [Flags]
    public enum RegNotifyChange : uint
    {
        NAME = 0x0001,
        ATTRIBUTES = 0x0002,
        LAST_SET = 0x0004,
        SECURITY = 0x0008,
    }

    /// <summary>
    /// Watches a registry key and raises ChangedEventHandler when its values (LAST_SET) or its subkeys (NAME) change. The key
    /// is compared with its last state on a background thread, every PollInterval; an error stops the watch after
    /// ErrorEventHandler unless the handler clears Stop.
    /// </summary>
    public sealed class RegistryChangeMonitor : IDisposable
    {
        private readonly RegistryHive hive;
        private readonly string path;
        private readonly RegNotifyChange filter;
        private readonly ManualResetEvent stopped = new ManualResetEvent(false);
        private Thread thread;

        public RegistryChangeMonitor(RegistryHive hive, string path, RegNotifyChange filter)
        {
            this.hive = hive;
            this.path = path;
            this.filter = filter;
        }

        public event EventHandler<RegistryChangeEventArgs> ChangedEventHandler;

        public event EventHandler<RegistryChangeEventArgs> ErrorEventHandler;

        /// <summary>
        /// Static, so one interval is shared by every monitor; the loop reads it before each wait,
        /// so a change applies from the next poll.
        /// </summary>
        public static TimeSpan PollInterval { get; set; } = TimeSpan.FromMilliseconds(500);

        public bool IsMonitoring => thread != null;

        public void Start()
        {
            if (thread != null)
            {
                return;
            }

            stopped.Reset();
            var last = Snapshot();
            // The first snapshot is taken before the thread exists, so an error opening the key
            // throws from Start, and changes made before Start are never reported.
            thread = new Thread(() => Watch(last)) { IsBackground = true, Name = "RegistryChangeMonitor " + path };
            thread.Start();
        }

        public void Stop()
        {
            var running = thread;
            if (running == null)
            {
                return;
            }

            stopped.Set();
            // A handler may call Stop on the watch thread itself, and joining that thread would
            // never return.
            if (running != Thread.CurrentThread)
            {
                running.Join();
            }

            thread = null;
        }

        public void Dispose()
        {
            Stop();
        }

        private void Watch(string last)
        {
            // WaitOne returns true as soon as Stop sets the event, which ends the loop without
            // waiting out the rest of the interval.
            while (!stopped.WaitOne(PollInterval))
            {
                var args = new RegistryChangeEventArgs(this);
                try
                {
                    var now = Snapshot();
                    if (now == last)
                    {
                        continue;
                    }

                    last = now;
                    ChangedEventHandler?.Invoke(this, args);
                }
                catch (Exception e)
                {
                    // Stop defaults to true here, so the watch ends unless an ErrorEventHandler
                    // clears it.
                    args.Exception = e;
                    args.Stop = true;
                    ErrorEventHandler?.Invoke(this, args);
                }

                if (args.Stop)
                {
                    break;
                }
            }
        }

        /// <summary>The key's state as far as the filter looks at it; empty while the key does not exist.</summary>
        private string Snapshot()
        {
            using (var key = RegistryKey.OpenBaseKey(hive, RegistryView.Default).OpenSubKey(path))
            {
                // A missing key and a key with no values or subkeys both give an empty string, so
                // creating or deleting such a key is not reported.
                return key == null ? string.Empty : Describe(key);
            }
        }

        private string Describe(RegistryKey key)
        {
            var text = string.Empty;
            if ((filter & RegNotifyChange.LAST_SET) != 0)
            {
                // Names are sorted so that enumeration order cannot cause a change. With values
                // A=1 and B=x and subkey S holding C=2, the result is "A=1|B=x\nS:C=2".
                text += string.Join("|", key.GetValueNames().OrderBy(n => n).Select(n => n + "=" + Convert.ToString(key.GetValue(n))));
            }

            foreach (var name in key.GetSubKeyNames().OrderBy(n => n))
            {
                using (var sub = key.OpenSubKey(name))
                {
                    // Without LAST_SET only the subkey names are listed, so "\nS" stays the same
                    // when values inside S change.
                    text += "\n" + name + ((filter & RegNotifyChange.LAST_SET) != 0 && sub != null ? ":" + Describe(sub) : string.Empty);
                }
            }

            return text;
        }
    }
}
