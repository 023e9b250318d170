// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSFaxServerFacade
{
    [DataContract(Name = "TFaxServerInfo", Namespace = Transport.Namespace)]
    public partial class TFaxServerInfo
    {
        [DataMember]
        public uint BuildNumber { get; set; }

        [DataMember]
        public string Host { get; set; }

        [DataMember]
        public uint MajorVersion { get; set; }

        [DataMember]
        public uint MinorVersion { get; set; }

        [DataMember]
        public string StringVersion { get; set; }

        [DataMember]
        public uint Type { get; set; }
    }

    [DataContract(Name = "TSecurityToken", Namespace = Transport.Namespace)]
    public partial class TSecurityToken
    {
        [DataMember]
        public System.Guid m_SecurityKey { get; set; }
    }
}
