/*
 * Identifies an employee by site id and employee id and attaches its Presence; all three
 * properties are marked Editable(false).
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class EmployeePresence
  {
    [Editable(false)]
    public int SiteId { get; set; }
    [Editable(false)]
    public int EmployeeId { get; set; }
    [Editable(false)]
    public Presence Presence { get; set; }
  }
}
