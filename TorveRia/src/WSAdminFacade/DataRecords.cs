// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSAdminFacade
{
    [DataContract(Name = "FederationConfig", Namespace = Transport.Namespace)]
    public partial class FederationConfig
    {
        /// <summary>
        /// Only members marked DataMember are carried by DataContractSerializer, and each goes on
        /// the wire under its property name, so renaming a property here changes the element name
        /// the other side expects.
        /// </summary>
        [DataMember]
        public bool Confirmed { get; set; }

        [DataMember]
        public bool FederationEnabled { get; set; }

        [DataMember]
        public bool OperatorPending { get; set; }

        [DataMember]
        public bool OperatorTenant { get; set; }
    }

    [DataContract(Name = "LicenseInfoCollections", Namespace = Transport.Namespace)]
    public partial class LicenseInfoCollections
    {
        /// <summary>
        /// The date members are nullable, so a missing or nil element reads back as null instead of
        /// a default date; LicenseDocumentDate alone keeps its UTC offset.
        /// </summary>
        [DataMember] public DateTime? LastConnectedAt { get; set; }
        [DataMember] public DateTimeOffset? LicenseDocumentDate { get; set; }
        [DataMember] public DateTime? LicensedUntil { get; set; }
        /// <summary>
        /// Without an Order setting the serializer writes members in alphabetical order, which this
        /// class already follows; the arrays stay null when their elements are not sent, so callers
        /// must check before looping.
        /// </summary>
        [DataMember] public ProfileLicenseInfo[] ProfileLicenses { get; set; }
        [DataMember] public string SerialNumber { get; set; }
        [DataMember] public string ServerType { get; set; }
        [DataMember] public FeatureLicenseInfo[] TenantFeatureLicenses { get; set; }
        [DataMember] public FeatureLicenseInfo[] UserAddOnFeatureLicenses { get; set; }
    }

    [DataContract(Name = "FeatureLicenseInfo", Namespace = Transport.Namespace)]
    public partial class FeatureLicenseInfo
    {
        [DataMember] public string FeatureName { get; set; }
        [DataMember] public string FeatureId { get; set; }
        /// <summary>
        /// Amount is a plain int, so an absent element leaves it at 0 rather than null, and that
        /// cannot be told apart from a sent zero.
        /// </summary>
        [DataMember] public int Amount { get; set; }
        [DataMember] public string BssLicenseId { get; set; }
        [DataMember] public DateTime? ExpirationDate { get; set; }
        [DataMember] public string LicenseType { get; set; }
        /// <summary>
        /// VersionLimit is a nested contract and stays null when it is not sent, the same as the
        /// matching member on ProfileLicenseInfo.
        /// </summary>
        [DataMember] public VersionLimit VersionLimit { get; set; }
    }

    [DataContract(Name = "ProfileLicenseInfo", Namespace = Transport.Namespace)]
    public partial class ProfileLicenseInfo
    {
        [DataMember] public string ProfileDisplayName { get; set; }
        [DataMember] public string FeatureProfileBssId { get; set; }
        [DataMember] public string GlobalFeatureProfileId { get; set; }
        [DataMember] public int Amount { get; set; }
        [DataMember] public string BssLicenseId { get; set; }
        [DataMember] public DateTime? ExpirationDate { get; set; }
        [DataMember] public string LicenseType { get; set; }
        [DataMember] public VersionLimit VersionLimit { get; set; }
    }

    [DataContract(Name = "VersionLimit", Namespace = Transport.Namespace)]
    public partial class VersionLimit
    {
        /// <summary>
        /// Each part is an int that falls back to 0 when absent, so a limit sent with only Major =
        /// 3 reads back with Minor, Build and Revision all 0.
        /// </summary>
        [DataMember] public int Build { get; set; }
        [DataMember] public int Major { get; set; }
        [DataMember] public int Minor { get; set; }
        [DataMember] public int Revision { get; set; }
    }

    [DataContract(Name = "TenantPbxInstanceResellerInfo", Namespace = Transport.Namespace)]
    public partial class TenantPbxInstanceResellerInfo
    {
        /// <summary>
        /// The wire name is EMail with this exact casing, since no Name is set on the member.
        /// </summary>
        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string TenantName { get; set; }
    }

    [DataContract(Name = "Usage", Namespace = Transport.Namespace)]
    [KnownType(typeof(FeatureProfileUsage))]
    [KnownType(typeof(AddOnUserFeatureUsage))]
    [KnownType(typeof(TenantFeatureUsage))]
    public partial class Usage
    {
        /// <summary>
        /// A derived usage is written with these base members first and then its own, each group in
        /// alphabetical order.
        /// </summary>
        [DataMember]
        public int CurrentlyUsed { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public int Purchased { get; set; }

        [DataMember]
        public int Subscribed { get; set; }
    }

    // The usage kinds the licence usage list holds, each with its own id and name.
    [DataContract(Name = "FeatureProfileUsage", Namespace = Transport.Namespace)]
    public partial class FeatureProfileUsage : Usage
    {
        /// <summary>
        /// Because Usage names this type with KnownType, a member typed as Usage can carry it and
        /// read back as this subclass rather than a bare Usage.
        /// </summary>
        [DataMember] public string GlobalProfileId { get; set; }
        [DataMember] public string ProfileName { get; set; }
    }

    [DataContract(Name = "AddOnUserFeatureUsage", Namespace = Transport.Namespace)]
    public partial class AddOnUserFeatureUsage : Usage
    {
        [DataMember] public string FeatureId { get; set; }
        [DataMember] public string UserFeatureName { get; set; }
    }

    [DataContract(Name = "TenantFeatureUsage", Namespace = Transport.Namespace)]
    public partial class TenantFeatureUsage : Usage
    {
        [DataMember] public string TenantFeatureId { get; set; }
        [DataMember] public string TenantFeatureName { get; set; }
    }

    [DataContract(Name = "UserApiRoles", Namespace = Transport.Namespace)]
    public partial class UserApiRoles
    {
        [DataMember]
        public string AdministrativeProfile { get; set; }

        /// <summary>
        /// Stays null when no roles element is sent; IsAdmin travels separately from this array, so
        /// nothing here keeps the two in step.
        /// </summary>
        [DataMember]
        public BuildInRoles[] ApiRoles { get; set; }

        [DataMember]
        public bool IsAdmin { get; set; }
    }
}
