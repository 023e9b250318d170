// Stand-in of the COM runtime's Global Interface Table (CLSID_StdGlobalInterfaceTable) for where
// there is no COM (Mono): a process-wide table of cookies to the objects themselves, which need no
// marshalling between apartments there.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;

namespace IpPbx.Client.Helpers
{
    [ComVisible(false)]
    [Guid("00000323-0000-0000-c000-000000000046")]
    public class StdGlobalInterfaceTable : IGlobalInterfaceTable
    {
        private static readonly ConcurrentDictionary<uint, object> Table = new ConcurrentDictionary<uint, object>();
        private static int lastCookie;

        public uint RegisterInterfaceInGlobal(object pUnk, Guid riid)
        {
            var cookie = (uint)Interlocked.Increment(ref lastCookie);
            Table[cookie] = pUnk;
            return cookie;
        }

        public int RevokeInterfaceFromGlobal(uint cookie)
        {
            return Table.TryRemove(cookie, out _) ? 0 : unchecked((int)0x80070057);
        }

        public object GetInterfaceFromGlobal(uint cookie, Guid riid)
        {
            return Table.TryGetValue(cookie, out var o) ? o : throw new ArgumentException("Unknown cookie.", nameof(cookie));
        }
    }
}
