using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;


namespace IpPbx.Rest.Domain
{
    /// <summary>
    /// Data for a new hardware phone; which identifier is required depends on the device type.
    /// </summary>
    public class NewHardphone : ValidatedEntity
    {
        public DcfDeviceType dcfDeviceType { get; set; }

        public int userId { get; set; }

        /// <summary>
        /// A MAC address is required for the Hsds and Hfa5x0 device types (RequiredIf, an empty one
        /// counts as missing); one that is given must pass its format check.
        /// </summary>
        [MacAddress(required: false)]
        [RequiredIf("dcfDeviceType", new object[] { DcfDeviceType.Hsds, DcfDeviceType.Hfa5x0 }, AllowEmptyStrings = false, ErrorMessage = "MacAddress is Required")]
        public string macAddress { get; set; }

        // DECT parameters
        [RequiredIf("dcfDeviceType", DcfDeviceType.DectS1, AllowEmptyStrings = false, ErrorMessage = "Ipei is Required")]
        [Ipei(required: false)]
        public string ipei { get; set; }

        /// <summary>
        /// The pin is not validated here.
        /// </summary>
        public string pin { get; set; }

        public bool NotifyUser { get; set; }

        public string DeviceName { get; set; }

        /// <summary>
        /// Null when no DECT system is given.
        /// </summary>
        public int? DectSystemId { get; set; }

        /// <summary>
        /// V-series UserPin, in case the destination user is a v-series user and the userpin should be set
        /// </summary>
        [StringLength(16)]
        [RegularExpression("^[0-9]*$", ErrorMessage = "Lxxx User PIN must be numeric")]
        public string UserPin { get; set; } = string.Empty;


    }
}
