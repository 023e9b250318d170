/*
 * Adds export and file download actions to the inherited month and year.
 */
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.CallDetailRecords
{
    public class CdrExportViewModel : BaseCdrViewModel
    {
        public ActionInfo ExportAction { get; set; }
        public ActionInfo DownloadFileAction { get; set; }
    }
}
