// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSAuth0
{
    [DataContract(Name = "ScacInitClientRequest", Namespace = Transport.Namespace)]
    public partial class ScacInitClientRequest
    {
    }

    [DataContract(Name = "ScacLoginReply", Namespace = Transport.Namespace)]
    public partial class ScacLoginReply
    {
        [DataMember]
        public string AccessToken { get; set; }

        [DataMember]
        public string AccessTokenExpiration { get; set; }

        [DataMember]
        public int AccountId { get; set; }

        [DataMember]
        public string Error { get; set; }

        [DataMember]
        public string ErrorDescription { get; set; }

        [DataMember]
        public string IdToken { get; set; }

        [DataMember]
        public string IdentityName { get; set; }

        [DataMember]
        public bool IsError { get; set; }

        [DataMember]
        public string UserName { get; set; }
    }

    [DataContract(Name = "ScacLoginRequest", Namespace = Transport.Namespace)]
    public partial class ScacLoginRequest
    {
    }

    [DataContract(Name = "ScacRemoveFromCacheRequest", Namespace = Transport.Namespace)]
    public partial class ScacRemoveFromCacheRequest
    {
    }

    [DataContract(Name = "ScacVersionInfo", Namespace = Transport.Namespace)]
    public partial class ScacVersionInfo
    {
    }
}
