/*
 * Describes one feature by its Feature enum value and Guid, its names and description, and whether
 * it is enabled on the scale unit.
 */
using System;

namespace IpPbx.Web.Model
{
  public class FeatureInfo
  {
    public Feature FeatureID { get; set; }
    public System.Guid FeatureGuid { get; set; }
    public bool EnabledOnScaleUnit { get; set; }
    public string Name { get; set; }
    public string DisplayName { get; set; }
    public string Description { get; set; }
  }
}
