/*
 * Starts a password reset, identified only by the user's e-mail address.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class UserPasswordResetRequestCreate
    {
        public string UserEmailAddress { get; set; }
    }
}
