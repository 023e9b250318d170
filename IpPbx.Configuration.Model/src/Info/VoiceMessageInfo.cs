/*
 * Holds a voice message's call, user and group IDs, its transcription state and a GZip-compressed
 * transcription, which TranscriptionText unpacks into UTF-16 text.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
    public class VoiceMessageInfo
    {
        public int CallId { get; set; }

        public int? UserId { get; set; }

        public int? GroupId { get; set; }

        public VoiceMessageTranscriptionState TranscriptionState { get; set; }

        public byte[] Transcription { get; set; }

        public string TranscriptionText()
        {
            // Null gives null and an empty array gives an empty string, so callers can tell
            // missing from empty; other bytes must be valid GZip data or decompression throws.
            if (this.Transcription == null)
            {
                return null;
            }

            if (this.Transcription.Length == 0)
            {
                return string.Empty;
            }

            using (var gzipIn = new MemoryStream(this.Transcription))
            {
                using (var gzipOut = new MemoryStream())
                {
                    using (var gzipDec = new GZipStream(gzipIn, CompressionMode.Decompress))
                    {
                        gzipDec.CopyTo(gzipOut);
                    }

                    byte[] decompressedBytes = gzipOut.ToArray();
                    return Encoding.Unicode.GetString(decompressedBytes);
                }
            }
        }

    }
}
