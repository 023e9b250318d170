/*
 * Describes a number by owner, internal number, its collection of public numbers and its
 * NumberType, all marked Editable(false).
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class Number
  {
    [Editable(false)]
    public string Owner { get; set; }
    [Editable(false)]
    public string InternalNumber { get; set; }
    [Editable(false)]
    public ICollection<string> PublicNumbers { get; set; }
    [Editable(false)]
    public NumberType Type { get; set; }
  }
}
