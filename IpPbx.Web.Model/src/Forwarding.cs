/*
 * One forwarding rule made of a state, a target number and a nullable timeout.
 */
namespace IpPbx.Web.Model
{
  public class Forwarding
  {
    public ForwardingState State { get; set; }
    public string Number { get; set; }
    public int? Timeout { get; set; }
  }
}
