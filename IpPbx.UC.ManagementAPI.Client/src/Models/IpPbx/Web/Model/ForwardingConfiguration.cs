/*
 * Groups three Forwarding rules (unconditional, no reply, busy) with parallel-call settings, an
 * announcement file name and a voice-mail length limit. Every member is a reference or nullable
 * type, so any of them can be null.
 */
using System.Text.Json.Serialization;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class ForwardingConfiguration
    {
        public Forwarding Unconditional { get; set; }
        public Forwarding NoReply { get; set; }
        public Forwarding Busy { get; set; }
        public bool? IsParallelCallsEnabled { get; set; }
        public string[] ParallelNumbers { get; set; }
        public string AnnouncementFilename { get; set; }
        public int? MaxRecordLengthForVoiceMail { get; set; }
    }
}
