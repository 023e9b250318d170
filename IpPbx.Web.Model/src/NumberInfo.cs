/*
 * Pairs a source number and location id with a canonical number and its format type.
 */
namespace IpPbx.Web.Model
{
  public class NumberInfo
  {
    public string SourceNumber { get; set; }
    public int LocationId { get; set; }
    public string CanonicalNumber { get; set; }
    public NumberFormatType NumberFormat { get; set; }
  }
}
