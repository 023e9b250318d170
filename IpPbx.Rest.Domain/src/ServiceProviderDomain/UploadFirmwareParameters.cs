/*
 * Parameters for an uploaded firmware file: its file name, an enabled flag, a device type
 * identifier and a Guid for the temporary file.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    using System;

    /// <summary>
    /// Upload firmware file parameters.
    /// </summary>
    public class UploadFirmwareParameters
    {
        public string Filename { get; set; }

        public bool Enabled { get; set; }

        public string DeviceTypeId { get; set; }

        public Guid TempFileId { get; set; }
    }
}
