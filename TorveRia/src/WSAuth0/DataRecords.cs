// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSAuth0
{
    [DataContract(Name = "ScacInitClientRequest", Namespace = Transport.Namespace)]
    public partial class ScacInitClientRequest
    {
        /// <summary>
        /// Members without an Order go on the wire in ordinal name order, here ClientId, Domain,
        /// Scope. The property name is the wire name, so a rename breaks the contract.
        /// </summary>
        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public string Domain { get; set; }

        [DataMember]
        public string Scope { get; set; }
    }

    [DataContract(Name = "ScacLoginReply", Namespace = Transport.Namespace)]
    public partial class ScacLoginReply
    {
        [DataMember]
        public string AccessToken { get; set; }

        /// <summary>
        /// The expiry arrives as a string. Nothing here parses it, so callers convert it
        /// themselves.
        /// </summary>
        [DataMember]
        public string AccessTokenExpiration { get; set; }

        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public string Error { get; set; }

        [DataMember]
        public string ErrorDescription { get; set; }

        [DataMember]
        public string IdToken { get; set; }

        [DataMember]
        public string IdentityName { get; set; }

        /// <summary>
        /// IsError is separate from Error and ErrorDescription, and nothing in the record ties
        /// these three together.
        /// </summary>
        [DataMember]
        public bool IsError { get; set; }

        [DataMember]
        public string UserName { get; set; }
    }

    [DataContract(Name = "ScacLoginRequest", Namespace = Transport.Namespace)]
    public partial class ScacLoginRequest
    {
        [DataMember]
        public string AccountId { get; set; }

        /// <summary>
        /// Connection has only the member Last. Last has the value 0, so a new request also starts
        /// with it.
        /// </summary>
        [DataMember]
        public Connection Connection { get; set; }

        [DataMember]
        public LoginMode LoginMode { get; set; }
    }

    [DataContract(Name = "ScacRemoveFromCacheRequest", Namespace = Transport.Namespace)]
    public partial class ScacRemoveFromCacheRequest
    {
        [DataMember]
        public string AccountId { get; set; }
    }

    [DataContract(Name = "ScacVersionInfo", Namespace = Transport.Namespace)]
    public partial class ScacVersionInfo
    {
        [DataMember]
        public string AssemblyVersion { get; set; }

        [DataMember]
        public string FileVersion { get; set; }
    }

    [DataContract(Name = "Connection", Namespace = Transport.Namespace)]
    public enum Connection
    {
        /// <summary>
        /// EnumMember without a Value sends the member name rather than the number, so renaming
        /// Last changes what goes over the wire.
        /// </summary>
        [EnumMember]
        Last,
    }

    [DataContract(Name = "LoginMode", Namespace = Transport.Namespace)]
    public enum LoginMode
    {
        /// <summary>
        /// Members number from 0: Default is 0, Silent 1, NonSilent 2 and SilentWithAnyAccountId 3.
        /// A new ScacLoginRequest starts with Default, and the wire carries the names.
        /// </summary>
        [EnumMember]
        Default,

        [EnumMember]
        Silent,

        [EnumMember]
        NonSilent,

        [EnumMember]
        SilentWithAnyAccountId,
    }
}
