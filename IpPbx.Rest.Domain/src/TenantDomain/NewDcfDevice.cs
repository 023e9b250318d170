/*
 * Request to create a device for a user, where the device type decides which identifier must be
 * supplied.
 */
using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class NewDcfDevice : ValidatedEntity
    {
        public DcfDeviceType dcfDeviceType { get; set; }
        public int userId { get; set; }

        /// <summary>
        /// The condition property is named by the string literal dcfDeviceType, so renaming that
        /// property means updating both RequiredIf literals.
        /// </summary>
        [RequiredIf("dcfDeviceType", new object[] { DcfDeviceType.Ninety00, DcfDeviceType.NinetyEight00 }, AllowEmptyStrings = false, ErrorMessage = "MacAddress is Required")]
        [MacAddress(false)]
        public string macAddress { get; set; }

        [RequiredIf("dcfDeviceType", DcfDeviceType.Lxxx, AllowEmptyStrings = false, ErrorMessage = "Ipei is Required")]
        [Ipei(false)]
        public string ipei { get; set; }
        
        public string pin { get; set; }

        public bool NotifyUser { get; set; }

        public string DeviceName { get; set; }

        public int? DectSystemId { get; set; }

        /// <summary>
        /// At most 16 characters, digits only: 1234 passes and 12a4 fails. Null also passes,
        /// because RegularExpression and StringLength skip it.
        /// </summary>
        [StringLength(16)]
        [RegularExpression(@"^[0-9]*$", ErrorMessage = "Lxxx User PIN must be numeric")]
        public string UserPin { get; set; }
    }
}
