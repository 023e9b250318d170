/*
 * Writes trace output to files managed by RollingFile and starts a new file each night shortly
 * after midnight. Listeners built with the single-string constructor share one RollingFile, and
 * its writer, for each initialization string, through a static dictionary guarded by m_Mutex. The
 * six-argument constructor gives the listener its own RollingFile instead. A one-shot timer calls
 * NewTracefile, which switches the file, checks free disk space and re-arms the timer, so the
 * nightly cycle keeps going only while each run reaches StartNewFileTimer. TraceEvent formats each
 * event into a timestamped line and sends it through WriteLine, where lines tagged "Alws" during
 * the first minute are collected into a shared header list.
 */
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Timers;
using System;
using System.Globalization;

namespace FenreZo
{
    public class RollingFileTraceListener : TextWriterTraceListener
    {
        /// <summary>
        /// Keyed by the initialization string, so every listener created with the same string
        /// through the single-string constructor writes through the same RollingFile; nothing in
        /// this class removes entries.
        /// </summary>
        private static Dictionary<string, RollingFile> ms_rollingFileList = new Dictionary<string, RollingFile>();
        /// <summary>
        /// Guards ms_rollingFileList and serializes NewTracefile calls on a RollingFile that
        /// several listeners and their timers may share.
        /// </summary>
        private static object m_Mutex = new object();
        private static DateTime ms_CurrentFileDate = DateTime.Now;
        /// <summary>
        /// Set once when the type is first initialized; AddHeaderLine compares against it, so
        /// header lines are only collected during the first minute after that.
        /// </summary>
        private static DateTime ms_CreationDate = DateTime.Now;
        /// <summary>
        /// Shared by all instances of this listener and capped at 20 entries by AddHeaderLine.
        /// </summary>
        private static List<string> ms_HeaderLines = new List<string>(20);

        /// <summary>
        /// Either the shared entry from ms_rollingFileList or a private instance from the
        /// six-argument constructor; it supplies the Writer and receives the rollover and flush
        /// calls.
        /// </summary>
        private RollingFile m_rollingFile;

        private int m_MaxFileCount;
        /// <summary>
        /// Passed to RollingFile.Flush on every flush.
        /// </summary>
        private long m_MaxFileSize;
        /// <summary>
        /// Free bytes that must remain on the trace drive; at or below this value, checkFreeSpace
        /// replaces all trace listeners with a console listener.
        /// </summary>
        private long m_MinFreeSize;

        /// <summary>
        /// Because AutoReset is set to false, the timer fires once per arming, and each
        /// NewTracefile call re-arms it.
        /// </summary>
        private readonly Timer _newFileTimer = new Timer();

        public RollingFileTraceListener(string initializationData)
        {
            m_MinFreeSize = 50 * 1024 * 1024 * 2;       // 100Mb default
            m_MaxFileSize = 10 * 1024 * 1024 * 2;       // 20Mb default
            // The lock makes the check-then-add atomic, so two listeners constructed at the same
            // time with the same string cannot both add an entry.
            lock (m_Mutex)
            {
                if (!ms_rollingFileList.ContainsKey(initializationData))
                {
                    ms_rollingFileList.Add(initializationData, new RollingFile(this, initializationData));
                }
                m_rollingFile = ms_rollingFileList[initializationData];
            }
            // Takes the shared RollingFile's current writer; on this path m_MaxFileCount keeps its
            // default of zero.
            Writer = m_rollingFile.Writer;
            _newFileTimer.Elapsed += NewFileTimer_Elapsed;
            StartNewFileTimer();
        }

        internal void StartNewFileTimer()
        {
            _newFileTimer.Stop();

            _newFileTimer.AutoReset = false;

            //  Rollover at 00:30
            DateTime nextRoll = DateTime.Now.AddDays(1);
            // Targets 00:30 on tomorrow's date: at 14:00 the interval is 10.5 hours (37,800,000
            // ms), while at 00:10 it is 24 hours 20 minutes, because today's 00:30 is never
            // chosen.
            TimeSpan when = new DateTime(nextRoll.Year, nextRoll.Month, nextRoll.Day, 0, 30, 0) - DateTime.Now;
            if (when == TimeSpan.Zero)
            {
                // The Interval setter rejects zero, so an exactly zero gap falls back to one full
                // day.
                _newFileTimer.Interval = TimeSpan.FromDays(1).TotalMilliseconds;

            }
            else
            {
                _newFileTimer.Interval = when.TotalMilliseconds;
            }
            _newFileTimer.Start();
        }

        private void NewFileTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Without a SynchronizingObject, the timer raises this on a thread-pool thread, so the
            // rollover runs alongside ordinary trace writes.
            NewTracefile();
        }

