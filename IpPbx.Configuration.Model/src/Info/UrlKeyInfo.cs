/*
 * Value-equality model of one URL key: a command line with working directory, label and bitmap,
 * plus list and entry IDs for storage.
 */
namespace IpPbx.Configuration.Model.Info
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class UrlKeyInfo
    {
        /// <summary>
        /// Required on these ints always passes, since a value type can't be null.
        /// </summary>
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
        /// The four strings accept empty but not null, up to 256 characters each.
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
        /// Compares the key number and the four strings ordinally; UrlKeyListEntryId and
        /// UrlKeyListId are ignored, so the same key content in two lists counts as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var data = obj as UrlKeyInfo;
            if (data != null)
            {
                return UrlKeyNumber == data.UrlKeyNumber
                       && String.Equals(CommandLine, data.CommandLine, StringComparison.Ordinal)
                       && String.Equals(CurrentDirectory, data.CurrentDirectory, StringComparison.Ordinal)
                       && String.Equals(Label, data.Label, StringComparison.Ordinal)
                       && String.Equals(UserBitmap, data.UserBitmap, StringComparison.Ordinal);
            }

            return false;
        }

        /// <summary>
        /// Only the key number, the command line and the label are hashed. The IDs are left
        /// out, as in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            // Hashing a subset of the fields Equals compares keeps equal objects on equal hashes;
            // entries differing only in directory or bitmap merely share a hash.
            int hashCode = 17;
            hashCode = hashCode * 23 + (CommandLine != null ? StringComparer.Ordinal.GetHashCode(CommandLine) : 0);
            hashCode = hashCode * 23 + UrlKeyNumber.GetHashCode();
            hashCode = hashCode * 23 + (Label != null ? StringComparer.Ordinal.GetHashCode(Label) : 0);
            return hashCode;
        }
    }
}
