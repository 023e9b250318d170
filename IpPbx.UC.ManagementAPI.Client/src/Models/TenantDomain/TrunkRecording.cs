/*
 * One recorded trunk call: names, UTC start and end, direction text, length in seconds, and each
 * party's address, canonical address and name.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkRecording
{
    public int TrunkRecordingId { get; set; }
    public string Name { get; set; }
    public string TrunkName { get; set; }
    public DateTime StartTimeUtc { get; set; }
    public DateTime EndTimeUtc { get; set; }
    public string CallDirection { get; set; }
    public int DurationInSeconds { get; set; }
    public string InternalAddress { get; set; }
    public string InternalAddressCanonical { get; set; }
    public string InternalName { get; set; }
    public string RemoteAddress { get; set; }
    public string RemoteAddressCanonical { get; set; }
    public string RemoteName { get; set; }
    /// <summary>
    /// Held as a string, not a DateTime, so any parsing is left to the caller.
    /// </summary>
    public string LastDownloadedAt { get; set; }
}
