/*
 * Serializable outcome of a Windows login: result type, access and refresh tokens, user id, user
 * name and possible user names.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class WindowsAuthenticationResult
    {
        [DataMember]
        public WindowsAuthenticationResultType ResultType { get; set; }
        [DataMember]
        public String AccessToken { get; set; }
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public String RefreshToken { get; set; }
        [DataMember]
        public String Username { get; set; }
        /// <summary>
        /// Lists several candidate user names, so the caller can choose among them when one Windows
        /// user maps to more than one.
        /// </summary>
        [DataMember]
        public string[] PossibleIpPbxUsernames { get; set; }
    }
}
