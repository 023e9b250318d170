/*
 * A shortcut checked only by its data annotations through ValidatedEntity. Index must be 1 to 99
 * inclusive. The command, label, current directory and bitmap strings may each be null but may not
 * exceed 256 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserShortcutConfiguration : ValidatedEntity
    {
        [Required]
        [Range(1, 99, ErrorMessage = "The index of a shortcut should be between 1 and 99")]
        public int Index { get; set; }

        [StringLength(256, ErrorMessage = "Command Max Length is 256")]
        public string Command { get; set; }

        [StringLength(256, ErrorMessage = "Label Max Length is 256")]
        public string Label { get; set; }

        [StringLength(256, ErrorMessage = "CurrentDirectory Max Length is 256")]
        public string CurrentDirectory { get; set; }

        [StringLength(256, ErrorMessage = "UserBitmap Max Length is 256")]
        public string UserBitmap { get; set; }
    }
}
