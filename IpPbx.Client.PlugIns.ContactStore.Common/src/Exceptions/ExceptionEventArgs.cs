/*
 * Bundles an exception with the HTTP listener request and response it occurred with, so event
 * handlers receive all three together.
 */
using System;
using System.Net;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Exceptions
{
    public class ExceptionEventArgs : EventArgs
    {
        public Exception Exception { get; set; }
        public HttpListenerRequest Request { get; set; }
        public HttpListenerResponse Response { get; set; }
    }
}
