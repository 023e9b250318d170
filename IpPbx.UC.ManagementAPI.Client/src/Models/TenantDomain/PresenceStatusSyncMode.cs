namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

/// <summary>
/// Microsoft Teams presence status (i.e. "Out of Office", "Busy", "Do Not Disturb", "Available", etc) synchronization mode between Teams and PBX
/// </summary>
public enum PresenceStatusSyncMode
{
    /// <summary>
    /// Status change synchronization between Microsoft Teams status and PBX status is disabled
    /// </summary>
    Off = 0,

    /// <summary>
    /// Status change is synchronized from Microsoft Teams Presence to PBX Status
    /// </summary>
    FromTeamsToVelvodex = 1,

    /// <summary>
    /// Status change is synchronized from Microsoft Teams Presence to PBX Status.
    /// In addition, calls are synchronized in both directions between Microsoft Teams presence status and PBX status.
    /// </summary>
    FromTeamsToVelvodexWithCallBidirectional = 2,
}
