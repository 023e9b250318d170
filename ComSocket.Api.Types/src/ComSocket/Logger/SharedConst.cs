/*
 * Holds one shared name string, EventLogName, as a static readonly field.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Logger
{
    [ComVisible(true)]
    public static class SharedConst
    {
        public static readonly string EventLogName = "EventLog";
    }
}
