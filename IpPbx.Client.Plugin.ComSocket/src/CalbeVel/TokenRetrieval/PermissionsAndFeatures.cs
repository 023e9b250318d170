/*
 * Bundles a user's enabled permissions and features into one result.
 */
namespace CalbeVel.TokenRetrieval
{
  using IpPbx.Web.Model;

  public class PermissionsAndFeatures
  {
    public CdsRestApiPermission[] Permissions { get; set; }

    public CdsRestApiFeature[] Features { get; set; }
  }
}
