/*
 * Describes a named feature profile and the collection of Feature values it enables; all members
 * are marked Editable(false).
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class FeatureProfile
  {
    [Editable(false)]
    public int FeatureProfileId { get; set; }
    [Editable(false)]
    public string Description { get; set; }
    [Editable(false)]
    public string Name { get; set; }
    [Editable(false)]
    public ICollection<Feature> EnabledFeatures { get; set; }
  }
}
