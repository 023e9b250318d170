/*
 * Pairs a MobileId string with a Number string.
 */
namespace IpPbx.Web.Model
{
  public class FastDialDestination
  {
    public string MobileId { get; set; }
    public string Number { get; set; }
  }
}
