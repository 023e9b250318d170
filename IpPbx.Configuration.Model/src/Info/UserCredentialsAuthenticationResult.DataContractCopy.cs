/*
 * Serializable outcome of a credential login: result type, access and refresh tokens, the user id
 * and whether a password policy is enabled.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class UserCredentialsAuthenticationResult
    {
        [DataMember]
        public UserCredentialsAuthenticationResultType ResultType { get; set; }
        [DataMember]
        public String AccessToken { get; set; }
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public String RefreshToken { get; set; }
        [DataMember]
        public bool PasswordPolicyEnabled { get; set; }
    }
}
