/*
 * Gives one user's presence status, identified by site id and user id.
 */
namespace IpPbx.Web.Model
{
  public class UserPresence
  {
    public int SiteId { get; set; }
    public int UserId { get; set; }
    public PresenceStatus PresenceStatus { get; set; }
  }
}
