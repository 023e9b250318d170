namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    // Client copies of the server's tenant models that the requests name and no other file defines.

    /// <summary>
    /// A device kind on the wire; the values are the server's device type bits.
    /// </summary>
    [Flags]
    public enum DcfDeviceType
    {
        DeskPhone = 1,
        DectBase = 2,
        DectHandset = 4,
        All = 4369,
        Hardphone = DeskPhone,
        Handset = DectHandset,
        IpeiDectHandset = DectHandset,
        csta_mobility2 = DectHandset,
    }

    /// <summary>
    /// The device kind of an import or a base station list, with the same values as DcfDeviceType.
    /// </summary>
    public enum DeviceType
    {
        DeskPhone = 1,
        Dect = 2,
        IpeiDectHandset = 4,
    }

    public enum FederationEndpointType
    {
        None,
        MicrosoftIdentityPlatform,
        GoogleIdentity,
        Auth0,
        M365 = MicrosoftIdentityPlatform,
        Entra = MicrosoftIdentityPlatform,
        Google = GoogleIdentity,
        PowerCloud = 4,
        ADFS = 5,
        Ibc = 6,
    }

    public enum CredentialsStatus
    {
        Unknown,
        CheckedSuccessfully,
        Invalid,
        Expired,
        MissingPermissionUser,
        MissingPermissionContact,
        MissingPermissionCalendar,
    }

    public enum InstallationState
    {
        Installed = 0,
        NotInstalled,
        InstallationFailed,
        /// <summary>The portal's name of Installed (a service's TLS certificate is in place).</summary>
        Ok = Installed
    }

    public enum Mode
    {
        Automatic,
        Manual,
        SelfSigned,
        NoScst
    }

    public enum LinkType
    {
        LinkTypeLocallyManaged,
        LinkTypeRemotelyManaged
    }

    public enum PartyType
    {
        Calling = 0,
        Called = 1
    }

    public enum Codec
    {
        CodecG711,
        CodecG711ALaw,
        CodecG729,
        CodecT38,
        CodecG722,
        Transparent
    }

    public enum CodecPreferenceModeType
    {
        PreferQuality = 0,
        PreferCompression = 1,
        CodecPreferenceReserved1 = 2,
        CodecPreferenceReserved2 = 3,
        CodecPreferenceReserved3 = 4,
        CodecPreferenceReserved4 = 5,
    }

    public enum MediaEncryptionType
    {
        No = 0,
        Preferred = 1,
        Mandatory = 2
    }

    public enum NumberRangeValidationAction
    {
        EditRange = 0,
        DeleteRange,
        DeleteTrunk,
        DeleteTrunkGroup
    }

    public enum CallingPartyNumberSignalingType
    {
        SignalMatchingOriginatorNumberOrSuppressNumber = 0,
        AlwaysSignalOriginatorNumber = 1,
        AlwaysSignalSpecificNumber = 2,
        SignalMatchingOriginatorOrRejectCall = 3,
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrSuppressNumber = 4,
        AlwaysSuppressNumber = 5,
        SignalMatchingOriginatorNumberOrSignalSpecificNumber = 6,
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrSuppressNumber = 7,
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrRejectCall = 8,
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrSignalSpecificNumber = 9,
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrRejectCall = 10,
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrSignalSpecificNumber = 11
    }

    public class LocationInfo : LocationInfoWrite
    {
        public int Id { get; set; }
    }

    public class LocationInfoWrite
    {
        public string CountryCode { get; set; }
        public string AreaCode { get; set; }
        public string InternationalCallPrefix { get; set; }
        public string LongDistCallPrefix { get; set; }
        public string PublicAccessPrefix { get; set; }
        public string Culture { get; set; }
        public bool DefaultLocation { get; set; }
        public string TimeZoneId { get; set; }
        public string UndeliverableCallsNumber { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public int? MaxInterlocationCalls { get; set; }
    }

    /// <summary>
    /// A new DECT base station; it becomes a NewHardphone when assigned.
    /// </summary>
    public class DectBaseStationCreateModel
    {
        public DeviceType DcfDeviceType { get; set; }
        /// <summary>Goes out as the new device's name, under the name the hardphones route reads.</summary>
        [Newtonsoft.Json.JsonProperty("DeviceName")]
        public string Name { get; set; }
        public string MacAddress { get; set; }
        public bool MasterBase { get; set; }
        public int? DectSystemId { get; set; }
    }
}

namespace IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport
{
    /// <summary>
    /// A started asynchronous request; RequestId is what the poll takes.
    /// </summary>
    public class ApiRequest
    {
        public Guid RequestId { get; set; }
        public global::System.Net.HttpStatusCode? Result { get; set; }
        public string ResultMessage { get; set; }
    }
}
