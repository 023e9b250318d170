/*
 * Combines a presence status with its text, a forwarding flag, and current and next BusyInfo
 * entries.
 */
namespace IpPbx.Web.Model
{
  public class Presence
  {
    public PresenceStatus Status { get; set; }
    public string StatusText { get; set; }
    public bool IsForwardingEnabled { get; set; }
    public BusyInfo CurrentBusyInfo { get; set; }
    public BusyInfo NextBusyInfo { get; set; }
  }
}
