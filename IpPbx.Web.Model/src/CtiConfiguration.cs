/*
 * Holds a controlled number plus two nullable flags that may be left unset.
 */
namespace IpPbx.Web.Model
{
  public class CtiConfiguration
  {
    public string ControlledNumber { get; set; }
    public bool? IsDeliveryTo3pccEnabled { get; set; }
    public bool? UseAsSystemPhone { get; set; }
  }
}
