// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSAdminFacade
{
    [DataContract(Name = "FederationConfig", Namespace = Transport.Namespace)]
    public partial class FederationConfig
    {
        [DataMember]
        public string Confirmed { get; set; }

        [DataMember]
        public bool FederationEnabled { get; set; }

        [DataMember]
        public string OperatorPending { get; set; }

        [DataMember]
        public string OperatorTenant { get; set; }
    }

    [DataContract(Name = "LicenseInfoCollections", Namespace = Transport.Namespace)]
    public partial class LicenseInfoCollections
    {
        [DataMember] public DateTime? LastConnectedAt { get; set; }
        [DataMember] public DateTimeOffset? LicenseDocumentDate { get; set; }
        [DataMember] public DateTime? LicensedUntil { get; set; }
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
        [DataMember] public int Amount { get; set; }
        [DataMember] public string BssLicenseId { get; set; }
        [DataMember] public DateTime? ExpirationDate { get; set; }
        [DataMember] public string LicenseType { get; set; }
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
        [DataMember] public int Build { get; set; }
        [DataMember] public int Major { get; set; }
        [DataMember] public int Minor { get; set; }
        [DataMember] public int Revision { get; set; }
    }

    [DataContract(Name = "TenantPbxInstanceResellerInfo", Namespace = Transport.Namespace)]
    public partial class TenantPbxInstanceResellerInfo
    {
        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string TenantName { get; set; }
    }

    [DataContract(Name = "Usage", Namespace = Transport.Namespace)]
    public partial class Usage
    {
        [DataMember]
        public string CurrentlyUsed { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string Purchased { get; set; }

        [DataMember]
        public string Subscribed { get; set; }
    }

    [DataContract(Name = "UserApiRoles", Namespace = Transport.Namespace)]
    public partial class UserApiRoles
    {
        [DataMember]
        public string AdministrativeProfile { get; set; }

        [DataMember]
        public string ApiRoles { get; set; }

        [DataMember]
        public bool IsAdmin { get; set; }
    }
}
