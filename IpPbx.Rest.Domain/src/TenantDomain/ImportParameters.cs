/*
 * Names an import file and a DcfDeviceType; GlobalPhonebookImportParameters extends it.
 */
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ImportParameters
    {
        public string FileName { get; set; }

        public DcfDeviceType DeviceType { get; set; }
    }
}
