// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSUser
{
    [DataContract(Name = "TFile", Namespace = Transport.Namespace)]
    public partial class TFile
    {
    }

    [DataContract(Name = "TObject", Namespace = Transport.Namespace)]
    public partial class TObject
    {
    }

    [DataContract(Name = "TPhoneCallEnum", Namespace = Transport.Namespace)]
    public partial class TPhoneCallEnum : TEnum
    {
        [DataMember]
        public TPhoneCallEntry[] PhoneCallsDeletedEntries { get; set; }

        [DataMember]
        public TPhoneCallEntry[] PhoneCallsEntries { get; set; }
    }

    [DataContract(Name = "TUserSipCredentialsShort", Namespace = Transport.Namespace)]
    public partial class TUserSipCredentialsShort
    {
        [DataMember]
        public string SipRealm { get; set; }

        [DataMember]
        public string SipUserID { get; set; }

        [DataMember]
        public string SipUserName { get; set; }
    }
}
