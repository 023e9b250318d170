/*
 * Credential edit request: an edit type, a password or login, and an optional
 * UserHastToChangePassword flag.
 */
using IpPbx.Rest.Domain.UserDomain;
using Newtonsoft.Json;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserCredentialsEdit
    {
        public UserCredentialEditType EditType { get; set; }
        public string Password { get; set; }
        public string Login { get; set; }
        public bool? UserHastToChangePassword { get; set; }
    }
}
