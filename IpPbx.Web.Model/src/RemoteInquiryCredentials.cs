/*
 * Holds login data for a server: user name, password, folder, server name, and nullable SSL and
 * from-address flags.
 */
namespace IpPbx.Web.Model
{
  public class RemoteInquiryCredentials
  {
    public string UserName { get; set; }
    public string Password { get; set; }
    public string Folder { get; set; }
    public string ServerName { get; set; }
    public bool? UseSsl { get; set; }
    public bool? UseFromAddress { get; set; }
  }
}
