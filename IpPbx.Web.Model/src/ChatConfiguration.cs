/*
 * Holds a single chat user id string for a user's chat settings.
 */
namespace IpPbx.Web.Model
{
  public class ChatConfiguration
  {
    public string ChatUserId { get; set; }
  }
}
