/*
 * Pairs a MAC address with a deployment PIN; DataContract serialization includes both marked
 * members.
 */
using System.Runtime.Serialization;

namespace IpPbx.Web.Model
{
    [DataContract]
    public class MacAddressCredentials
    {
        [DataMember]
        public string MacAddress { get; set; }
        [DataMember]
        public string DeploymentPin { get; set; }
    }
}
