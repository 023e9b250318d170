/*
 * Data contract naming one phone key by its numeric index together with the string name of its key
 * module.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Cloud.Configuration.Model
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Configuration.Model")]
    public class UserDlsPhoneKey
    {
        [DataMember]
        public int KeyIndex { get; set; }

        [DataMember]
        public string KeyModule { get; set; }
    }
}
