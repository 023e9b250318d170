/*
 * Carries a tenant's id and name, reseller id, installation type, scale unit subdomain and
 * UcPortalUrl; all of them are data members.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Cloud.Configuration.Model.Info
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Configuration.Model.Info")]
    public class TenantInfo
    {
        /// <summary>
        /// A plain int with no enum here, so any number is accepted.
        /// </summary>
        [DataMember]
        public int InstallationType { get; set; }

        [DataMember]
        public int ResellerId { get; set; }

        [DataMember]
        public string ScaleUnitSubdomain { get; set; }

        [DataMember]
        public int TenantId { get; set; }

        [DataMember]
        public string TenantName { get; set; }

        [DataMember]
        public string UcPortalUrl { get; set; }
    }
}
