/*
 * Describes one URL key list entry: entry and list ids, a key number, and four strings for command
 * line, working directory, label and bitmap, each required to be non-null and capped at 256
 * characters. Equals compares the key number and the four strings ordinally.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    public class UrlKeyInfo
    {
        [Required]
        [Display(Name = "Url key list entry ID")]
        public int UrlKeyListEntryId { get; set; }

        [Required]
        [Display(Name = "Url key list ID")]
        public int UrlKeyListId { get; set; }

        [Required]
        [Display(Name = "Url key number")]
        public int UrlKeyNumber { get; set; }

        /// <summary>
        /// AllowEmptyStrings accepts "" but null still fails Required, and both MaxLength and
        /// StringLength cap the text at 256 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Command line")]
        public string CommandLine { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Current directory")]
        public string CurrentDirectory { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Label")]
        public string Label { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "User bitmap")]
        public string UserBitmap { get; set; }

        /// <summary>
        /// Neither UrlKeyListEntryId nor UrlKeyListId is compared, so two entries with the same key
        /// number and texts are equal even when they belong to different lists.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is UrlKeyInfo urlKey)
            {
                // Ordinal comparison counts case, and two null strings are equal.
                return UrlKeyNumber == urlKey.UrlKeyNumber &&
                       string.Equals(CommandLine, urlKey.CommandLine, StringComparison.Ordinal) &&
                       string.Equals(CurrentDirectory, urlKey.CurrentDirectory, StringComparison.Ordinal) &&
                       string.Equals(Label, urlKey.Label, StringComparison.Ordinal) &&
                       string.Equals(UserBitmap, urlKey.UserBitmap, StringComparison.Ordinal);
            }
            return false;
        }

        public override int GetHashCode()
        {
            int hash = 17;
            hash = hash * 23 + UrlKeyListEntryId.GetHashCode();
            hash = hash * 23 + UrlKeyNumber.GetHashCode();
            hash = hash * 23 + UrlKeyListId.GetHashCode();
            return hash;
        }
    }
}
