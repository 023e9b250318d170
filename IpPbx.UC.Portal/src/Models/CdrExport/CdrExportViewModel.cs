/*
 * Holds one month-and-year selection together with the action it targets.
 */
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.CdrExport
{
    public class CdrExportViewModel
    {
        public ActionInfo Action { get; set; }

        public string Month { get; set; }

        public string Year { get; set; }
    }
}
