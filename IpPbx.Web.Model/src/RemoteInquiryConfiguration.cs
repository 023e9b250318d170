/*
 * Holds nullable enable and use-PIN flags together with a PIN string.
 */
namespace IpPbx.Web.Model
{
  public class RemoteInquiryConfiguration
  {
    public bool? Enabled { get; set; }
    public string PIN { get; set; }
    public bool? UsePIN { get; set; }
  }
}
