/*
 * Plain result holder that carries an access token, a refresh token and a user id together.
 */
namespace IpPbx.Web.Model
{
  public class AuthenticationResult
  {
    public string AccessToken { get; set; }
    public int UserId { get; set; }
    public string RefreshToken { get; set; }
  }
}
