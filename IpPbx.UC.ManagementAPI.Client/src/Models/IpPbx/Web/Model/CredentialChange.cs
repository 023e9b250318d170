/*
 * Carries a user name with the current and the new password for a password change.
 */
using System.Text.Json.Serialization;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class CredentialChange
    {
        public string UserName { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
