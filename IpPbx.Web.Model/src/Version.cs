/*
 * Holds the four numeric parts of a version: major, minor, build and revision.
 */
namespace IpPbx.Web.Model
{
  public class Version
  {
    public int Major { get; set; }
    public int Minor { get; set; }
    public int Build { get; set; }
    public int Revision { get; set; }
  }
}
