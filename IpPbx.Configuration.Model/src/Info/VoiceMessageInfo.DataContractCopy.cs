/*
 * Serializable voice message record whose transcription is stored as gzip-compressed UTF-16 bytes
 * and expanded on request by TranscriptionText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class VoiceMessageInfo
    {
        [DataMember]
        public int CallId { get; set; }
        [DataMember]
        public int? UserId { get; set; }
        [DataMember]
        public int? GroupId { get; set; }
        [DataMember]
        public Entities.VoiceMessageTranscriptionState TranscriptionState { get; set; }
        [DataMember]
        public byte[] Transcription { get; set; }
        /// <summary>
        /// Null and empty stay distinct: null bytes give null, a zero-length array gives an empty
        /// string without touching GZip, and bytes that are not gzip data make GZipStream throw
        /// InvalidDataException.
        /// </summary>
        public string TranscriptionText()
        {
            if (this.Transcription == null) return null;
            if (this.Transcription.Length == 0) return string.Empty;
            using (var compressedTranscriptStream = new System.IO.MemoryStream(this.Transcription))
            using (var decompressedTranscriptStream = new System.IO.MemoryStream())
            {
                using (var decompressionStream = new System.IO.Compression.GZipStream(compressedTranscriptStream, System.IO.Compression.CompressionMode.Decompress))
                {
                    decompressionStream.CopyTo(decompressedTranscriptStream);
                }
                // Decoded as UTF-16, so text must be compressed from Encoding.Unicode bytes to
                // read back correctly.
                return System.Text.Encoding.Unicode.GetString(decompressedTranscriptStream.ToArray());
            }
        }
    }
}
