/*
 * Describes one global phonebook entry by site and phonebook ids, name, separate display and dial
 * numbers, description, a long EntryReference and a Hide flag, all marked Editable(false).
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class PhonebookEntry
  {
    [Editable(false)]
    public int SiteId { get; set; }
    [Editable(false)]
    public int PhonebookId { get; set; }
    [Editable(false)]
    public string Name { get; set; }
    [Editable(false)]
    public string DisplayNumber { get; set; }
    [Editable(false)]
    public string DialNumber { get; set; }
    [Editable(false)]
    public string Description { get; set; }
    [Editable(false)]
    public long EntryReference { get; set; }
    [Editable(false)]
    public bool Hide { get; set; }
  }
}
