/*
 * Holds the fax station id string used in a user's fax settings.
 */
namespace IpPbx.Web.Model
{
  public class FaxConfiguration
  {
    public string FaxStationId { get; set; }
  }
}
