using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;

namespace IpPbx.Shared.WinApiHelper.ProcessCache
{
    /// <summary>Name and user of a process.</summary>
    public class ProcessCacheRecord
    {
        public static readonly ProcessCacheRecord Empty = new ProcessCacheRecord();

        public string ProcessName { get; set; } = string.Empty;

        public string UserName { get; set; } = string.Empty;

        public string UserSid { get; set; } = string.Empty;
    }

    /// <summary>Looks processes up by id; null for a process that is not there.</summary>
    public interface IProcessCache
    {
        ProcessCacheRecord this[int pid] { get; }
    }

    /// <summary>
    /// Reads a process's name (the program it runs: its command line's first argument, without the
    /// folder) and user from /proc once and keeps them while that process lives (a record is dropped
    /// when a later process reuses the id).
    /// </summary>
    public class ProcessCache : IProcessCache
    {
        private readonly ConcurrentDictionary<int, Tuple<DateTime, ProcessCacheRecord>> records = new ConcurrentDictionary<int, Tuple<DateTime, ProcessCacheRecord>>();

        public ProcessCacheRecord this[int pid]
        {
            get
            {
                var dir = "/proc/" + pid;
                if (pid <= 0 || !Directory.Exists(dir))
                {
                    return null;
                }

                try
                {
                    var started = Directory.GetCreationTimeUtc(dir);
                    if (records.TryGetValue(pid, out var cached) && cached.Item1 == started)
                    {
                        return cached.Item2;
                    }

                    var sid = UserMethods.GetUnixUserSid(dir);
                    var record = new ProcessCacheRecord
                    {
                        ProcessName = Path.GetFileName(File.ReadAllText(Path.Combine(dir, "cmdline")).Split('\0')[0]),
                        UserSid = sid,
                        UserName = sid == UserMethods.GetCurrentUserSid() ? Environment.UserName : string.Empty,
                    };
                    records[pid] = Tuple.Create(started, record);
                    return record;
                }
                catch (IOException)
                {
                    return null;
                }
            }
        }
    }
}
