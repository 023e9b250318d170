/*
 * Holds the configuration model's data-transfer types for DCF devices, bulk administration
 * results, licensing, federation and file quotas. DcfDeviceInfo is either filled property by
 * property or built from a UserDcfDevice plus SipCredentials through FromUserDevice. Its helper
 * members then derive a hardware ID, a master-base flag, a key module list, a provisioning event
 * and a provisioning URL from the stored fields. BulkAdminResult classifies its list of per-user
 * outcomes on each read. The two file quota classes add up VoiceMessage usage, express it in whole
 * megabytes, compare it with a configured maximum, and can copy themselves and print a summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;


namespace IpPbx.Configuration.Model.Info
{

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    
    /// <summary>
    /// Each property pairs MaxLength and StringLength with the same limit, so schema tooling and
    /// validators that read either attribute agree. The setters do no checking, and limits apply
    /// only where DataAnnotations validation is run on the object.
    /// </summary>
    public class DcfDeviceInfo {
        #region Basic Properites

        /// <summary>
        /// A Required attribute on a non-nullable value type such as this int can never fail,
        /// because the value is never null, so an unset DeviceId simply validates as 0; the same
        /// holds for the other Required ints, enums and bools below.
        /// </summary>
        [Required]
        [Display(Name = "Device ID")]
        public int DeviceId
        {
            get; set; 
        }
 
        [MaxLength(256), StringLength(256)]
        [Display(Name = "Sip user ID")]
        public string SipUserId
        {
            get; set; 
        }
 
        [MaxLength(128), StringLength(128)]
        [Display(Name = "Sip device ID")]
        public string SipDeviceId
        {
            get; set; 
        }
 
        [Required]
        [Display(Name = "User ID")]
        public int UserId
        {
            get; set; 
        }
 
        [MaxLength(20), StringLength(20)]
        [Display(Name = "Phone ID")]
        public string PhoneID
        {
            get; set; 
        }

        [Required]
        [Display(Name = "Dcf device type")]
        public Entities.DcfDeviceType DcfDeviceType
        {
            get; set; 
        }
 
        [MaxLength(200), StringLength(200)]
        [Display(Name = "Device name")]
        public string DeviceName
        {
            get; set; 
        }
 
        [MaxLength(15), StringLength(15)]
        [Display(Name = "Ipei")]
        public string Ipei
        {
            get; set; 
        }
 
        [Display(Name = "Dect system ID")]
        public Nullable<int> DectSystemId
        {
            get; set; 
        }
 
        [Required]
        [Display(Name = "Vendor type")]
        public Entities.VendorType VendorType
        {
            get; set; 
        }
 
        /// <summary>
        /// The 17-character limit fits a MAC address written as six two-digit hex pairs with five
        /// separators; the same limit is used for DectSystemMasterMacAddress.
        /// </summary>
        [MaxLength(17), StringLength(17)]
        [Display(Name = "Mac address")]
        public string MacAddress
        {
            get; set; 
        }

        [MaxLength(20), StringLength(20)]
        [Display(Name = "Device type ID")]
        public string DeviceTypeId
        {
            get; set; 
        }

        [MaxLength(40), StringLength(40)]
        [Display(Name = "Local proxy address encoded")]
        public string LocalProxyAddressEncoded
        {
            get; set; 
        }
 
        [Display(Name = "Provisioning event")]
        public Nullable<Entities.ProvisioningEventType> ProvisioningEvent
        {
            get; set; 
        }
 
        [MaxLength(60), StringLength(60)]
        [Display(Name = "Pin")]
        public string Pin
        {
            get; set; 
        }
 
        [MaxLength(16), StringLength(16)]
        [Display(Name = "Firmware version")]
        public string CurrentFirmwareVersion
        {
            get; set; 
        }
 
        [Required]
        [Display(Name = "Firmware update enabled")]        
        public bool FirmwareUpdateEnabled
        { 
            get; set; 
        }
 
        [Required]
        [Display(Name = "Provisioning Protocol")]
        public Entities.ProvisioningProtocol ProvisioningProtocol
        {
            get; set; 
        }
 
        /// <summary>
        /// AllowEmptyStrings = true means a null Name fails validation while an empty string
        /// passes.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(80), StringLength(80)]
        [Display(Name = "Name")]
        public string Name
        {
            get; set; 
        }
 
        [MaxLength(30), StringLength(30)]
        [Display(Name = "Number")]
        public string Number
        {
            get; set; 
        }

        [Display(Name = "Key module")]
        public Entities.DcfKeyModule? KeyModule
        {
            get; set; 
        }
 
        [Display(Name = "Configured key modules")]
        public Nullable<int> ConfiguredKeyModules
        {
            get; set; 
        }
 
        [Display(Name = "Max number of key modules")]
        public Nullable<int> MaxNumberOfKeyModules
        {
            get; set; 
        }
 
        [MaxLength(60), StringLength(60)]
        [Display(Name = "Supported key modules")]
        public string SupportedKeyModules
        {
            get; set; 
        }
 
        /// <summary>
        /// This value is displayed in the administration web UI to be able to
        /// tell the admin what is going to happen with this device on the next
        /// connect. Include start up config (when the device is not registered
        /// in to the system) and submit changes to go to the currently configured
        /// firmware version and further to submit the firmware changes.
        /// </summary>
        [Required]
        [Display(Name = "Action on next connect")]
        public Entities.DcfDeviceAction ActionOnNextConnect
        {
            get; set; 
        }
 
        [MaxLength(20), StringLength(20)]
        [Display(Name = "Configured firmware version")]
        public string ConfiguredFirmwareVersion
        {
            get; set; 
        }
 
        [Display(Name = "Configured firmware update enabled")]
        public Nullable<bool> ConfiguredFirmwareUpdateEnabled
        { 
            get; set; 
        }
 
        [Display(Name = "Unassigned")]
        public bool Unassigned
        {
            get; set; 
        }
 
        [MaxLength(250), StringLength(250)]
        [Display(Name = "Dect system name")]
        public string DectSystemName
        {
            get; set; 
        }

        /// <summary>
        /// Used by the admin web UI to know how the provisioning use case works
        /// </summary>
        public string BaseProvisioningUrl
        {
            get; set; 
        }
 
        [MaxLength(17), StringLength(17)]
        [Display(Name = "Dect system master mac address")]
        public string DectSystemMasterMacAddress
        {
            get; set; 
        }
 
        [Required]
        [Display(Name = "Check firmware on register")]
        public bool CheckFirmwareOnRegister
        {
            get; set; 
        }
 
        [MaxLength(200), StringLength(200)]
        [Display(Name = "Sip user agent string reg ex")]
        public string SipUserAgentStringRegEx
        {
            get; set; 
        }
 
        public Entities.OpenVpnDeviceState OpenVpnConfigState
        {
            get; set; 
        }
 
        public bool SupportsOpenVpn
        {
            get; set; 
        }
 
        [Required]
        [Display(Name = "Address format")]
        public Entities.DeviceAddressFormat AddressFormat
        {
            get; set; 
        }
 
        [MaxLength(25), StringLength(25)]
        [Display(Name = "Sari")]
        public string Sari
        {
            get; set; 
        }
 
        /// <summary>
        /// Only applies for DECT Bases that have Sari value. Sari is a
        /// security feature and DECT Bases may require that the DECT
        /// Handsets are configured with the same Sari as the Bases.
        /// </summary>
        [Display(Name = "Is sari required")]
        public Nullable<bool> IsSariRequired
        {
            get; set; 
        }
        
        [Display(Name = "Max base stations")]
        public Nullable<int> MaxBaseStations
        {
            get; set; 
        }
 
        [Display(Name = "Max handsets")]
        public Nullable<int> MaxHandsets
        {
            get; set; 
        }
 
        [MaxLength(250), StringLength(250)]
        [Display(Name = "Can be mixed with")]
        public string CanBeMixedWith
        {
            get; set; 
        }
 
        [Display(Name = "Timestamp")]
        public byte[] Timestamp
        {
            get; set; 
        }
        
        #endregion

        #region Helper properties

        /// <summary>
        /// Picks the identifying value by device type. DECT handsets are identified by their IPEI
        /// and every other type by its MAC address, each converted through the matching
        /// DataAnnotations helper.
        /// </summary>
        public string HardwareId
        {
            get
            {
                // Handsets take the Ipei branch even when Ipei is empty; how that converts depends
                // on IpeiAttribute.IpeiToHardwareId.
                if (this.DcfDeviceType == Entities.DcfDeviceType.DectHandset)
                {
                    return DataAnnotations.IpeiAttribute.IpeiToHardwareId(this.Ipei);
                }
                else
                {
                    // Non-handset devices with a null or empty MacAddress yield null instead of
                    // calling the MAC converter.
                    if (String.IsNullOrEmpty(this.MacAddress))
                    {
                        return null;
                    }
                    return DataAnnotations.MacAddressAttribute.FromMacAddressToHardwareId(this.MacAddress);
                    
                }
            }
        }

        /// <summary>
        /// Null means "not applicable", returned for every type except DectBase. For a base, true
        /// means its own MAC equals the DECT system's master MAC.
        /// </summary>
        public bool? MasterBase
        {
            get
            {
                if (this.DcfDeviceType != Entities.DcfDeviceType.DectBase)
                {
                    return null;
                }
                // CompareOrdinal is case-sensitive, so "aa:bb:cc:dd:ee:ff" against
                // "AA:BB:CC:DD:EE:FF" gives false. Two null addresses compare as equal and give
                // true.
                return String.CompareOrdinal(this.DectSystemMasterMacAddress, this.MacAddress) == 0;
            }
        }

        /// <summary>
        /// Builds a new list on every read, so adding to or removing from the returned list never
        /// changes SupportedKeyModules.
        /// </summary>
        public List<string> SupportedKeyModuleList
        {
            get
            {
                List<string> l = new List<string>();
                // Null or empty input gives an empty list, never null.
                if (String.IsNullOrEmpty(this.SupportedKeyModules))
                    return l;
                if (!this.SupportedKeyModules.Contains(";"))
                {
                    l.Add(this.SupportedKeyModules);
                    return l;
                }
                else
                {
                    // Split keeps empty pieces. "A;;B" gives ["A", "", "B"] and "A;" gives ["A",
                    // ""].
                    var sl = this.SupportedKeyModules.Split(';');
                    foreach (var s in sl)
                        l.Add(s);
                    return l;
                }
            }
        }

        #endregion

        /// <summary>
        /// Copies fields from the stored device and its SIP credentials. Both DeviceTypeId and
        /// PhoneID receive device.PhoneID, and the device's Name goes to DeviceName while Name is
        /// left null. Properties not listed, such as DeviceId, SipDeviceId and the firmware fields,
        /// keep their type defaults. A null credentials argument throws a NullReferenceException on
        /// the first assignment.
        /// </summary>
        public static DcfDeviceInfo FromUserDevice(Entities.UserDcfDevice device, SipCredentials credentials)
        {
            return new DcfDeviceInfo()
            {
                SipUserId = credentials.SIPUserID,
                DeviceTypeId = device.PhoneID,
                LocalProxyAddressEncoded = device.LocalProxyAddress,
                MacAddress = device.MacAddress,
                ProvisioningEvent = device.ProvisioningEvent.GetValueOrDefault(),
                UserId = device.UserID,
                VendorType = device.VendorType,
                Pin = device.Pin,
                ConfiguredKeyModules = device.ConfiguredKeyModules,
                MaxNumberOfKeyModules = device.MaxNumberOfKeyModules,
                SupportedKeyModules = device.SupportedKeyModules,                
                DcfDeviceType = device.DeviceType,
                Ipei = device.Ipei,
                DeviceName = device.Name,
                DectSystemId = device.DectSystemId,
                PhoneID = device.PhoneID
            };
        }

        /// <summary>
        /// Maps a missing event to the enum value 0 and otherwise returns the stored value
        /// unchanged. For example, null gives (ProvisioningEventType)0, and a stored value with
        /// underlying number 2 gives that same member.
        /// </summary>
        public Entities.ProvisioningEventType GetProvisioningEventType()
        {
            return (Entities.ProvisioningEventType)(this.ProvisioningEvent.HasValue ? (int)this.ProvisioningEvent.Value : 0);
        }

        /// <summary>
        /// Joins BaseProvisioningUrl and LocalProxyAddressEncoded with exactly one slash. A null or
        /// empty base returns String.Empty instead of a bare proxy address.
        /// </summary>
        public string GetProvisioningUrl()
        {
            if (String.IsNullOrEmpty(this.BaseProvisioningUrl))
            {
                return String.Empty;
            }

            // Base "prov/" with proxy "abc" gives "prov/abc", and base "prov" gives the same
            // "prov/abc" through the else branch. A null LocalProxyAddressEncoded is formatted as
            // empty, so the result then ends with the slash.
            if (this.BaseProvisioningUrl.EndsWith("/"))
            {
                return String.Format("{0}{1}", this.BaseProvisioningUrl, this.LocalProxyAddressEncoded);
            }
            else
                return String.Format("{0}/{1}", this.BaseProvisioningUrl
                                          , this.LocalProxyAddressEncoded);

        }

    }

    /// <summary>
    /// Describes one firmware version mapping for a device type: OldVersion to NewVersion, with
    /// flags for whether the mapping is enabled and whether it has been applied.
    /// </summary>
    public class DcfFirmwareReplacementInfo {

        public string DeviceTypeId {get; set;}
        public string NewVersion {get; set;}
        public string OldVersion {get; set;}
        public bool Enabled {get; set;}
        public bool Replaced {get; set;}
    }

    public class DcfPhoneKeyFunctionInfo {
        public string Culture {get; set;}
        public Entities.PhoneKeyFunction Function {get; set;}
        public string DefaultLabel {get; set;}
        public string Description {get; set;}
    }

    /// <summary>
    /// Carries a provisioning notification: an optional event type plus the URI, SIP user and SIP
    /// REGISTER call ID it relates to.
    /// </summary>
    public class DcfProvisioningNotifyInfo {        
        public Nullable<Entities.ProvisioningEventType> EventType { get; set;}
        public string Uri { get; set;}
        public string SipUserId { get; set;}
        public string SipRegisterCallId { get; set;}
    }

    /// <summary>
    /// Returned by device deletion. RemovedUserDcfDevice and RemovedSipCredentials carry the
    /// records taken out, alongside the success flag.
    /// </summary>
    public class DeleteDcfDeviceResult
    {
        public bool SuccessDelete { get; set; }
        public Entities.UserDcfDevice RemovedUserDcfDevice { get; set; }
        public SipCredentials RemovedSipCredentials { get; set; }
    }

    public class FaxForwardingEntryInfo {
        public int FaxForwardingId {get; set;}
        public int UserId {get; set;}
        public short Type {get; set;}
        public string Address {get; set;}
        public string Data {get; set;}
    }

    public class FederationConfigInfo {
        public bool FederationEnabled { get; set; }
        public string TenantDomain { get; set; }
        public bool Confirmed { get; set; }
        public bool OperatorTenant { get; set; }
    }

    public class FisConnectionInfo {
        public bool SslCheck { get; set; }
        public string FisVersionId { get; set; }
        public string Url { get; set; }
    }

    public class InternalCollisionInfo {
        public string Number { get; set;}
        public string NumberType { get; set;}
    }

    public class SingleBulkAdminResult
    {
        public int UserId { get; set; }
        public bool Succeeded { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Collects one SingleBulkAdminResult per user processed in a bulk operation and derives an
    /// overall outcome from them.
    /// </summary>
    public class BulkAdminResult {
        public BulkAdminResult()
        {
            // The constructor creates an empty list so ResultType and callers can add results
            // without a null check. The public setter can still replace it.
            ResultList = new BulkAdminResultList();
        }

        /// <summary>
        /// Recomputed on each read by two passes over ResultList. An empty list has no failures and
        /// so reports Succeeded.
        /// </summary>
        public ResultType ResultType
        {
            get
            {
                var failed = this.ResultList.Count(x => x.Succeeded == false);
                var succeeded = this.ResultList.Count(x => x.Succeeded == true);

                if (failed == 0)
                {
                    return ResultType.Succeeded;
                }
                
                // With 3 results of which 1 failed, failed = 1 and succeeded = 2, giving
                // PartlySucceeded. With all 3 failed, succeeded = 0, so control falls through to
                // Failed.
                if (succeeded > 0 && failed > 0)
                {
                    return ResultType.PartlySucceeded;
                }

                return ResultType.Failed;
            }
        }

        public BulkAdminResultList ResultList { get; set; }
    }

    /// <summary>
    /// A named list type for bulk results that adds no members to
    /// List&lt;SingleBulkAdminResult&gt;.
    /// </summary>
    public class BulkAdminResultList : List<SingleBulkAdminResult>
    {
    }

    /// <summary>
    /// Lists one internal number with its optional owning principal, the public numbers mapped to
    /// it, and flags for group, hidden and fax use.
    /// </summary>
    public class InternalNumberInfo {
        public int InternalNumberId {get; set;}
        public string InternalNumber {get; set;}
        public Nullable<int> PrincipalId {get; set;}
        public string PrincipalName {get; set;}
        public List<string> PublicNumbers {get; set;}
        public bool IsGroup {get; set;}
        public bool Hide {get; set;}
        public bool IsFaxNumber { get; set; }
    }

    public class LicenseActivationStatus {
        public bool IsLicensed { get; set; }
        public bool IsEvaluation { get; set; }
        public bool IsActivated { get; set; }
    }

    /// <summary>
    /// A single license shortfall: when it was raised, what it targets, and how many licenses are
    /// missing.
    /// </summary>
    public class LicenseAlertInfo {
        public Guid Id { get; set; }

        public DateTime At { get; set; }

        public string TargetType { get; set; }

        public string TargetName { get; set; }

        public int AmountMissing { get; set; }

        public LicenseAlertInfoTarget Target { get; set; }
    }

    public class ProfileInfo {
        public int UserId { get; set; }
        public int LocationId { get; set; }
        public int FeatureId { get; set; }
        public int CallRightsId { get; set; }
        public int AdminProfileId { get; set; }
    }

    public class ProviderProfileInfo {        
        public string ProviderId { get; set;}
        public string Name { get; set;}
        public PortBundleType PortBundleType { get; set;}
    }

    public class ProvisioningSettings {
        public string ProvisioningUrl { get; set; }
        public string ProvisioningUrl4mTls { get; set; }
    }

    public class SipUserAgentInfo {
        public string CurrentFirmwareVersion { get; set; }
        public bool CheckPromoteMasterBase { get; set; }
    }

    /// <summary>
    /// Settings a tenant needs to sign users in through a federated identity endpoint, including
    /// the token type and a password reset URL.
    /// </summary>
    public class TenantFederationInfo {
        public IpPbx.Configuration.Model.Entities.FederationEndpointType FederationEndpointType { get; set; }

        public string ApplicationId { get; set; }

        public string DomainId { get; set; }

        public string AuthorizationEndPoint { get; set; }

        /// <summary>
        /// Falls back to a fixed display name unless a value is assigned.
        /// </summary>
        public string AuthenticationProviderDisplayName { get; set; } = "Auth0 Authentication";

        public AuthorizationTokenType TokenType { get; set; }

        public string UserPasswordResetUrl { get; set; }
    }

    /// <summary>
    /// Voice message storage quota for one group. The usage entries are summed on demand rather
    /// than stored as a total, so results follow any later change to Usages.
    /// </summary>
    public class GroupFileQuotaInfo {        
        /// <summary>
        /// Starts as an empty list, so the usage sums return 0 on a new instance instead of
        /// throwing.
        /// </summary>
        public List<FileCategoryDataGroupUsage> Usages { get;set; }= new List<FileCategoryDataGroupUsage>();
        
        public DateTime From {get; set;}    
                
        public int GroupId {get; set;}
        
        public int MaxVoiceMessageDataInMB {get; set;}
        
        /// <summary>
        /// Sums FileUsage over entries whose Category is exactly "VoiceMessage" (case-sensitive),
        /// counting null usage as 0. It then divides by 1024 * 1024 with integer division, which
        /// truncates. For example, 1,572,864 gives 1 and 1,048,575 gives 0.
        /// </summary>
        public int CurrentVoiceMessageUsageInMB { get { long usage = (this.Usages.Where(x => x.Category == "VoiceMessage").Sum(x => x.FileUsage.GetValueOrDefault())); return (int)(usage / (1024 * 1024)); } }
        
        /// <summary>
        /// The same sum as the megabyte property, but without conversion, so small amounts that
        /// truncate to 0 MB still show here.
        /// </summary>
        public long CurrentVoiceMessageUsage { get { return (this.Usages.Where(x => x.Category == "VoiceMessage").Sum(x => x.FileUsage.GetValueOrDefault())); } }

        /// <summary>
        /// New instances default to DeleteOldRecording unless the caller assigns another handling
        /// mode.
        /// </summary>
        public VoiceMessageQuotaHandlingInfo VoiceMessageQuotaHandling { get; set; } = VoiceMessageQuotaHandlingInfo.DeleteOldRecording;
        
        public bool DefaultValue { get; set; }

        /// <summary>
        /// Produces one line of text: group, start time, usage against the limit in MB, then one
        /// bracketed entry per usage row ordered by Category and then FileDataLocation.
        /// </summary>
        public string GetSummary()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append(string.Format("Group: {0} From: {1}  Usage: {2} / {3} Details: ",
                this.GroupId,
                this.From.ToLocalTime(),
                this.CurrentVoiceMessageUsageInMB,
                this.MaxVoiceMessageDataInMB));

            // Entries are appended back to back with no separator, and a null FileUsage prints as
            // an empty value.
            this.Usages.OrderBy(x => x.Category).ThenBy(x => x.FileDataLocation).ToList().ForEach(x => 
            {
                sb.Append(string.Format("(Category: {0}, FileDataLocation: {1}, Usage: {2})", x.Category, x.FileDataLocation, x.FileUsage));                   
            });

            return sb.ToString();
        }

        /// <summary>
        /// MemberwiseClone copies the scalar fields but would share the Usages list. Replacing that
        /// list with one built from each entry's Clone() means adding or removing usages on the
        /// copy leaves the original untouched.
        /// </summary>
        public GroupFileQuotaInfo Clone()
        {
            var quota = (GroupFileQuotaInfo)this.MemberwiseClone();
            quota.Usages = this.Usages.Select(x => x.Clone()).ToList();
            return quota;
        }

        /// <summary>
        /// Uses &gt;=, so reaching the limit exactly already counts as exceeded. Because usage is
        /// truncated to whole MB, 10.9 MB against a limit of 11 is not exceeded, while a limit of 0
        /// is exceeded by any non-negative usage.
        /// </summary>
        public bool VoiceMessageQuotaExceeded { get => CurrentVoiceMessageUsageInMB >= MaxVoiceMessageDataInMB; }
    }

    /// <summary>
    /// One page of trunk recordings. TotalCount is kept separately from Recordings so it can report
    /// more entries than the page holds.
    /// </summary>
    public class TrunkRecordingsViewResponse
    {
        public ICollection<TrunkRecordingViewEntry> Recordings { get; set; }

        public int TotalCount { get; set; }
    }

    /// <summary>
    /// The per-user counterpart of GroupFileQuotaInfo, keyed by UserId, with the same usage
    /// arithmetic, summary format, copy rules and threshold.
    /// </summary>
    public class UserFileQuotaInfo {        
        public List<FileCategoryDataUserUsage> Usages { get;set; }= new List<FileCategoryDataUserUsage>();
        
        public DateTime From {get; set;}    
                
        public int UserId {get; set;}
        
        public int MaxVoiceMessageDataInMB {get; set;}
        
        /// <summary>
        /// Same case-sensitive "VoiceMessage" filter and truncating division by 1024 * 1024 as the
        /// group version. For example, 3,145,727 gives 2.
        /// </summary>
        public int CurrentVoiceMessageUsageInMB { get { long usage = (this.Usages.Where(x => x.Category == "VoiceMessage").Sum(x => x.FileUsage.GetValueOrDefault())); return (int)(usage / (1024 * 1024)); } }
        
        public long CurrentVoiceMessageUsage { get { return (this.Usages.Where(x => x.Category == "VoiceMessage").Sum(x => x.FileUsage.GetValueOrDefault())); } }
        
        public VoiceMessageQuotaHandlingInfo VoiceMessageQuotaHandling { get; set; } = VoiceMessageQuotaHandlingInfo.DeleteOldRecording;
        
        public bool DefaultValue { get; set; }

        /// <summary>
        /// The summary starts with the user ID and otherwise matches the group summary's layout and
        /// ordering.
        /// </summary>
        public string GetSummary()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append(string.Format("User: {0} From: {1}  Usage: {2} / {3} Details: ",
                this.UserId,
                this.From.ToLocalTime(),
                this.CurrentVoiceMessageUsageInMB,
                this.MaxVoiceMessageDataInMB));

            this.Usages.OrderBy(x => x.Category).ThenBy(x => x.FileDataLocation).ToList().ForEach(x => 
            {
                sb.Append(string.Format("(Category: {0}, FileDataLocation: {1}, Usage: {2})", x.Category, x.FileDataLocation, x.FileUsage));                   
            });

            return sb.ToString();
        }

        /// <summary>
        /// Shallow-copies the scalar fields, then gives the copy its own list built from each usage
        /// entry's Clone().
        /// </summary>
        public UserFileQuotaInfo Clone()
        {
            var quota = (UserFileQuotaInfo)this.MemberwiseClone();
            quota.Usages = this.Usages.Select(x => x.Clone()).ToList();
            return quota;
        }

        /// <summary>
        /// True once truncated usage reaches MaxVoiceMessageDataInMB. With a limit of 5 and usage
        /// of 5 MB, this returns true.
        /// </summary>
        public bool VoiceMessageQuotaExceeded { get => CurrentVoiceMessageUsageInMB >= MaxVoiceMessageDataInMB; }
    }
}
