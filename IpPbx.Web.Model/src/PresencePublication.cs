/*
 * Describes a presence publication by device uuid, type, period in seconds and a login-status
 * flag, each marked Required.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class PresencePublication
  {
    /// <summary>
    /// For this string, Required rejects null, empty and whitespace values by default, while on the
    /// value-type members below it never fails.
    /// </summary>
    [Required]
    public string DeviceUuid { get; set; }
    [Required]
    public RegLessPresencePublicationType Type { get; set; }
    [Required]
    public int PeriodInSeconds { get; set; }
    [Required]
    public bool CannotModifyLoginStatus { get; set; }
  }
}
