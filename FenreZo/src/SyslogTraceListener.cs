/*
 * Forwards trace output to a syslog server through a SyslogMessageDispatcher built from a
 * SyslogConfiguration. Both constructors record the process name, create the dispatcher when a
 * configuration is available, and report the result to the event log. Without a configuration the
 * dispatcher stays null and all output is dropped. The Write and WriteLine overrides split text
 * into lines and send each line as its own TracingInformation, reusing one that is passed in as
 * data. Close and Dispose release the dispatcher, and every failure is written to the event log
 * instead of being thrown to the caller.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using FenreZo.SyslogTracing;

namespace FenreZo
{
    public class SyslogTraceListener : TraceListenerBase
    {
        /// <summary>
        /// Null when no configuration was found or construction failed; both write paths check for
        /// this before sending.
        /// </summary>
        private readonly SyslogMessageDispatcher _messageDispatcher;
        private readonly string _processName;

        public SyslogTraceListener(string initializationData)
        {
            try
            {
                // Also handed to EventLogHelper, which each newly constructed listener sets again.
                _processName = Process.GetCurrentProcess().ProcessName;
                EventLogHelper.ProcessName = _processName;

                // The initialization string names a configuration section; a missing section, or
                // one of another type, gives null through the as cast.
                var cfg = ConfigurationManager.GetSection(initializationData) as SyslogConfiguration;
                if(cfg != null)
                {
                    // The factory receives the whole configuration, while the reconnect interval
                    // is also passed to the dispatcher directly.
                    _messageDispatcher = new SyslogMessageDispatcher(new SyslogMessageSenderFactory(cfg), cfg.ReconnectInterval);
                    EventLogHelper.WriteToEventLog(string.Format("SyslogTraceListener - initialized, {0}", cfg));
                }
                else
                    EventLogHelper.WriteToEventLog("SyslogTraceListener - no Syslog configuration found");

            }
            catch (Exception ex)
            {
                EventLogHelper.WriteToEventLog("Failed to create SyslogTraceListener: " + ex.Message + "\n" + ex.StackTrace, EventLogEntryType.Warning);
            }
        }

        /// <summary>
        /// Same setup as the constructor above, for a configuration object built in code instead of
        /// read from the config file.
        /// </summary>
        public SyslogTraceListener(SyslogConfiguration cfg)
        {
            try
            {
                _processName = Process.GetCurrentProcess().ProcessName;
                EventLogHelper.ProcessName = _processName;

                if (cfg != null)
                {
                    _messageDispatcher = new SyslogMessageDispatcher(new SyslogMessageSenderFactory(cfg), cfg.ReconnectInterval);
                    EventLogHelper.WriteToEventLog(string.Format("SyslogTraceListener - initialized, {0}", cfg));
                }
                else
                    EventLogHelper.WriteToEventLog("SyslogTraceListener - no Syslog configuration found");

            }
            catch (Exception ex)
            {
                EventLogHelper.WriteToEventLog("Failed to create SyslogTraceListener: " + ex.Message + "\n" + ex.StackTrace, EventLogEntryType.Warning);
            }
        }

        protected override void Write(string category, string message, object data)
        {
            try
            {
                if (_messageDispatcher == null)
                {
                    // for some reason when using .NET remoting the Close method of the parent class is not called
                    // and the instance of the _messageDispatcher is kept as null, so I have added this IF to
                    // let GC call the dispose method of the parent class
                    return;
                }

                // Splitting on both separators and dropping empty entries turns "a\r\n\r\nb" into
                // two messages, "a" and "b"; an empty or newline-only message sends nothing.
                string[] delimiters = { "\n", "\r\n" };

                if (!((data is TracingInformation tracingInformation)))
                {
                    var lines = message.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var line in lines)
                    {
                        // Each line is stamped with the current UTC time and the base class's
                        // EmptyRequestId.
                        var singleMessage = new TracingInformation
                        {
                            TracingMessage = line,
                            Date = DateTime.UtcNow,
                            ProcessId = _processName,
                            RequestId = EmptyRequestId
                        };

                        _messageDispatcher.SendMessage(singleMessage);
                    }
                }
                else
                {
                    // when message is passed from remote listener, no need to prepare TracingInformation (to id as load will be prepared on remote site)
                    var lines = tracingInformation.TracingMessage.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var line in lines)
                    {
                        // The same object is sent once per line with its TracingMessage
                        // overwritten, so after the loop it holds the last line.
                        tracingInformation.TracingMessage = line;
                        _messageDispatcher.SendMessage(tracingInformation);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogHelper.WriteToEventLog("SyslogTraceListener.Write failed: " + ex.Message + "\n" + ex.StackTrace, EventLogEntryType.Warning);
            }
        }

        /// <summary>
        /// Behaves the same as Write: no newline is added, because each line already goes out as a
        /// separate message.
        /// </summary>
        protected override void WriteLine(string category, string message, object data)
        {
            try
            {
                if (_messageDispatcher != null)
                {
                    // for some reason when using .NET remoting the Close method of the parent class is not called
                    // and the instance of the _messageDispatcher is kept as null, so I have added this IF to
                    // let GC call the dispose method of the parent class

                    string[] delimiters = { "\n", "\r\n" };

                    if (!((data is TracingInformation tracingInformation)))
                    {
                        var lines = message.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                        foreach (var line in lines)
                        {
                            var singleMessage = new TracingInformation
                            {
                                TracingMessage = line,
                                Date = DateTime.UtcNow,
                                ProcessId = _processName,
                                RequestId = EmptyRequestId
                            };

                            _messageDispatcher.SendMessage(singleMessage);
                        }
                    }
                    else
                    {
                        // when message is passed from remote listener, no need to prepare TracingInformation (to id as load will be prepared on remote site)
                        var lines = tracingInformation.TracingMessage.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                        foreach (var line in lines)
                        {
                            tracingInformation.TracingMessage = line;
                            _messageDispatcher.SendMessage(tracingInformation);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogHelper.WriteToEventLog("SyslogTraceListener.Write failed: " + ex.Message + "\n" + ex.StackTrace, EventLogEntryType.Warning);
            }
        }

        public override void Close()
        {
            try
            {
                // Base Close runs first and Dispose(true) then releases the dispatcher; an
                // exception from either is logged, not thrown.
                base.Close();
                Dispose(true);
            }
            catch (Exception ex)
            {
                EventLogHelper.WriteToEventLog("SyslogTraceListener.Close failed: " + ex.Message + "\n" + ex.StackTrace, EventLogEntryType.Warning);
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                EventLogHelper.WriteToEventLog($"SyslogTraceListener.Disposing ({disposing})", EventLogEntryType.Information);
                // The null-conditional call is needed because the dispatcher may never have been
                // created.
                _messageDispatcher?.Dispose();
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                EventLogHelper.WriteToEventLog("SyslogTraceListener.Dispose failed: " + ex.Message + "\n" + ex.StackTrace, EventLogEntryType.Warning);
            }
        }
    }
}
