/*
 * Both classes pair a phone number with its type; employee responses deserialize into the first.
 */
namespace CalbeVel.TokenRetrieval
{
  using IpPbx.Web.Model;

  public class CdsRestApiEmployeeNumber
  {
    public string Number { get; set; }
    public CdsRestApiEmployeeNumberType NumberType { get; set; }
  }

  public class CdsRestApiUserNumber
  {
    public string Number { get; set; }
    public CdsRestApiEmployeeNumberType NumberType { get; set; }
  }
}
