/*
 * Result of the first authentication step: an access token, the user's id and a shared key.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;

public class FirstFactorAuthenticationResult
{
    public string AccessToken { get; set; }
    public int UserId { get; set; }
    public string SharedKey { get; set; }
}
