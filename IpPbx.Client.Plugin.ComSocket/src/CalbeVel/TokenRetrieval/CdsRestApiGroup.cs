/*
 * Group id and name, as returned for the local user's group list.
 */
namespace CalbeVel.TokenRetrieval
{
  public class CdsRestApiGroup
  {
    public int GroupId { get; set; }
    public string Name { get; set; }
  }
}
