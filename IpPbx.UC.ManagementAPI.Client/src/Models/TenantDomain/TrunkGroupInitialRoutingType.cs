namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

/// <summary>
/// None is 3, not 0. The zero default is ExternalCalls, so an unset value receives external calls
/// rather than none.
/// </summary>
public enum TrunkGroupInitialRoutingType
{
    /// <summary>
    /// Inbound external calls will be received by the user or group.
    /// </summary>
    ExternalCalls = 0,
    /// <summary>
    /// Inbound external calls and DDI numbers that are not known upfront will be received by the user or group.
    /// </summary>
    ExternalCallIncludingUnknownInternals = 1,
    /// <summary>
    /// Inbound calls to defined internal numbers will be received by the user or group.
    /// </summary>
    InternalNumbers = 2,
    /// <summary>
    /// Inbound calls will not be received by any user or group.
    /// </summary>
    None = 3,
    /// <summary>
    /// Inbound calls which addres a single number will be received by the user or group.
    /// </summary>
    SingleNumber = 4,
}