        public void NewTracefile()
        {
            // Only the file switch is locked; the marker write, the free-space check and the
            // re-arming all happen outside the lock.
            lock (m_Mutex)
            {
                m_rollingFile.NewTracefile();
            }

            try
            {
                // Writing the marker also tests the new writer; a throw here means it cannot
                // accept output, which leads to the close-and-refresh path below.
                Writer.WriteLine("New File generated:");
            }
            catch (Exception ex)
            {
                System.Diagnostics.EventLog.WriteEntry("IpPbxCDS", "NewTracefile failed with '" + ex.Message + "'", System.Diagnostics.EventLogEntryType.Error);

                //Writer did not accept a message, probably closed, so remove listener and try reinitialize tracing
                Close(); 
                Trace.Listeners.Remove(this);
                Reinitialize(); 
            }
            // In this class, free space is only checked here, after a rollover, and not on each
            // write.
            checkFreeSpace();

            // Re-arms the one-shot timer for the next 00:30, and this runs even after the failure
            // path above.
            StartNewFileTimer();
        }


        /// <summary>
        /// Static, so it can be called without a listener instance; failures are written to the
        /// event log and never thrown.
        /// </summary>
        public static void Reinitialize()
        {
            try
            {
                Trace.Refresh(); // Reinitialize tracing
            }
            catch (Exception ex)
            {
                System.Diagnostics.EventLog.WriteEntry("IpPbxCDS", "Reinitialize Tracing failed with '" + ex.Message + "'", System.Diagnostics.EventLogEntryType.Error);
            }
        }


        public RollingFileTraceListener(string filePath, string fileName, string fileExt, int FileCount, long MaxFileSize, long MinFreeSize)
        {
            try
            {
                // This RollingFile is not added to ms_rollingFileList, so no other listener shares
                // it.
                m_rollingFile = new RollingFile(this, filePath, fileName, fileExt);

                m_MaxFileCount = FileCount;
                m_MaxFileSize = MaxFileSize;
             
                m_MinFreeSize = MinFreeSize;

                FileInfo fi = m_rollingFile.GetCurrentFileInfo();

                // The directory must exist before setFile opens the trace file inside it.
                if (!fi.Directory.Exists)
                {
                    fi.Directory.Create();
                }
                
                Writer = m_rollingFile.setFile();
                _newFileTimer.Elapsed += NewFileTimer_Elapsed;
                StartNewFileTimer();
            }
            catch (Exception ex)
            {
                // Any failure above is logged and swallowed, so the object is still built, with
                // only those of Writer and the timer that were set before the throw.
                System.Diagnostics.EventLog.WriteEntry("CDSClient", ex.Message + "\n" + ex.StackTrace);

            }
        }

        public override void Close()
        {
            // The base class closes Writer, which for the shared constructor is the same writer
            // object other listeners with that key were given.
            base.Close();

            if (_newFileTimer == null)
                return;

            _newFileTimer.Stop();
            // Stopping and unhooking the timer keeps it from calling NewTracefile once the
            // listener is closed.
            _newFileTimer.Elapsed -= NewFileTimer_Elapsed;
            _newFileTimer.Dispose();
        }

        public FileInfo CurrentFile
        {
            get
            {
                return m_rollingFile.CurrentFile;
            }
        }

        public override void Flush()
        {
            try
            {
                base.Flush();
                // Hands the size limit to RollingFile after the base class has flushed the writer;
                // an exception from either call is swallowed.
                m_rollingFile.Flush(m_MaxFileSize);
            }
            catch
            {
                // By design: no action if errors
            }
        }

        // Add a line to the tracefile that should be included in a one-minute tracefile summary e.g. a config checksum
        private void AddHeaderLine(string message)
        {
            // All three nested conditions must hold: the time is within one minute of
            // ms_CreationDate, the text contains the "Alws" tag that TraceLevelText produces, and
            // fewer than 20 lines are stored.
            if (ms_CreationDate.Add(new TimeSpan(0, 1, 0)) > DateTime.Now)
                if (message.Contains("Alws"))
                    if (ms_HeaderLines.Count < 20)
                        ms_HeaderLines.Add(message);
        }

        public override void Write(string message)
        {
            // Every Write and WriteLine overload passes string content to AddHeaderLine before
            // writing normally; non-string objects skip the header check.
            AddHeaderLine(message);

            base.Write(message);
        }

        public override void Write(object o)
        {
            if (o is string)
                AddHeaderLine((string)o);
            
            base.Write(o);
        }

        public override void Write(object o, string category)
        {
            if (o is string)
                AddHeaderLine((string)o);
            
            base.Write(o, category);
        }
        
