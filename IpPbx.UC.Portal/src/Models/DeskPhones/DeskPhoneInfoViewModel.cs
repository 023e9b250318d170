/*
 * Holds a flat set of details for one desk phone: owner, number, MAC address, firmware,
 * provisioning data, PIN, SIP user id and vendor, plus key module counts. Only the fields with a
 * Display attribute get localized labels.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class DeskPhoneInfoViewModel
    {
        #region Properties

        public string BaseProvisioningUrl { get; set; }
        public string DeviceTypeId { get; set; }

        [Display(Name = "DeskPhone_FirmwareVersion", ResourceType = typeof(Resources.Resources))]
        public string FirmwareVersion { get; set; }
        public string KeyModule { get; set; }
        /// <summary>
        /// These are the number of key modules attached and the most this device allows.
        /// SupportedKeyModules lists the module types the device accepts.
        /// </summary>
        public int ConfiguredKeyModules { get; set; }
        public int MaxNumberOfKeyModules { get; set; }
        public string[] SupportedKeyModules { get; set; }
        public string LocalProxyAddressEncoded { get; set; }

        [Display(Name = "Common_MacAddress", ResourceType = typeof(Resources.Resources))]
        public string MacAddress { get; set; }

        [Display(Name = "DeskPhone_UserName", ResourceType = typeof(Resources.Resources))]
        public string Name { get; set; }

        [Display(Name = "DeskPhone_Number", ResourceType = typeof(Resources.Resources))]
        public string Number { get; set; }

        [Display(Name = "DeskPhone_PhoneID", ResourceType = typeof(Resources.Resources))]
        public string PhoneID { get; set; }
        public string Pin { get; set; }
        public string ProvisioningEvent { get; set; }
        public string SipUserId { get; set; }
        /// <summary>
        /// This UserId is a non-nullable int, unlike the nullable one on the create model, so an
        /// unset owner reads as 0.
        /// </summary>
        public int UserId { get; set; }
        public string VendorType { get; set; }

        #endregion
    }
}
