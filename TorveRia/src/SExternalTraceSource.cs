using System;
using System.Collections.Generic;
using System.Diagnostics ;
using TorroTia.Tracing ;

namespace TorveRia
{
    /// <summary>
    /// Trace facade for outside callers; the default constructor shares one static trace instance,
    /// while GetSource gives one instance per source/type pair.
    /// </summary>
    public class SExternalTraceSource
    {
        private static STraceInfo ms_ExternalDefaultTrace = new STraceInfo(TraceModules.Extern, typeof(STraceInfo)) ;
		private static Dictionary<string, SExternalTraceSource> ms_TraceSwitchMap = new Dictionary<string, SExternalTraceSource>(20) ;
		private static object ms_lock = new object() ;

		private STraceInfo m_Trace ;

		/// <summary>
		/// CTor.
		/// </summary>
		public SExternalTraceSource()
		{
			this.m_Trace = ms_ExternalDefaultTrace ;
		}

		/// <summary>
		/// CTor.
		/// </summary>
		/// <param name="source">Source name.</param>
		/// <param name="type">Type of the source need for namespace registry.</param>
		/// <param name="defaultSwitchValue">Default switch level value if no registry entry is available.</param>
        private SExternalTraceSource(string source, string type, string defaultSwitchValue)
        {
            // The type argument is only part of the cache key in GetSource; it is not used here.
            this.m_Trace = new STraceInfo(new TraceSwitch(source, source, defaultSwitchValue), typeof(SExternalTraceSource), true);
        }

		/// <summary>
		/// Trace an info message.
		/// </summary>
		/// <param name="function">Function name.</param>
		/// <param name="message">Message to trace.</param>
		public void TraceInfo(string function, string message)
		{
			this.m_Trace.TraceInfo(function, message);
		}

		/// <summary>
		/// Trace a verbose message.
		/// </summary>
		/// <param name="function">Function name.</param>
		/// <param name="message">Message to trace.</param>
		public void TraceVerbose(string function, string message)
		{
			this.m_Trace.TraceVerbose(function, message);
		}

		/// <summary>
		/// Trace a warning message.
		/// </summary>
		/// <param name="function">Function name.</param>
		/// <param name="message">Message to trace.</param>
		public void TraceWarning(string function, string message)
		{
			this.m_Trace.TraceWarning(function, message);
		}

		/// <summary>
		/// Trace an error message.
		/// </summary>
		/// <param name="function">Function name.</param>
		/// <param name="message">Message to trace.</param>
		public void TraceError(string function, string message)
		{
			this.m_Trace.TraceError(function, message);
		}

		/// <summary>
		/// Trace a message.
		/// </summary>
		/// <param name="function">Function name.</param>
		/// <param name="message">Message to trace.</param>
		public void Trace(string function, string message)
		{
			this.m_Trace.Trace(function, message);
		}

		/// <summary>
		/// Trace an exception message.
		/// </summary>
		/// <param name="function">Function name.</param>
		/// <param name="ex">Excpetion to trace.</param>
		public void TraceException(string function, Exception ex)
		{
			// The message is always traced as an error; the full exception only when the switch is
			// at verbose level.
			TraceError(function, ex.Message) ;

			if(this.m_Trace.TraceSwitch.TraceVerbose)
			{
				this.m_Trace.TraceException(ex, true) ;
			}
		}

		/// <summary>
		/// Writes a message as unformatted block.
		/// </summary>
		/// <param name="message">Message to write.</param>
		public void WriteBlock(string message)
        {
            TorroTia.Tracing.STrace.WriteBlock(this.m_Trace, TraceLevel.Info, message);
        }

		/// <summary>
		/// Static function to return a source instance based on the given parameters.
		/// </summary>
		/// <param name="source">Source name.</param>
		/// <param name="type">Type of the source need for namespace registry.</param>
		/// <returns>Source instance.</returns>
		public static SExternalTraceSource GetSource(string source, string type)
        {
			// Example: source "Dial", type "Net" gives key "Dial#Net".
			string key = string.Format("{0}#{1}", source, type) ;
			// Lock makes check-then-add atomic, so concurrent callers get the same instance for
			// one key.
			lock(ms_lock)
			{
				if(ms_TraceSwitchMap.ContainsKey(key) == false)
				{
					// "1" is the default switch value used when no other setting applies.
					ms_TraceSwitchMap.Add(key, new SExternalTraceSource(source, type, "1")) ;
				}

				return ms_TraceSwitchMap[key] ;
			}
        }
    }
}
