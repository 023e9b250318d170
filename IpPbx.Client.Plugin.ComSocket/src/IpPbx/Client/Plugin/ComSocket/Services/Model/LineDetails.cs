using System;

namespace IpPbx.Client.Plugin.ComSocket.Services.Model
{
    /// <summary>A line and its call, as sent with lineDetailsChanged.</summary>
    public class LineDetails
    {
        public int LineId { get; set; }
        public int LineState { get; set; }
        public int CallId { get; set; }
        public string PeerNumber { get; set; }
        public string PeerName { get; set; }
        public bool IsIncomingCall { get; set; }
        public bool IsExternalCall { get; set; }
        public DateTime ConnectionStartTime { get; set; }
    }

    /// <summary>A call that rings elsewhere and may be picked up.</summary>
    public class NotificationCallDetails
    {
        public string PeerNumber { get; set; }
        public string PeerName { get; set; }
        public string CalledExtension { get; set; }
        public string CalledName { get; set; }
        public ulong CallRefId { get; set; }
    }
}
