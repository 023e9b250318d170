/*
 * Describes one favorite entry: a linked Employee, its position Index, number, label and two dial
 * flags.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class Favorite
  {
    /// <summary>
    /// Only the id is marked Editable(false); the other fields are left settable.
    /// </summary>
    [Editable(false)]
    public int FavoriteId { get; set; }
    public Employee Employee { get; set; }
    public int Index { get; set; }
    public string Number { get; set; }
    public string Label { get; set; }
    public bool IsDialImmediatelyEnabled { get; set; }
    public bool IsDirectCallEnabled { get; set; }
  }
}
