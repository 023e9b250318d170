// Stand-in for the Gurock SmartInspect logging library, which no registry serves: only the members
// that the parts call. Log entries go as text lines to the files named by "file(filename=...)" in
// the Connections string; other protocols (such as the viewer's pipe) have no receiver here and are
// left out.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;

namespace Gurock.SmartInspect
{
    public enum Level { Debug, Verbose, Message, Warning, Error, Fatal, Control }

    public class SmartInspect
    {
        private static readonly Regex FileName = new Regex("file\\(filename=\"?([^,\")]+)");
        private readonly object sync = new object();
        private string connections = "";
        private List<string> files = new List<string>();

        public SmartInspect(string appName)
        {
            AppName = appName;
            Level = Level.Debug;
            DefaultLevel = Level.Message;
        }

        public string AppName { get; private set; }

        public Level Level { get; set; }

        public Level DefaultLevel { get; set; }

        public bool Enabled { get; set; }

        /// <summary>Connection string such as file(filename=..., maxparts="10"), pipe(...).</summary>
        public string Connections
        {
            get { return connections; }
            set
            {
                List<string> found = new List<string>();
                // Only the filename option is read: options such as maxparts, which SmartInspect's
                // file protocol uses for rotating log files, have no effect in this stub.
                foreach (Match m in FileName.Matches(value ?? ""))
                {
                    string path = m.Groups[1].Value.Trim();
                    if (Path.DirectorySeparatorChar == '/')
                        path = path.Replace('\\', '/');
                    found.Add(path);
                }
                lock (sync)
                {
                    connections = value;
                    files = found;
                }
            }
        }

        public Session AddSession(string sessionName)
        {
            return new Session(this, sessionName);
        }

        internal void Write(Session session, Level level, string title)
        {
            if (!Enabled || level < Level)
                return;
            // SmartInspect's file protocol writes its binary log format by default; this stub
            // instead appends one tab-separated text line per entry (time, app name, session,
            // level, colour name, title) to every file named in Connections.
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + AppName + "\t" + session.Name + "\t" + level + "\t" + session.Color.Name + "\t" + title + Environment.NewLine;
            lock (sync)
            {
                foreach (string file in files)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                    File.AppendAllText(file, line);
                }
            }
        }
    }

    public class Session
    {
        private readonly SmartInspect parent;

        internal Session(SmartInspect parent, string name)
        {
            this.parent = parent;
            Name = name;
            Color = Color.Transparent;
        }

        public string Name { get; private set; }

        public Color Color { get; set; }

        public void LogDebug(string title) { parent.Write(this, Level.Debug, title); }

        public void EnterMethod(string methodName) { parent.Write(this, parent.DefaultLevel, "Enter: " + methodName); }

        public void LeaveMethod(string methodName) { parent.Write(this, parent.DefaultLevel, "Leave: " + methodName); }

        public void LogException(string title, Exception e) { parent.Write(this, Level.Error, title + ": " + e); }
    }

    /// <summary>The shared default inspector and its main session; disabled until enabled.</summary>
    public static class SiAuto
    {
        public static readonly SmartInspect Si = new SmartInspect("Auto");

        public static readonly Session Main = Si.AddSession("Main");
    }
}
