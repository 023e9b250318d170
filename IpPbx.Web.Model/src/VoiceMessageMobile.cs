/*
 * Flat data object describing one voice message for mobile clients: call identifiers, the stored
 * audio file, viewing details, caller, callee and connected party, and optional transcription.
 */
using System;

namespace IpPbx.Web.Model
{
    /// <summary>
    /// Mobile specific voice message data.
    /// </summary>
    public class VoiceMessageMobile
    {
        public int CallId { get; set; }
        /// <summary>
        /// UserId and GroupId are both nullable, so either can be absent.
        /// </summary>
        public int? UserId { get; set; }
        public int? GroupId { get; set; }
        public Guid FileId { get; set; }
        public string MimeType { get; set; }
        public int Seconds { get; set; }
        public DateTime LastModified { get; set; }
        public DateTime? ViewedAt { get; set; }
        public string ViewedBy { get; set; }
        public string CallingNumber { get; set; }
        public string CallingName { get; set; }
        public string CalledNumber { get; set; }
        public string CalledName { get; set; }
        public string ConnectedNumber { get; set; }
        public string ConnectedName { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// Canonical numbers are separate fields beside the plain ones; nothing in this class keeps
        /// the two in step.
        /// </summary>
        public string CallingNumberCanonical { get; set; }
        public string CalledNumberCanonical { get; set; }
        public string ConnectedNumberCanonical { get; set; }

        public Guid? TranscriptionId { get; set; }
        /// <summary>
        /// When unset, TranscriptionState is None (0).
        /// </summary>
        public VoiceMessageTranscriptionStateMobile TranscriptionState { get; set; }
        /// <summary>
        /// Transcription is kept as raw bytes; this class sets no text encoding for it.
        /// </summary>
        public byte[] Transcription { get; set; }
    }
}
