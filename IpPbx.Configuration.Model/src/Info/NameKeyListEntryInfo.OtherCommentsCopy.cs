/*
 * Data-annotated entry of a name key list: its ids and key number, the dial number and label,
 * dialing flags, and optional hotkey settings. It also holds the sources chosen for number and
 * label, plugin contact references, and optional references to an IpPbx entity, site and number.
 * Each string is capped at 256 characters except PluginId, which is capped at 50, and among the
 * strings only DialNumber and Label are required.
 */
using TorroTia.Enums;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    public class NameKeyListEntryInfo
    {
        [Required]
        [Display(Name = "Name key list entry ID")]
        public int NameKeyListEntryId { get; set; }

        [Required]
        [Display(Name = "Name key list ID")]
        public int NameKeyListId { get; set; }

        [Required]
        [Display(Name = "Name key number")]
        public int NameKeyNumber { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings rejects null but accepts an empty string, so an entry
        /// without a dial number must carry "".
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Dial number")]
        public string DialNumber { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Label")]
        public string Label { get; set; }

        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "User bitmap")]
        public string UserBitmap { get; set; }

        /// <summary>
        /// Required on a non-nullable bool always passes, since the value can never be null.
        /// </summary>
        [Required]
        [Display(Name = "Delete for dial")]
        public bool DeleteForDial { get; set; }

        [Required]
        [Display(Name = "Dial immediately")]
        public bool DialImmediately { get; set; }

        [Required]
        [Display(Name = "Direct call")]
        public bool DirectCall { get; set; }

        /// <summary>
        /// Unlike HotKeyInfo, every hotkey field here is nullable and carries only Display, so an
        /// entry may have no hotkey at all.
        /// </summary>
        [Display(Name = "Hotkey ctrl")]
        public bool? HotkeyCtrl { get; set; }

        [Display(Name = "Hotkey shift")]
        public bool? HotkeyShift { get; set; }

        [Display(Name = "Hotkey alt")]
        public bool? HotkeyAlt { get; set; }

        [Display(Name = "Key code")]
        public int? KeyCode { get; set; }

        [Display(Name = "Scan code")]
        public int? ScanCode { get; set; }

        [Display(Name = "Command")]
        public int? Command { get; set; }

        [Display(Name = "Selected number source")]
        public NamekeyContactDataSource? SelectedNumberSource { get; set; }

        [Display(Name = "Selected label source")]
        public NamekeyContactDataSource? SelectedLabelSource { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Plugin ID")]
        public string PluginId { get; set; }

        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Plugin contact ID")]
        public string PluginContactId { get; set; }

        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Plugin selected number ID")]
        public string PluginSelectedNumberId { get; set; }

        /// <summary>
        /// The five IpPbx fields are nullable and carry no Required attribute, so validation
        /// accepts an entry that leaves all of them null.
        /// </summary>
        [Display(Name = "Ip pbx entity ID")]
        public int? IpPbxEntityId { get; set; }

        [Display(Name = "Ip pbx entity type")]
        public QualilifiedEntityType? IpPbxEntityType { get; set; }

        [Display(Name = "Ip pbx site ID")]
        public int? IpPbxSiteId { get; set; }

        [Display(Name = "Ip pbx selected number ID")]
        public int? IpPbxSelectedNumberId { get; set; }

        [Display(Name = "Ip pbx selected number type")]
        public QualilifiedEntityNumberType? IpPbxSelectedNumberType { get; set; }
    }
}
