/*
 * Groups a user's voice messages and phone calls into one journal; CallJournalUpdateMobile extends
 * it with removal lists.
 */
using System.Collections.Generic;

namespace IpPbx.Web.Model
{
  public class CallJournalMobile
  {
    public int UserId { get; set; }
    public List<VoiceMessageMobile> VoiceMessages { get; set; }
    public List<Call> PhoneCalls { get; set; }
  }
}
