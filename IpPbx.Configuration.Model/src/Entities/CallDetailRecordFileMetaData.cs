/*
 * Tracks call detail record file rotation: the last write time and the rotation postfix time, both
 * held as UTC DateTime values, plus the last file ID. The paired setters and getters convert to
 * and from Windows file time (100-nanosecond ticks since the 1601 UTC epoch), so callers can work
 * with raw file times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class CallDetailRecordFileMetaData 
    {
        [Required]
        [Display(Name="Id")]
        public int Id { get; set; }

        [Display(Name="Cdrf ile rotation last write")]
        [DataType(DataType.DateTime)]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? CdrFileRotationLastWrite { get; set; }

        [Display(Name="Cdrf ile rotation postfix")]
        [DataType(DataType.DateTime)]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? CdrFileRotationPostfix { get; set; }

        [Display(Name="Last cdrf ile ID")]
        public int? LastCdrFileId { get; set; }
        
        /// <summary>
        /// FromFileTimeUtc throws ArgumentOutOfRangeException for a negative or too-large file
        /// time.
        /// </summary>
        public void SetCdrFileRotationPostfixFileTimeUtc(long fileTime)
        {
            CdrFileRotationPostfix = DateTime.FromFileTimeUtc(fileTime);
        }

        public void SetCdrFileRotationLastWriteFileTimeUtc(long fileTime)
        {
            CdrFileRotationLastWrite = DateTime.FromFileTimeUtc(fileTime);
        }

        public long GetCdrFileRotationPostfixFileTimeUtc()
        {
            // A null value maps to 0, the same file time as the epoch itself, so on a round trip
            // an unset value and the epoch cannot be told apart.
            return CdrFileRotationPostfix?.ToFileTimeUtc() ?? 0;
        }

        public long GetCdrFileRotationLastWriteFileTimeUtc()
        {
            return CdrFileRotationLastWrite?.ToFileTimeUtc() ?? 0;
        }
    }
}
