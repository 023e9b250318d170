/*
 * Describes one line key by index, outgoing and incoming extensions, label, call flags and an
 * optional wrap-up timeout.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class LineKeyConfiguration
  {
    [Editable(false)]
    public int LineKeyConfigurationId { get; set; }
    public int Index { get; set; } 
    /// <summary>
    /// True when any of Label, ExtensionsIncomming or ExtensionOutgoing is non-empty, while the
    /// flags and Index are ignored; for example, a null Label with both extensions empty gives
    /// false, but a Label of "A" alone gives true.
    /// </summary>
    public bool IsLineKeyEntryConfigured()
    {
      return !(string.IsNullOrEmpty(Label) && string.IsNullOrEmpty(ExtensionsIncomming) && string.IsNullOrEmpty(ExtensionOutgoing));
    }
    public string ExtensionOutgoing { get; set; }
    public string ExtensionsIncomming { get; set; }
    public string Label { get; set; }
    public bool IsOutgoingCallAllowed { get; set; }
    public bool IsDialNumberHidden { get; set; }
    public bool Disabled { get; set; }
    public bool IsDefault { get; set; }

    public bool IsWrapUpTimeEnabled { get; set; }
    public int? WrapUpTimeout { get; set; }
  }
}
