/*
 * Groups a user's forwarding settings: three Forwarding rules for the unconditional, no-reply and
 * busy cases, optional parallel numbers, and voice-mail recording, quota, SMTP and transcription
 * options.
 */
using System.Collections.Generic;

namespace IpPbx.Web.Model
{
  public class ForwardingConfiguration
  {
    public Forwarding Unconditional { get; set; }
    public Forwarding NoReply { get; set; }
    public Forwarding Busy { get; set; }
    public bool? IsParallelCallsEnabled { get; set; }
    public ICollection<string> ParallelNumbers { get; set; }
    public string AnnouncementFilename { get; set; }
    public int? MaxRecordLengthForVoiceMail { get; set; }
    public VoiceMessageQuotaHandling VoiceMessageQuotaHandling { get; set; }
    public bool IsSmtpEnabled { get; set; }
    public VoiceTranscriptionEnabled VoiceTranscriptionEnabled { get; set; }
    /// <summary>
    /// Server default, held in an enum type separate from VoiceTranscriptionEnabled above.
    /// </summary>
    public DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }
  }
}
