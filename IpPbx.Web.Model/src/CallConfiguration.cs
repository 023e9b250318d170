/*
 * Holds a user's call settings; the three nullable flags can be left unset, and line keys come as
 * a collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class CallConfiguration
  {
    public bool? IsOwnNumberSuppressed { get; set; }
    public bool? IsSecondCallEnabled { get; set; }
    public bool? IsRedialImmediatelyEnabled { get; set; }
    public ICollection<LineKeyConfiguration> LineKeyConfiguration { get; set; }
    /// <summary>
    /// Both the encryption type and the intrusion numbers are marked Editable(false), unlike the
    /// flags and line keys above.
    /// </summary>
    [Editable(false)]
    public DefaultMediaEncryptionType DefaultMediaEncryptionType { get; set; }
    [Editable(false)]
    public ICollection<string> UserIntrusionNumbers { get; set; }
  }
}
