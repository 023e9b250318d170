/*
 * Holds a location's dialing prefixes for public access, long distance and international calls,
 * plus its country and area codes, all marked Editable(false).
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class Location
  {
    [Editable(false)]
    public int LocationId { get; set; }
    [Editable(false)]
    public string PublicAccessPrefix { get; set; }
    [Editable(false)]
    public string LongDistCallPrefix { get; set; }
    [Editable(false)]
    public string InternationalCallPrefix { get; set; }
    [Editable(false)]
    public string CountryCode { get; set; }
    [Editable(false)]
    public string AreaCode { get; set; }
  }
}
