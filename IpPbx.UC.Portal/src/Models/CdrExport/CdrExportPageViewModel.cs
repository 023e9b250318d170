/*
 * Pairs a CdrExportViewModel for exporting with one for deleting, plus a flag for showing a
 * notification.
 */
namespace IpPbx.UC.Portal.Models.CdrExport
{
    public class CdrExportPageViewModel
    {
        public CdrExportViewModel ExportViewModel { get; set; }

        public CdrExportViewModel DeleteViewModel { get; set; }

        public bool ShouldDisplayNotification { get; set; }
    }
}
