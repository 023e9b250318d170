/*
 * Describes one line key of a phone configuration and can report whether it differs from an empty
 * entry, copy itself and compare settings.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
	public class LineKey
	{
		[Editable(false)]
		public int LineKeyConfigurationId { get; set; }
		public int Index { get; set; }
		public string ExtensionOutgoing { get; set; }
		public string ExtensionsIncoming { get; set; }
		public string Label { get; set; }
		public bool IsDialNumberHidden { get; set; }
		public bool Disabled { get; set; }
		public bool IsDefault { get; set; }
		public bool ExtOutByAdmin { get; set; }
		public bool IsWrapUpTimeEnabled { get; set; }
		public int? WrapUpTimeout { get; set; }

		public bool IsLineKeyEntryConfigured()
		{
			// True when any text field is non-empty, any flag is set, or a WrapUpTimeout is
			// present and not 120. Example: everything empty or false with WrapUpTimeout 120 or
			// null gives false, and WrapUpTimeout 90 gives true.
			return !(string.IsNullOrEmpty(Label) && string.IsNullOrEmpty(ExtensionsIncoming) && string.IsNullOrEmpty(ExtensionOutgoing) && !Disabled && !ExtOutByAdmin && !IsDefault && !IsDialNumberHidden && !IsWrapUpTimeEnabled) || (WrapUpTimeout.HasValue && !(WrapUpTimeout.Value == 120));
		}

		/// <summary>
		/// Shallow copy; all members are value types or strings.
		/// </summary>
		public LineKey Clone()
		{
			return (LineKey)MemberwiseClone();
		}

		/// <summary>
		/// Compares every setting except LineKeyConfigurationId, so the same key stored under two
		/// configurations counts as equal; a null argument throws.
		/// </summary>
		public bool EqualsOther(LineKey other)
		{
			return Index == other.Index
				   && ExtensionOutgoing == other.ExtensionOutgoing
				   && ExtensionsIncoming == other.ExtensionsIncoming
				   && Label == other.Label
				   && IsDialNumberHidden == other.IsDialNumberHidden
				   && Disabled == other.Disabled
				   && IsDefault == other.IsDefault
				   && ExtOutByAdmin == other.ExtOutByAdmin
				   && IsWrapUpTimeEnabled == other.IsWrapUpTimeEnabled
				   && WrapUpTimeout == other.WrapUpTimeout;
		}
	}
}
