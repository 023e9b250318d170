/*
 * Names a group by id and name, both marked Editable(false).
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class Group
  {
    [Editable(false)]
    public int GroupId { get; set; }
    [Editable(false)]
    public string Name { get; set; }
  }
}
