/*
 * Extends CallJournalMobile with lists of int ids removed from calls, voice messages and groups,
 * so one object carries both journal entries and removed ids.
 */
using System.Collections.Generic;

namespace IpPbx.Web.Model
{
  public class CallJournalUpdateMobile : CallJournalMobile
  {
    public List<int> RemovedPhoneCalls { get; set; }
    public List<int> RemovedVoiceMessages { get; set; }
    public List<int> RemovedFromGroups { get; set; }
  }
}
