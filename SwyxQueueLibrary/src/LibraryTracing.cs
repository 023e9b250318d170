/*
 * Holds one process-wide SmartInspect logger with a "Library" session and keeps its output in step
 * with registry settings. Instance creates the object on first use under a lock. The constructor
 * configures it once through InitTracing, then starts a two-second timer that calls InitTracing
 * again. Each pass reads three flags from HKLM and reconfigures only when one differs from the
 * last applied set, and failures go to the global SiAuto logger and the Windows event log.
 */
using System;
using System.Collections.Generic;

using Gurock;
using Gurock.SmartInspect;

using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Timers;

namespace SwyxQueueLibrary
{
	public class LibraryTracing
	{
		#region Singleton Implementation
		private static LibraryTracing instance;
		public static LibraryTracing Instance 
		{
			get 
			{
				// Entry and exit are traced on the global SiAuto.Main session, which exists before
				// this instance does.
				SiAuto.Main.EnterMethod("QueueLibrary::LibraryTracing:Instance");
				// The null check sits inside the lock, so concurrent first callers create only one
				// instance.
				lock (SyncRoot) 
				{
					if (instance == null)
						instance = new LibraryTracing();
				}
				SiAuto.Main.LeaveMethod("QueueLibrary::LibraryTracing:Instance");
				return instance;
			}
		}
		#endregion
		#region Trace Init
		private readonly SmartInspect LibraryInspector;
		/// <summary>
		/// Callers log through this public session, and what it emits follows LibraryInspector's
		/// Connections and Enabled settings.
		/// </summary>
		public Session LibrarySession;

		private readonly System.Timers.Timer TracingTimer;

		private string TracingLibrary = "";
		private string TracingPipe = "";
		private string TracingFile = "";

		private LibraryTracing()
		{
			LibraryInspector = new SmartInspect("valdaNo Call Queue Controller for SwyxWare");
            LibrarySession = LibraryInspector.AddSession("Library");

			InitTracing();

            TracingTimer = new System.Timers.Timer();
            TracingTimer.Interval = 2000;
            TracingTimer.Elapsed += new ElapsedEventHandler(TracingTimer_Timer);
            
            if (TracingTimer != null)
            	TracingTimer.Start();
		}

		/// <summary>
		/// Stopping first keeps a slow InitTracing pass from overlapping the next Elapsed event,
		/// which is raised on a thread-pool thread.
		/// </summary>
		private void TracingTimer_Timer(object sender, System.Timers.ElapsedEventArgs e)
        {
            TracingTimer.Stop();
            InitTracing();
            TracingTimer.Start();
        }

		private void InitTracing()
		{			
			// These defaults apply when the key or a value is missing: library tracing on, pipe
			// off, file on.
			string traceLibrary = "1";
			string tracePipe = "0";
			string traceFile = "1";
			try
			{
				RegistryKey regkey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\valdaNo\\Call Queue Controller for SwyxWare\\Tracing");
				if (regkey != null)
				{
                    traceLibrary = regkey.GetValue("QueueLibrary", "1").ToString();
                    tracePipe = regkey.GetValue("LogPipe", "0").ToString();
					traceFile = regkey.GetValue("LogFile", "1").ToString();
				}

                if ((traceLibrary != TracingLibrary) || (tracePipe != TracingPipe) || (traceFile != TracingFile))
                {
                	// The flags are stored before Connections is set, so if setting it throws,
                	// later polls with the same registry values see no change and do not retry.
                	TracingLibrary = traceLibrary;
                	TracingPipe = tracePipe;
                	TracingFile = traceFile;
                	
                	if (TracingLibrary == "1")
                	{
                		// Only these "1"/"0" pairs pick a target; with both flags "0", no branch
                		// matches, Connections keeps its previous value and the logger is still
                		// enabled.
                		if ((TracingPipe == "1") && (TracingFile == "0"))
                		{
                			this.LibraryInspector.Connections = "pipe(reconnect=\"true\")";
                		}
                		else if ((TracingPipe == "0") && (TracingFile == "1"))
                		{
                			// The trace file goes into a Traces folder beside the executing
                			// assembly.
                			this.LibraryInspector.Connections = "file(filename=" + new System.IO.FileInfo(Assembly.GetExecutingAssembly().Location).Directory.FullName + "\\Traces\\SwyxQueueLibrary.sil, maxparts=\"10\", maxsize=\"20480\")";
                		} 
                		else if ((TracingPipe == "1") && (TracingFile == "1"))
                		{
                			this.LibraryInspector.Connections = "file(filename=" + new System.IO.FileInfo(Assembly.GetExecutingAssembly().Location).Directory.FullName + "\\Traces\\SwyxQueueLibrary.sil, maxparts=\"10\", maxsize=\"20480\")" + ", pipe(reconnect=\"true\")";
                		}
                		
                		this.LibraryInspector.DefaultLevel = Level.Debug;
                		this.LibraryInspector.Level = Level.Debug;
                		
                		this.LibraryInspector.Enabled = true;
                	}
                	else
                	{
                		this.LibraryInspector.Enabled = false;
                	}
	            }
			}
            catch (Exception Ex)
            {
			    SiAuto.Si.Connections = "pipe(reconnect=\"true\")";
			    
                SiAuto.Main.LogException("QueueLibrary::LibraryTracing:Constructor", Ex);
                EventLog.WriteEntry("valdaNo Call Queue Controller for SwyxWare", Ex.ToString(), EventLogEntryType.Error);
            }
		}
		#endregion
		#region SyncRoot Implementation
        private static readonly object SyncRoot = new object();
		#endregion
	}
}
