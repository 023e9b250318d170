/*
 * Carries global phonebook entries with a ServerProcessRef and a Timstamp, plus the reference ids
 * of removed entries; all are marked Editable(false).
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class Phonebook
  {
    [Editable(false)]
    public long ServerProcessRef { get; set; }
    [Editable(false)]
    public long Timstamp { get; set; }
    [Editable(false)]
    public ICollection<PhonebookEntry> GlobalPhonebookEntries { get; set; }
    /// <summary>
    /// Held as long, the same type as PhonebookEntry.EntryReference.
    /// </summary>
    [Editable(false)]
    public ICollection<long> RemovedGlobalPhonebookEntryReferenceIds { get; set; }
  }
}
