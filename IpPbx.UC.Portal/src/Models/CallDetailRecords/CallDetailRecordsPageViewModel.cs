/*
 * Groups the export, delete and configuration models so one call detail records page can carry all
 * three.
 */
namespace IpPbx.UC.Portal.Models.CallDetailRecords
{
    public class CallDetailRecordsPageViewModel
    {
        public CdrExportViewModel ExportViewModel { get; set; }
        public CdrDeleteViewModel DeleteViewModel { get; set; }
        public CallDetailRecordsConfigurationViewModel ConfigurationViewModel { get; set; }
    }
}
