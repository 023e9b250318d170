/*
 * Describes one stored voice message that belongs to a user or a group, with a file ID, MIME type,
 * length in seconds, party details, view tracking and an optional transcription. The constructor
 * stamps LastModified with the current UTC time, which matches the DateTimeKind(Utc) marking on it
 * and on the other timestamps. The transcription is held as bytes, and TranscriptionText turns
 * them back into a string by GZip-decompressing them and reading the result as UTF-16 text.
 */
using IpPbx.Configuration.Model.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace IpPbx.Configuration.Model.Entities
{
    public class VoiceMessage
    {
        public VoiceMessage()
        {
            // A new message starts with a UTC timestamp rather than DateTime.MinValue, and callers
            // can still overwrite it through the setter.
            LastModified = DateTime.UtcNow;
        }

        [Required]
        [Display(Name = "Call ID")]
        public int CallId { get; set; }

        /// <summary>
        /// UserId and GroupId are both nullable, and nothing here requires exactly one of them to
        /// be set.
        /// </summary>
        [Display(Name = "User ID")]
        public int? UserId { get; set; }

        [Display(Name = "Group ID")]
        public int? GroupId { get; set; }

        [Required]
        [Display(Name = "File ID")]
        public Guid FileId { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        [StringLength(20)]
        [Display(Name = "Mime type")]
        public string MimeType { get; set; }

        [Required]
        [Display(Name = "Seconds")]
        public int Seconds { get; set; }

        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Last modified")]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime LastModified { get; set; }

        [DataType(DataType.DateTime)]
        [Display(Name = "Viewed at")]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? ViewedAt { get; set; }

        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "Viewed by")]
        public string ViewedBy { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Calling number")]
        public string CallingNumber { get; set; }

        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "Calling name")]
        public string CallingName { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Called number")]
        public string CalledNumber { get; set; }

        [MaxLength(150)]
        [StringLength(150)]
        [Display(Name = "Called name")]
        public string CalledName { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Connected number")]
        public string ConnectedNumber { get; set; }

        [MaxLength(150)]
        [StringLength(150)]
        [Display(Name = "Connected name")]
        public string ConnectedName { get; set; }

        [DataType(DataType.DateTime)]
        [Display(Name = "Start time")]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? StartTime { get; set; }

        [DataType(DataType.DateTime)]
        [Display(Name = "End time")]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? EndTime { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Calling number canonical")]
        public string CallingNumberCanonical { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Called number canonical")]
        public string CalledNumberCanonical { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Connected number canonical")]
        public string ConnectedNumberCanonical { get; set; }

        [Display(Name = "TranscriptionId")]
        public Guid? TranscriptionId { get; set; }

        [Required]
        [Display(Name = "Transcription state")]
        public VoiceMessageTranscriptionState TranscriptionState { get; set; }

        /// <summary>
        /// These bytes are stored compressed, so read them through TranscriptionText rather than
        /// decoding them directly.
        /// </summary>
        [Display(Name = "Transcription")]
        public byte[] Transcription { get; set; }

        [Display(Name = "Confidence level")]
        public byte? ConfidenceLevel { get; set; }

        public string TranscriptionText()
        {
            // When no transcription is stored, the method returns null rather than an empty
            // string.
            if (Transcription == null)
                return null;

            // An empty array yields an empty string without creating any streams.
            if (Transcription.Length == 0)
                return string.Empty;

            using (var compressed = new MemoryStream(Transcription))
            using (var uncompressed = new MemoryStream())
            {
                // Decompression runs to completion inside this block; malformed data makes CopyTo
                // throw an exception that this method does not catch.
                using (var decompressionStream = new GZipStream(compressed, CompressionMode.Decompress))
                {
                    decompressionStream.CopyTo(uncompressed);
                }

                // Encoding.Unicode is UTF-16 little-endian, so the stored bytes must have been
                // written in that encoding; for example, the text "Hi" decompresses to the four
                // bytes 48 00 69 00.
                var content = Encoding.Unicode.GetString(uncompressed.ToArray());
                return content;
            }
        }
    }
}
