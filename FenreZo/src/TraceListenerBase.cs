using System.Diagnostics;

namespace FenreZo
{
    /// <summary>
    /// Base of the listeners that handle a whole message at a time: every Write and WriteLine of
    /// System.Diagnostics comes to Write/WriteLine(category, message, data), an event or data as
    /// one line with its source as the category; data is the object that was traced (e.g. a
    /// TracingInformation handed on from a remote listener) or null.
    /// </summary>
    public abstract class TraceListenerBase : TraceListener
    {
        /// <summary>The request id of a message that belongs to no request.</summary>
        protected const string EmptyRequestId = "";

        protected abstract void Write(string category, string message, object data);

        protected abstract void WriteLine(string category, string message, object data);

        public override void Write(string message)
        {
            Write(null, message, null);
        }

        public override void Write(string message, string category)
        {
            Write(category, message, null);
        }

        public override void Write(object o)
        {
            Write(null, o?.ToString() ?? string.Empty, o);
        }

        public override void Write(object o, string category)
        {
            Write(category, o?.ToString() ?? string.Empty, o);
        }

        public override void WriteLine(string message)
        {
            WriteLine(null, message, null);
        }

        public override void WriteLine(string message, string category)
        {
            WriteLine(category, message, null);
        }

        public override void WriteLine(object o)
        {
            WriteLine(null, o?.ToString() ?? string.Empty, o);
        }

        public override void WriteLine(object o, string category)
        {
            WriteLine(category, o?.ToString() ?? string.Empty, o);
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
        {
            if (Filter == null || Filter.ShouldTrace(eventCache, source, eventType, id, message, null, null, null))
                WriteLine(source, message ?? string.Empty, null);
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args)
        {
            TraceEvent(eventCache, source, eventType, id, args == null || args.Length == 0 ? format : string.Format(format, args));
        }

        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            if (Filter == null || Filter.ShouldTrace(eventCache, source, eventType, id, null, null, data, null))
                WriteLine(source, data?.ToString() ?? string.Empty, data);
        }
    }
}
