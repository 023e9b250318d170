/*
 * Measures how long a piece of work takes and writes the elapsed milliseconds to the SWM trace
 * module, but only while that module's switch is above Info, that is at Verbose. The constructor
 * starts the clock. Nested work calls IncreaseLevel, which restarts the clock only at the
 * outermost level, and each EndTimer() call unwinds one level. Only the outermost EndTimer()
 * writes a timing, and only if it is longer than the configured minimum.
 */
using System;
using TorroTia.Tracing;

namespace TorveRia
{
    
#pragma warning disable 1591

    class PerfTracer
    {
        protected TorroTia.Tracing.STraceInfo Trace;

        protected DateTime dateTime;

        protected string methodName;

        protected int Level;

        /// <summary>
        /// Passed to every trace line, so the timings of one object can be told apart in the log.
        /// </summary>
        protected long InstanceNumber;

        public PerfTracer(System.Type type, long InstanceNumber)
        {
            Trace = new STraceInfo(TraceModules.SWMModule, type);
            StartTimer();
            methodName = "";
            // The second constructor leaves Level at its default of 0, which is the same starting
            // point.
            Level = 0;
            this.InstanceNumber = InstanceNumber;
        }

        public PerfTracer(System.Type type, string MethodName, long InstanceNumber)
        {
            Trace = new STraceInfo(TraceModules.SWMModule, type);
            StartTimer();
            methodName = MethodName;
            this.InstanceNumber = InstanceNumber;

        }

        /// <summary>
        /// Read once when the type is first used, from the TraceTimeSpan setting taken as
        /// milliseconds. EndTimer() writes only timings longer than this.
        /// </summary>
        protected static TimeSpan minSpan = new TimeSpan(0, 0, 0, 0, new TorveRia.Properties.Settings().TraceTimeSpan);

        public void StartTimer()
        {
            if (STrace.GetSwitch(TraceModules.SWMModule.ToString()).Level > TraceLevel.Performance)
            {
                dateTime = DateTime.Now;
            }
        }

        public void ResetTimer()
        {
            if (STrace.GetSwitch(TraceModules.SWMModule.ToString()).Level > TraceLevel.Performance)
            {
                dateTime = DateTime.Now;

            }
        }

        /// <summary>
        /// Worked example: after the constructor and two IncreaseLevel calls, Level is 2. The first
        /// two EndTimer() calls then decrement it and return false, and the third writes the timing
        /// and returns true.
        /// </summary>
        public void IncreaseLevel()
        {
            if (STrace.GetSwitch(TraceModules.SWMModule.ToString()).Level > TraceLevel.Performance)
            {
                // Only the first level restarts the clock, so the timing covers the whole
                // outermost span and not just the innermost call.
                if (Level == 0)
                {
                    ResetTimer();
                }
                System.Threading.Interlocked.Increment(ref Level);
            }
        }


        public bool EndTimer()
        {
            if (Trace.TraceSwitch.Level > TraceLevel.Performance)
            {
                if (Level == 0)
                {
                    TimeSpan tempTimeDiff = DateTime.Now.Subtract(dateTime);
                    Trace.Function = methodName;
                    if (tempTimeDiff > minSpan)
                    {
                        Trace.TraceInfo(InstanceNumber, "Perfm: "+tempTimeDiff.TotalMilliseconds.ToString());
                    }
                    return true;
                }
                System.Threading.Interlocked.Decrement(ref Level);
                return false;
            }
            // When timing is off this returns true, the same result as the outermost end.
            return true;

        }

        /// <summary>
        /// Unlike EndTimer(), this ignores Level and writes the timing whenever the switch is above
        /// Info.
        /// </summary>
        public void EndTimer(TimeSpan minSpan)
        {
            if (Trace.TraceSwitch.Level > TraceLevel.Performance)
            {
                TimeSpan tempTimeDiff = DateTime.Now.Subtract(dateTime);
                Trace.Function = methodName;
                Trace.TraceInfo(InstanceNumber, "Perfm: " + tempTimeDiff.TotalMilliseconds.ToString());
            }

        }


        /// <summary>
        /// The level the timings belong to: they are written when the switch is set above it,
        /// that is to Verbose.
        /// </summary>
        private static class TraceLevel
        {
            internal const System.Diagnostics.TraceLevel Performance = System.Diagnostics.TraceLevel.Info;
        }
    }
#pragma warning restore 1591
}
