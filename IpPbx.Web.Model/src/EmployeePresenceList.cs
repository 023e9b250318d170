/*
 * Wraps a collection of EmployeePresence items with a Timstamp and a ServerProcessRef, both longs,
 * and marks all three Editable(false).
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class EmployeePresenceList
  {
    [Editable(false)]
    public long Timstamp { get; set; }
    [Editable(false)]
    public long ServerProcessRef { get; set; }
    [Editable(false)]
    public ICollection<EmployeePresence> List { get; set; }
  }
}
