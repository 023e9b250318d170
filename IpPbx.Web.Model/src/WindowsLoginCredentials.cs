/*
 * Serializable Windows login name with an OnlyIpPbxUsers flag that is true on construction.
 */
using System.Runtime.Serialization;

namespace IpPbx.Web.Model
{
    [DataContract]
    public class WindowsLoginCredentials
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public bool OnlyIpPbxUsers { get; set; } = true;
    }
}
