/*
 * Plain class describing one voice message: its call identifier, user or group, caller number and
 * name, length in seconds and start time with a format string, plus the transcription's
 * identifier, state, display label for that state, and any error message.
 */
using System;

namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// One voice message and the state of its transcription.
    /// </summary>
    public class VoiceMessageTranscription
    {
        public int CallId { get; set; }
        public string Username { get; set; }
        public string Groupname { get; set; }
        public string CallingNumber { get; set; }
        public string CallingName { get; set; }
        public int Seconds { get; set; }
        public DateTime? StartTime { get; set; }
        public string StartTimeFormat { get; set; }
        /// <summary>
        /// Nullable, so a message can be carried without any transcription identifier.
        /// </summary>
        public Guid? TranscriptionId { get; set; }
        public VoiceMessageTranscriptionState TranscriptionState { get; set; }
        public string TranscriptionStateLabel { get; set; }
        public string ErrorMessage { get; set; }
    }
}
