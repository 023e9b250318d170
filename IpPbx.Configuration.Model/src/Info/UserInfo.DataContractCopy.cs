/*
 * Serializable user record with ids for the user, call access, admin and feature profiles and
 * location, plus names, a lock flag and a PIN.
 */
using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class UserInfo
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        [DataMember]
        public int CallAccessProfileId { get; set; }
        [DataMember]
        public int AdminProfileId { get; set; }
        [DataMember]
        public int LocationId { get; set; }
        [DataMember]
        public int FeatureProfileId { get; set; }
        [DataMember]
        public bool Locked { get; set; }
        /// <summary>
        /// The name UserPin contains none of password, secret or authpwd, so JsonEncryptionHelper
        /// does not select it.
        /// </summary>
        [DataMember]
        public string UserPin { get; set; }
    }
}
