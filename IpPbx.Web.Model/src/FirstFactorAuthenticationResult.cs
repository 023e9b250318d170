/*
 * Result holder with an access token, a user id and a shared key string.
 */
namespace IpPbx.Web.Model
{
  public class FirstFactorAuthenticationResult
  {
    public string AccessToken { get; set; }
    public int UserId { get; set; }
    public string SharedKey { get; set; }
  }
}