        public override void WriteLine(object o)
        {
            if (o is string)
                AddHeaderLine((string)o);
            
            base.WriteLine(o);
        }

        public override void WriteLine(object o, string category)
        {
            if (o is string)
                AddHeaderLine((string)o);

            base.WriteLine(o, category);
        }

        public override void Write(string message, string category)
        {
            AddHeaderLine(message);

            base.Write(message, category);
        }

        public override void WriteLine(string message)
        {
            AddHeaderLine(message);
            
            base.WriteLine(message);
        }

        private static string TraceLevelText(TraceLevel level)
        {
            // Maps TraceLevel values to the four-character tags used in the line format, with Off
            // shown as "Alws".
            switch (level)
            {
            case TraceLevel.Error:
                return "*Err";
            case TraceLevel.Warning:
                return "Warn";
            case TraceLevel.Info:
                return "Info";
            case TraceLevel.Verbose:
                return "Verb";
            case TraceLevel.Off:
                return "Alws";
            default:
                return level.ToString();
            }
        }

        private static string TraceLevelText(TraceEventType eventType)
        {
            // Flags are tested from most to least severe and the first match wins; other event
            // types such as Start (256) or Stop (512) match none and fall through to "Alws", which
            // AddHeaderLine picks up.
            if (eventType.HasFlag(TraceEventType.Critical))
                return "Crit";

            if (eventType.HasFlag(TraceEventType.Error))
                return "*Err";

            if (eventType.HasFlag(TraceEventType.Warning))
                return "Warn";

            if (eventType.HasFlag(TraceEventType.Information))
                return "Info";

            if (eventType.HasFlag(TraceEventType.Verbose))
                return "Verb";

            return "Alws";
        }


        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args)
        {
            // The filter gets null for the data arguments, because this overload carries no data
            // object.
            if (Filter == null || Filter.ShouldTrace(eventCache, source, eventType, id, format, args, null, null))
            {
                if (args != null)
                {
                    // Gives day, time with milliseconds, thread id as text, level tag, source,
                    // then message, e.g. "07 14:05:09.042 12 Warn MySource disk low"; placeholder
                    // 5 (source) comes before 4 (message).
                    WriteLine(string.Format(CultureInfo.InvariantCulture, "{0}.{1:D3} {2:000} {3} {5} {4}",
                        eventCache.DateTime.ToLocalTime().ToString("dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo),
                        eventCache.DateTime.Millisecond,
                        eventCache.ThreadId,
                        TraceLevelText(eventType),
                        string.Format(CultureInfo.InvariantCulture, format, args),
                        source));
                }
                else
                {
                    // With no args, the format text is written unchanged, so any braces in it are
                    // not treated as placeholders.
                    WriteLine(string.Format(CultureInfo.InvariantCulture, "{0}.{1:D3} {2:000} {3} {5} {4}",
                        eventCache.DateTime.ToLocalTime().ToString("dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo),
                        eventCache.DateTime.Millisecond,
                        eventCache.ThreadId,
                        TraceLevelText(eventType),
                        format,
                        source));
                }
            }
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
        {
            // Passes null args, so a plain message always takes the no-format branch above.
            TraceEvent(eventCache, source, eventType, id, message, null);
        }

        public void checkFreeSpace()
        {
            try
            {
                // Checks the drive that holds the current trace file, found from the root of that
                // file's directory.
                DriveInfo drive = new DriveInfo(m_rollingFile.currentFileInfo.Directory.Root.FullName);

                // The limit is inclusive: with the default of 104,857,600 bytes, a drive with
                // exactly that much free space already stops tracing.
                if (m_MinFreeSize >= drive.AvailableFreeSpace)
                {
                    // Written before the clear, so the existing listeners, file listeners
                    // included, still record why tracing stopped.
                    Trace.WriteLine("Tracing stopped becauce of available free disk space is less than configured value.");
                    // Close and remove all listeners except console listener to avoid writing into dir having no free disk space
                    Trace.Listeners.Clear();
                    // Trace.Listeners is process-wide, so after this every caller that traces
                    // through Trace writes only to the console.
                    Trace.Listeners.Add(new ConsoleTraceListener());
                }
            }
            catch (Exception ex)
            {
                // The error goes back through Trace, so it reaches whichever listeners are
                // registered at that moment.
                Trace.TraceError(ex.Message);
            }
        }

        /// <summary>
        /// Inner tracing only - do not use!
        /// </summary>
        /// <param name="writer"></param>
        public void SetWriter(TextWriter writer)
        {
            // Only the base Writer changes; m_rollingFile and the timer are left as they were.
            Writer = writer;
        }
    }// END CLASS DEFINITION RollingFileTraceListener
    
}
