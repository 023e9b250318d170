using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace IpPbx.Shared.WinApiHelper
{
    /// <summary>
    /// Who owns a local TCP port and which user the host runs as. On Linux both come from /proc; a
    /// Unix user is given the SID form S-1-22-1-uid.
    /// </summary>
    public static class UserMethods
    {
        public const string UnixUserSidPrefix = "S-1-22-1-";

        /// <summary>The id of the process whose TCP socket has this local port on the loopback, or 0.</summary>
        public static int GetOwningPidForLocalhostPort(int port)
        {
            var inodes = new[] { "/proc/net/tcp", "/proc/net/tcp6" }.Where(File.Exists)
                .SelectMany(file => File.ReadLines(file).Skip(1))
                .Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(f => f.Length > 9 && Convert.ToInt32(f[1].Substring(f[1].IndexOf(':') + 1), 16) == port)
                .Select(f => "socket:[" + f[9] + "]").ToList();
            if (inodes.Count == 0)
            {
                return 0;
            }

            foreach (var dir in Directory.GetDirectories("/proc"))
            {
                if (!int.TryParse(Path.GetFileName(dir), out var pid))
                {
                    continue;
                }

                try
                {
                    if (Directory.GetFiles(Path.Combine(dir, "fd")).Any(fd => inodes.Contains(ReadLink(fd))))
                    {
                        return pid;
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    // the process ended or is not ours to read
                }
            }

            return 0;
        }

        /// <summary>The SID of the user the host process runs as.</summary>
        public static string GetCurrentUserSid()
        {
            try
            {
                return WindowsIdentity.GetCurrent().User?.Value;
            }
            catch (NotImplementedException)
            {
                return GetUnixUserSid("/proc/self");
            }
        }

        /// <summary>S-1-22-1-uid of the real user of /proc/pid, or null.</summary>
        public static string GetUnixUserSid(string procDir)
        {
            var uid = File.ReadLines(Path.Combine(procDir, "status")).FirstOrDefault(l => l.StartsWith("Uid:"))
                ?.Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries)[1];
            return uid == null ? null : UnixUserSidPrefix + uid;
        }

        private static string ReadLink(string path)
        {
            var buffer = new byte[256];
            var length = readlink(path, buffer, (IntPtr)buffer.Length).ToInt64();
            return length > 0 ? System.Text.Encoding.UTF8.GetString(buffer, 0, (int)length) : string.Empty;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr readlink(string path, byte[] buffer, IntPtr size);
    }
}
