/*
 * Adds a delete action to the inherited month and year.
 */
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.CallDetailRecords
{
    public class CdrDeleteViewModel : BaseCdrViewModel
    {
        public ActionInfo DeleteAction { get; set; }
    }
}
