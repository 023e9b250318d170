/*
 * Holds one device session of a user as plain settable properties with no logic: network
 * addresses, client version and platform, login time, a numeric device type and flags. Instances
 * sit in the UserDevices collection of UserWebInfo.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;

public class UserDeviceInfo
{
    public string UserName { get; set; }
    public int UserId { get; set; }
    public string IpAddress { get; set; }
    public string Version { get; set; }
    public DateTime LoginTime { get; set; }
    public int InternalDeviceType { get; set; }
    public string MacAddress { get; set; }
    public bool IsCtiMaster { get; set; }
    public string PrivateIpAddress { get; set; }
    public string Language { get; set; }
    public string OS { get; set; }
    public string OSVersion { get; set; }
    public string DeviceName { get; set; }

    public string SipSessionId { get; set; }
    public bool IsViaRemoteConnector { get; set; }
}
