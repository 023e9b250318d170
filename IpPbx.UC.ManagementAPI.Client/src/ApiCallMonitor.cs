/*
 * Collects per-endpoint call statistics for API requests and renders them as XML. A caller gets a
 * MonitorHandle from Watch, which starts a stopwatch. Disposing the handle passes the elapsed
 * milliseconds and the Failed flag to FinishedCall. FinishedCall keys a shared concurrent
 * dictionary by method and URL joined with '@' and updates the counters with Interlocked
 * operations, so handles on different threads can finish at the same time. CreateXmlStatistics
 * reads the same dictionary, splits each key back at its first '@' and writes one element per key.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;
using System.Text.RegularExpressions;

namespace IpPbx.UC.ManagementAPI.Client
{
    public class ApiCallMonitor : IApiCallMonitor
    {
        /// <summary>
        /// Timing scope for one call. Timing starts in the constructor, so everything until Dispose
        /// is counted, for example a using block around the request.
        /// </summary>
        public sealed class MonitorHandle : IDisposable
        {
            private readonly ApiCallMonitor monitor;
            private readonly string method;
            private readonly string url;

            private readonly Stopwatch watch = new();

            public MonitorHandle(ApiCallMonitor monitor, string method, string url)
            {
                this.monitor = monitor;
                this.method = method;
                this.url = url;
                watch.Start();
            }

            /// <summary>
            /// Set by the caller when the call fails, so the call is counted as failed; Mono has no
            /// exception pointers to tell it while an exception unwinds.
            /// </summary>
            public bool Failed { get; set; }

            public void Dispose()
            {
                watch.Stop();

                monitor.FinishedCall(method, url, watch.ElapsedMilliseconds, Failed);
            }
        }
        /// <summary>
        /// Keyed by "method@url" and shared by every handle this monitor creates.
        /// </summary>
        private readonly ConcurrentDictionary<string, MonitorInfo> monitorInfo = new();

        private sealed class MonitorInfo
        {
            internal long Calls;
            internal long Fails;
            internal long MillisecondsSpent;
        }

        public MonitorHandle Watch(string method, string url)
        {
            return new MonitorHandle(this, method, url);
        }

        /// <summary>
        /// An orderBy of "calls" sorts by call count and "average" sorts by mean duration, both
        /// descending. Any other value, null included, sorts by the URL part of the key ascending.
        /// </summary>
        public string CreateXmlStatistics(string orderBy)
        {
            var sb = new StringWriter();
            var xmlWriter = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true });

            xmlWriter.WriteStartElement("monitor");

            var orderedCallLogs = orderBy switch
            {
                "calls"   => monitorInfo.OrderByDescending(t => t.Value.Calls),
                "average" => monitorInfo.OrderByDescending(t => t.Value.MillisecondsSpent / t.Value.Calls),
                _         => monitorInfo.OrderBy(t => t.Key.Substring(t.Key.IndexOf('@') + 1))
            };

            foreach (var callLog in orderedCallLogs)
            {
                xmlWriter.WriteStartElement("apiCalls");

                xmlWriter.WriteAttributeString("url", callLog.Key.Substring(callLog.Key.IndexOf('@') + 1));

                var type = callLog.Key.Substring(0, callLog.Key.IndexOf('@'));

                // Removes the span from the first '<' to the last '>', so "Get<Foo>" becomes
                // "Get". The 100 ms timeout makes a slow match throw RegexMatchTimeoutException.
                type = Regex.Replace(type, @"\<.*\>", string.Empty, RegexOptions.None, TimeSpan.FromMilliseconds(100));

                xmlWriter.WriteAttributeString("type", type);
                xmlWriter.WriteAttributeString("calls", callLog.Value.Calls.ToString());
                xmlWriter.WriteAttributeString("fails", callLog.Value.Fails.ToString());
                xmlWriter.WriteAttributeString("millisecondsSpent", callLog.Value.MillisecondsSpent.ToString());
                // Integer division truncates, so 1000 ms over 3 calls gives 333.
                xmlWriter.WriteAttributeString("averageMilliseconds", Convert.ToInt64(callLog.Value.MillisecondsSpent / callLog.Value.Calls).ToString());

                xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();

            // The writer is never disposed, so this flush is what moves its buffered output into
            // the StringWriter before it is read.
            xmlWriter.Flush();

            return sb.ToString();
        }

        private void FinishedCall(string method, string url, long milliseconds, bool exception)
        {
            var methodConcat = method + "@" + url;

            // The first finished call for a key creates its counters, and later calls reuse them.
            var logging = monitorInfo.GetOrAdd(methodConcat, _ => new MonitorInfo());

            Interlocked.Increment(ref logging.Calls);
            Interlocked.Add(ref logging.MillisecondsSpent, milliseconds);

            if (exception)
                Interlocked.Increment(ref logging.Fails);
        }
    }
}
