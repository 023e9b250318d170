/*
 * A keyed profile value that may hold an int, a string, or both; the Key is Required.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class ProfileEntry
  {
    [Required]
    public string Key { get; set; }
    public int? ValueInt { get; set; }
    /// <summary>
    /// At most 256 characters; null passes this check.
    /// </summary>
    [StringLength(256)]
    public string ValueString { get; set; }
  }
}
