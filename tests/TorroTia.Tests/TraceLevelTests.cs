/*
 * Adds a TextWriterTraceListener to the process-wide trace listeners and writes one line at each
 * STraceInfo level through a switch set to Warning. It then checks the captured text. Each line
 * carries a level tag, the class name and the method name before the message.
 */
using System.Diagnostics;
using System.IO;
using TorroTia.Tracing;
using Xunit;

namespace TorroTia.Tests
{
    public class TraceLevelTests
    {
        // A switch at Warning lets errors and warnings through, drops info and verbose; Trace always writes.
        [Fact]
        public void LinesPassOnlyUpToTheSwitchLevel()
        {
            StringWriter output = new StringWriter();
            TextWriterTraceListener listener = new TextWriterTraceListener(output);
            System.Diagnostics.Trace.Listeners.Add(listener);
            try
            {
                STraceInfo trace = new STraceInfo(new TraceSwitch("TorroTiaTestsLevel", "test", "Warning"), typeof(TraceLevelTests));
                trace.TraceError("Run", "error {0}", 1);
                trace.TraceWarning("Run", "warning");
                trace.TraceInfo("Run", "info");
                trace.TraceVerbose("Run", "verbose");
                trace.Trace("Run", "always");
                // Flushed before removal, so every written line is in the StringWriter when it is
                // read.
                listener.Flush();
            }
            finally
            {
                // Removed in finally because Trace.Listeners is shared by the whole process; left
                // in place, it would capture output from other tests.
                System.Diagnostics.Trace.Listeners.Remove(listener);
            }

            string text = output.ToString();
            Assert.Contains("*Err TraceLevelTests.Run: error 1", text);
            Assert.Contains("Warn TraceLevelTests.Run: warning", text);
            Assert.Contains("Alws TraceLevelTests.Run: always", text);
            Assert.DoesNotContain("info", text);
            Assert.DoesNotContain("verbose", text);
        }
    }
}
