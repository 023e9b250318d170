/*
 * Adds a required UserId to PresencePublication; a non-nullable int always has a value, so
 * Required never fails on it.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class LocalUserPresencePublication : PresencePublication
  {
    [Required]
    public int UserId { get; set; }
  }
}
