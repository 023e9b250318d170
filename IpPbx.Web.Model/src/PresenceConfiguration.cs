/*
 * Holds a user's away, do-not-disturb and appointment settings and defines value equality over
 * most of them. Equals and GetHashCode use the same seven properties, so equal objects give equal
 * hash codes. The two federated-appointment flags take part in neither.
 */
using IpPbx.Web.Model.DataAnotations;
using System;

namespace IpPbx.Web.Model
{
  public class PresenceConfiguration
  {
    public bool IsAway { get; set; }
    public bool DoNotDisturb { get; set; }
    public string AwayText { get; set; }
    [DateTimeKind(DateTimeKind.Utc)]
    public DateTime? Expiration { get; set; }
    public string AppointmentText { get; set; }
    [DateTimeKind(DateTimeKind.Utc)]
    public DateTime? AppointmentExpiration { get; set; }
    public LoginDeviceType? LoginDeviceType { get; set; }
    public bool ShowMeAwayFromFederatedAppointments { get; set; }
    public bool ShowFederatedAppointmentAsAwayText { get; set; }

    /// <summary>
    /// Returns false for null or for any object that is not a PresenceConfiguration, then checks
    /// each field in turn. Strings compare ordinally, so null equals null but not "", and "Away"
    /// differs from "away".
    /// </summary>
    public override bool Equals(object obj)
    {
      PresenceConfiguration other = obj as PresenceConfiguration;

      if (other == null)
      {
        return false;
      }

      if (this.IsAway != other.IsAway)
      {
        return false;
      }

      if (this.DoNotDisturb != other.DoNotDisturb)
      {
        return false;
      }

      // Nullable Equals treats two nulls as equal. Set values compare by ticks, so the same
      // instant with a different DateTimeKind still matches.
      if (!this.Expiration.Equals(other.Expiration))
      {
        return false;
      }

      if (string.Compare(this.AwayText, other.AwayText, StringComparison.Ordinal) != 0)
      {
        return false;
      }

      if (string.Compare(this.AppointmentText, other.AppointmentText, StringComparison.Ordinal) != 0)
      {
        return false;
      }

      if (!this.AppointmentExpiration.Equals(other.AppointmentExpiration))
      {
        return false;
      }

      if (this.LoginDeviceType != other.LoginDeviceType)
      {
        return false;
      }

      return true;
    }

    public override int GetHashCode()
    {
      // XOR of each field's hash, where null strings and unset nullables contribute 0. Because XOR
      // cancels equal terms, IsAway and DoNotDisturb both true (1 ^ 1) hash the same as both
      // false.
      int hashCode = this.IsAway.GetHashCode() ^ this.DoNotDisturb.GetHashCode() ^ (this.AwayText != null ? this.AwayText.GetHashCode() : 0) ^ this.Expiration.GetHashCode() ^ (this.AppointmentText != null ? this.AppointmentText.GetHashCode() : 0) ^ this.AppointmentExpiration.GetHashCode() ^ (this.LoginDeviceType.HasValue ? this.LoginDeviceType.Value.GetHashCode() : 0);

      return hashCode;
    }
  }
}
