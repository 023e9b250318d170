/*
 * Metadata for one stored voice message: its user, call, file identity, MIME type and name, size,
 * a Seconds count and last change time.
 */
using System;

namespace IpPbx.Web.Model
{
    public class VoiceMessage
    {
        public int UserId { get; set; }
        public int CallId { get; set; }
        public Guid FileId { get; set; }
        public string MimeType { get; set; }
        public string FileName { get; set; }
        public int FileSize { get; set; }
        public int Seconds { get; set; }
        public DateTime LastModified { get; set; }
    }
}
