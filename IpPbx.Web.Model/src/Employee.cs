/*
 * Describes one employee by site and employee ids, name, number, chat id, presence, bitmap info
 * and the full list of numbers, with every property marked Editable(false).
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class Employee
  {
    [Editable(false)]
    public int SiteId { get; set; }
    [Editable(false)]
    public int EmployeeId { get; set; }
    [Editable(false)]
    public Presence Presence { get; set; }
    [Editable(false)]
    public string Name { get; set; }
    [Editable(false)]
    public string ChatUserId { get; set; }
    [Editable(false)]
    public string Number { get; set; }
    [Editable(false)]
    public BitmapInfo Bitmap { get; set; }
    /// <summary>
    /// Each EmployeeNumber pairs a number with its type, alongside the single Number above.
    /// </summary>
    [Editable(false)]
    public ICollection<EmployeeNumber> AllEmployeeNumbers { get; set; }
  }
}
