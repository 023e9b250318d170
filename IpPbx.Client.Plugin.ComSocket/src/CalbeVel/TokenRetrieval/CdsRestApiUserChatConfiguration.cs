/*
 * Chat user id as read from a user's chat configuration endpoint.
 */
namespace CalbeVel.TokenRetrieval
{
  public class CdsRestApiUserChatConfiguration
  {          
    public string ChatUserId { get; set; }
  }
}
