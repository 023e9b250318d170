/*
 * Runs a second lazily created SmartInspect logger with a "Scripting" session, on the same pattern
 * as the library tracer. It reads the same Tracing registry key and shares its LogPipe and LogFile
 * flags, but uses its own QueueScripting on/off flag and its own trace file. Settings are applied
 * in the constructor and then polled every two seconds by a timer, and a pass changes the logger
 * only when a flag has changed.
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
	public class ScriptingTracing
	{
		#region Singleton Implementation
		private static ScriptingTracing instance;
		public static ScriptingTracing Instance 
		{
			get 
			{
				// Tracing goes to SiAuto.Main because ScriptingSession does not exist until the
				// constructor has run.
				SiAuto.Main.EnterMethod("QueueLibrary::ScriptingTracing:Instance");
				// Creation is checked inside the lock, so parallel first calls still yield a
				// single instance.
				lock (SyncRoot) 
				{
					if (instance == null)
						instance = new ScriptingTracing();
				}
				SiAuto.Main.LeaveMethod("QueueLibrary::ScriptingTracing:Instance");
				return instance;
			}
		}
		#endregion
		#region Trace Init
		private readonly SmartInspect ScriptingInspector;
		/// <summary>
		/// Public field that callers log scripting events through; it emits only while
		/// ScriptingInspector is enabled.
		/// </summary>
		public Session ScriptingSession;

		private readonly System.Timers.Timer TracingTimer;

		private string TracingScripting = "";
		private string TracingPipe = "";
		private string TracingFile = "";

		private ScriptingTracing()
		{
			ScriptingInspector = new SmartInspect("valdaNo Call Queue Controller for SwyxWare");
            ScriptingSession = ScriptingInspector.AddSession("Scripting");

			InitTracing();

            TracingTimer = new System.Timers.Timer();
            TracingTimer.Interval = 2000;
            TracingTimer.Elapsed += new ElapsedEventHandler(TracingTimer_Timer);
            
            if (TracingTimer != null)
            	TracingTimer.Start();
		}

		/// <summary>
		/// Stop and Start bracket the pass, so a registry read slower than the interval cannot run
		/// twice at once.
		/// </summary>
		private void TracingTimer_Timer(object sender, System.Timers.ElapsedEventArgs e)
        {
            TracingTimer.Stop();
            InitTracing();
            TracingTimer.Start();
        }

		private void InitTracing()
		{			
			// When the key or a value is absent, scripting tracing is on and output goes to the
			// file only.
			string traceScripting = "1";
			string tracePipe = "0";
			string traceFile = "1";
			try
			{
				RegistryKey regkey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\valdaNo\\Call Queue Controller for SwyxWare\\Tracing");
				if (regkey != null)
				{
                    // GetValue's "1" covers a missing value, and ToString turns a DWORD 1 into "1"
                    // so it compares equal to a string "1".
                    traceScripting = regkey.GetValue("QueueScripting", "1").ToString();
                    tracePipe = regkey.GetValue("LogPipe", "0").ToString();
					traceFile = regkey.GetValue("LogFile", "1").ToString();
				}

                if ((traceScripting != TracingScripting) || (tracePipe != TracingPipe) || (traceFile != TracingFile))
                {
                	// The new flags are saved before the logger is touched, so a pass that throws
                	// here will not be retried until a registry value changes.
                	TracingScripting = traceScripting;
                	TracingPipe = tracePipe;
                	TracingFile = traceFile;
                	
                	if (TracingScripting == "1")
                	{
                		// Example: LogPipe "1", LogFile "0" gives pipe only; LogPipe "0", LogFile
                		// "0" matches nothing and leaves the old Connections while still enabling.
                		if ((TracingPipe == "1") && (TracingFile == "0"))
                		{
                			this.ScriptingInspector.Connections = "pipe(reconnect=\"true\")";
                		}
                		else if ((TracingPipe == "0") && (TracingFile == "1"))
                		{
                			// The scripting trace goes to its own file in the Traces folder beside
                			// the assembly.
                			this.ScriptingInspector.Connections = "file(filename=" + new System.IO.FileInfo(Assembly.GetExecutingAssembly().Location).Directory.FullName + "\\Traces\\SwyxQueueScripting.sil, maxparts=\"10\", maxsize=\"20480\")";
                		} 
                		else if ((TracingPipe == "1") && (TracingFile == "1"))
                		{
                			this.ScriptingInspector.Connections = "file(filename=" + new System.IO.FileInfo(Assembly.GetExecutingAssembly().Location).Directory.FullName + "\\Traces\\SwyxQueueScripting.sil, maxparts=\"10\", maxsize=\"20480\")" + ", pipe(reconnect=\"true\")";
                		}
                		
                		this.ScriptingInspector.DefaultLevel = Level.Debug;
                		this.ScriptingInspector.Level = Level.Debug;
                		
                		this.ScriptingInspector.Enabled = true;
                	}
                	else
                	{
                		this.ScriptingInspector.Enabled = false;
                	}
	            }
			}
            catch (Exception Ex)
            {
			    // Any failure, including a registry access error, points the global SiAuto logger
			    // at a pipe and writes the exception there and to the Windows event log.
			    SiAuto.Si.Connections = "pipe(reconnect=\"true\")";
			    
                SiAuto.Main.LogException("QueueLibrary::ScriptingTracing:Constructor", Ex);
                EventLog.WriteEntry("valdaNo Call Queue Controller for SwyxWare", Ex.ToString(), EventLogEntryType.Error);
            }
		}
		#endregion
		#region SyncRoot Implementation
        private static readonly object SyncRoot = new object();
		#endregion
	}
}
