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
