/*
 * States of an active call, with Unknown as the last value, 4.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain {
public enum ActiveCallState {
    Connecting = 0,
    Connected = 1,
    OnHold = 2,
    Transferred = 3,
    Unknown = 4
}
}
