/*
 * Reports a user's voice-message quota: the limit and current usage in MB, the raw usage, an
 * exceeded flag, and how overflow is handled.
 */
using System;

namespace IpPbx.Web.Model
{
  public class UserFileQuotaInfoMobile
  {
    public bool DefaultValue { get; set; }
    public DateTime From { get; set; }
    public int MaxVoiceMessageDataInMB { get; set; }
    public int CurrentVoiceMessageUsageInMB { get; set; }
    public long CurrentVoiceMessageUsage { get; set; }
    public bool VoiceMessageQuotaExceeded { get; set; }
    /// <summary>
    /// Starts as DeleteOldRecording on every new instance until it is assigned.
    /// </summary>
    public VoiceMessageQuotaHandling VoiceMessageQuotaHandling { get; set; } = VoiceMessageQuotaHandling.DeleteOldRecording;
  }
}
