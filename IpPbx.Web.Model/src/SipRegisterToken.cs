/*
 * Pairs a SIP register id string with a preshared key held as raw bytes.
 */
namespace IpPbx.Web.Model
{
  public class SipRegisterToken
  {
    public string SipRegisterId { get; set; }
    public byte[] PresharedKey { get; set; }
  }
}
