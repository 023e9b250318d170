/*
 * Pairs a number string with its EmployeeNumberType; both properties are marked Editable(false).
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class EmployeeNumber
  {
    [Editable(false)]
    public string Number { get; set; }
    [Editable(false)]
    public EmployeeNumberType NumberType { get; set; }
  }
}
