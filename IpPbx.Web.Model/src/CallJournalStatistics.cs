/*
 * Carries call-journal counters for new and viewed calls and new and old voicemails, plus a
 * last-change time tagged as UTC.
 */
using IpPbx.Web.Model.DataAnotations;
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class CallJournalStatistics
  {
    [Editable(false)]
    public int newCallsCount { get; set; }

    [Editable(false)]
    public int viewedCallsCount { get; set; }

    [Editable(false)]
    public int newVoicemailsCount { get; set; }

    [Editable(false)]
    public int oldVoicemailsCount { get; set; }

    /// <summary>
    /// Unlike the four counters, this timestamp is not marked Editable(false).
    /// </summary>
    [DateTimeKind(DateTimeKind.Utc)]
    public DateTime lastChangeTimestamp { get; set; }
  }
}
