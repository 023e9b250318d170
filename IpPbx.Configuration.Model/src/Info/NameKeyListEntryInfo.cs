/*
 * Data-annotated model of one name key entry: what it dials and shows, how it dials, an optional
 * keyboard shortcut, and optional links to a plugin contact or a PBX entity and number.
 */
using TorroTia.Enums;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
	public class NameKeyListEntryInfo
	{
		/// <summary>
		/// Required on the non-nullable int and bool members always passes, since a value type
		/// can't be null; these attributes add no check.
		/// </summary>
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
		/// AllowEmptyStrings lets an empty dial number pass but still rejects null; MaxLength and
		/// StringLength both cap it at 256.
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

		/// <summary>
		/// Without Required, null is accepted here; only the 256-character limit applies.
		/// </summary>
		[MaxLength(256)]
		[StringLength(256)]
		[Display(Name = "User bitmap")]
		public string UserBitmap { get; set; }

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
		/// The three modifier flags, KeyCode and ScanCode are nullable together, so a missing value
		/// is distinct from false or zero.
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

		/// <summary>
		/// Nullable, so an unset source is distinct from any enum value.
		/// </summary>
		[Display(Name = "Selected number source")]
		public NamekeyContactDataSource? SelectedNumberSource { get; set; }

		[Display(Name = "Selected label source")]
		public NamekeyContactDataSource? SelectedLabelSource { get; set; }

		/// <summary>
		/// Plugin fields are all optional; the ID is capped at 50 characters, the contact and
		/// number IDs at 256.
		/// </summary>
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
		/// The PBX entity, site and selected number are all optional, so an entry need not point to
		/// a PBX object.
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
