using IpPbx.Configuration.Model.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Device settings accepted from the API and mapped to configuration parameters.
    /// </summary>
    public class UpdateDcfDeviceParameters
    {
        /// <summary>
        /// Gets or sets a value that indicates whether firmware updates are enabled.
        /// </summary>
        public bool FirmwareUpdateEnabled { get; set; }
        /// <summary>
        /// Gets or sets the key module.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DcfKeyModule? KeyModule { get; set; }
        /// <summary>
        /// Gets or sets the number of configured key modules.
        /// </summary>
        public int ConfiguredKeyModules { get; set; }
        /// <summary>
        /// Gets or sets the (known) device name.
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// Gets or sets the id of the DECT system that the device is connected to.
        /// </summary>
        public int? DectSystemId { get; set; }

        /// <summary>
        /// Gets or sets the phone identification of the phone that the device is connected to.
        /// </summary>
        public string PhoneId { get; set; }

        /// <summary>
        /// PhoneId is not copied into the result, so it has no effect through this conversion.
        /// </summary>
        public IpPbx.Configuration.Model.Parameters.UpdateDcfDeviceParameters ToIpPxConfigurationModelParameters()
        {
            return new IpPbx.Configuration.Model.Parameters.UpdateDcfDeviceParameters
            {
                FirmwareUpdateEnabled = this.FirmwareUpdateEnabled,
                KeyModule = this.KeyModule,
                ConfiguredKeyModules = this.ConfiguredKeyModules,
                DectSystemId = this.DectSystemId,
                DeviceName = this.DeviceName
            };
        }
    }
}
