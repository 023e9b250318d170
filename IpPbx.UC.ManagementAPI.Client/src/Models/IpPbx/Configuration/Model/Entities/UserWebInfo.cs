/*
 * Describes one user as a flat set of properties: profile ids beside their names, forwarding
 * settings, phone and fax numbers, flags, and the user's devices as UserDeviceInfo items. Nothing
 * here checks that an id and its name agree.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;

public class UserWebInfo
{
    public int UserID { get; set; }
    public string Name { get; set; }
    public string LocationName { get; set; }
    public string CallingRightsProfileName { get; set; }
    public bool Locked { get; set; }
    public int LocationID { get; set; }
    public int CallingRightsProfileID { get; set; }
    public int AdminProfileID { get; set; }
    public int FeatureProfileID { get; set; }
    public string Comment { get; set; }
    public string DefaultFwdNum { get; set; }
    /// <summary>
    /// The forwarding fields are nullable ints, so a missing value stays null and is not the same
    /// as 0.
    /// </summary>
    public int? FwdOnBusy { get; set; }
    public int? FwdOnNoAnswer { get; set; }
    public string FwdOnBusyNumber { get; set; }
    public string FwdOnNoAnswerNumber { get; set; }
    public int? FwdOnNoAnswerTimeout { get; set; }
    public int? DefaultFwd { get; set; }
    public int? SuppressOwnNumber { get; set; }
    public bool ConferenceUser { get; set; }
    /// <summary>
    /// Starts as an empty list, so a new instance can be enumerated or added to without a null
    /// check; a deserializer that meets an explicit null can still set it to null.
    /// </summary>
    public ICollection<UserDeviceInfo> UserDevices { get; set; } = new List<UserDeviceInfo>();
    public int LoginDeviceType { get; set; }
    public string FeatureProfileName { get; set; }
    public string FeatureProfileDisplayName { get; set; }
    public string AdminProfileName { get; set; }
    public string AdminProfileDisplayName { get; set; }
    public int RequiredSecurityLevel { get; set; }
    public string Shortname { get; set; }
    public string ControlledNumber { get; set; }
    public bool? CTIPlusEnabled { get; set; }
    public string UserEmailAddress { get; set; }
    public string InternalVoiceNumber { get; set; }
    public string PublicVoiceNumber { get; set; }
    public string InternalFaxNumber { get; set; }
    public string PublicFaxNumber { get; set; }
    public bool LoggedOn { get; set; }
    public string EntraIdUniquePrincipalName { get; set; }
}
