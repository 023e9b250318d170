/*
 * Full state of one line and its call: ids, extensions and names, peer and redirect details,
 * flags, line state and disconnect reason. Unset DateTime members read as DateTime.MinValue, and
 * unset enum members read as their zero value.
 */
using ComSocket.Api.Types.Model.Enums;
using System;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class LineDetailsDto
    {
        public string CalledExtension { get; set; }
        public string CalledName { get; set; }
        public int CallId { get; set; }
        public DateTime CallStartTime { get; set; }
        public bool CanAcceptCall { get; set; }
        public DateTime ConnectionStartTime { get; set; }
        /// <summary>
        /// EncryptionMode is a raw integer; no enum maps it here.
        /// </summary>
        public int EncryptionMode { get; set; }
        public string IncomingExtension { get; set; }
        public bool IsDefaultLine { get; set; }
        public bool IsExternalCall { get; set; }
        public bool IsGroupCall { get; set; }
        public bool IsHdAudio { get; set; }
        public bool IsIncomingCall { get; set; }
        public bool IsRecording { get; set; }
        public string Label { get; set; }
        public string LastCalledExtension { get; set; }
        public string LastCalledName { get; set; }
        public int LineId { get; set; }
        public LineState LineState { get; set; }
        public string OutgoingExtension { get; set; }
        public string PeerName { get; set; }
        public string PeerNumber { get; set; }
        /// <summary>
        /// The peer is identified by the same SiteId and UserId pairing used in the user DTOs; both
        /// stay 0 when unset.
        /// </summary>
        public int PeerSiteId { get; set; }
        public int PeerUserId { get; set; }
        public string RedirectedFromName { get; set; }
        public string RedirectedFromNumber { get; set; }
        public bool WasRedirected { get; set; }
        public DisconnectReason DisconnectReason { get; set; }
    }
}
