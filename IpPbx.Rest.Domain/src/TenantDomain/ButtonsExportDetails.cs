/*
 * Options for exporting one user's buttons to a named file, optionally including speed dials and
 * shortcuts.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ButtonsExportDetails
    {
        public int UserId { get; set; }

        public string FileName { get; set; }

        public bool IncludeSpeedDials { get; set; }

        public bool IncludeShortcuts { get; set; }

    }
}
