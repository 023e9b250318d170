using System;
using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// Desk-phone management settings for velvodex-pbx-service.
    /// </summary>
    public class UserDcfDevice
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int Id { get; set; }

        /// <summary>
        /// User's identifier.
        /// </summary>
        /// <value>
        /// User Id.
        /// </value>
        public int UserID { get; set; }

        /// <summary>
        /// Gets or sets the type of the vendor.
        /// </summary>
        /// <value>
        /// The type of the vendor.
        /// </value>
        public VendorType VendorType { get; set; }

        /// <summary>
        /// Gets or sets the device's type.
        /// </summary>
        /// <value>
        /// The type of device.
        /// </value>
        public DcfDeviceType DeviceType { get; set; }

        /// <summary>
        /// MAC address of device.
        /// </summary>
        /// <value>
        /// MAC address of device.
        /// </value>
        [RequiredIf(nameof(DeviceType), new object[] { DcfDeviceType.DeskPhone, DcfDeviceType.DectBase }, AllowEmptyStrings = false, ErrorMessage = "MacAddress is Required")]
        [MacAddress(allowColons: false)]
        public string MacAddress { get; set; }

        /// <summary>
        /// PIN used for device authentication.
        /// </summary>
        /// <value>
        /// PIN used for device authentication.
        /// </value>
        public string Pin { get; set; }

        /// <summary>
        /// Remaining number of login retries
        /// </summary>
        /// <value>
        /// Remaining number of login retries
        /// </value>
        public int? PinRetries { get; set; }

        /// <summary>
        /// Id of device set in internal provisioning procedure.
        /// </summary>
        /// <value>
        /// PhoneID of device.
        /// </value>
        public string PhoneID { get; set; }

        /// <summary>
        /// Provisioning protocol used for Auto-Configuration
        /// </summary>
        public ProvisioningProtocol ProvisioningProtocol { get; set; }

        /// <summary>
        /// Gets or sets the action on next connect.
        /// </summary>
        /// <value>
        /// The action on next connect.
        /// </value>
        public DcfDeviceAction ActionOnNextConnect { get; set; }

        /// <summary>
        /// Gets or sets the last key modification.
        /// </summary>
        /// <value>
        /// The last key modification.
        /// </value>
        public DateTime? LastKeyModification { get; set; }

        /// <summary>
        /// Gets or sets the last key deployment.
        /// </summary>
        /// <value>
        /// The last key deployment.
        /// </value>
        public DateTime? LastKeyDeployment { get; set; }

        /// <summary>
        /// Gets or sets the current firmware version.
        /// </summary>
        /// <value>
        /// The current firmware version.
        /// </value>
        public string CurrentFirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [firmware update enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [firmware update enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool FirmwareUpdateEnabled { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether firmware check is performed during registration of the device.
        /// </summary>
        /// <value>
        /// <c>true</c> if [check firmware on register]; otherwise, <c>false</c>.
        /// </value>
        [Required]
        [Display(Name = "Check firmware on register")]
        public bool CheckFirmwareOnRegister { get; set; } = true;

        /// <summary>
        /// IP address of local proxy service.
        /// </summary>
        /// <value>
        /// IP address of the proxy.
        /// </value>
        public string LocalProxyAddress { get; set; }

        /// <summary>
        /// Provisioning event type.
        /// </summary>
        /// <value>
        /// Provisioning event type.
        /// </value>
        public ProvisioningEventType? ProvisioningEvent { get; set; }

        /// <summary>
        /// Timestamp for device
        /// </summary>
        /// <value>
        /// The timestamp.
        /// </value>
        public Byte[] Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the key module.
        /// </summary>
        /// <value>
        /// The key module of the phone.
        /// </value>
        public DcfKeyModule? KeyModule { get; set; }

        /// <summary>
        /// Gets or sets the number of key modules allocated to device.
        /// </summary>
        /// <value>
        /// The number of key modules.
        /// </value>
        public int ConfiguredKeyModules { get; set; }

        /// <summary>
        /// Gets or sets the maximum number of key modules supported by the device.
        /// </summary>
        /// <value>
        /// The maximum number of key modules of the device.
        /// </value>
        public int MaxNumberOfKeyModules { get; set; }

        /// <summary>
        /// Gets or sets the supported key modules.
        /// </summary>
        /// <value>
        /// The supported key modules.
        /// </value>
        public string SupportedKeyModules { get; set; }

        /// <summary>
        /// Ipei of device.
        /// </summary>
        /// <value>The Ipei value of the device</value>
        [RequiredIf(nameof(DeviceType), DcfDeviceType.DectHandset, AllowEmptyStrings = false, ErrorMessage = "Ipei is Required")]
        [Ipei(allowColons: false)]
        public string Ipei { get; set; }

        /// <summary>
        /// The number of the Dect system.
        /// </summary>
        /// <value>
        /// The number of the associated Dect system.
        /// </value>
        public int? DectSystemId { get; set; }

        /// <summary>
        /// Name of the device.
        /// </summary>
        /// <value>
        /// The name of the device.
        /// </value>
        [RequiredIf(nameof(DeviceType), DcfDeviceType.DectBase, AllowEmptyStrings = false, ErrorMessage = "Name of DectBase is Required")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the regex to match the SIP user agent string for subscriber identification.
        /// </summary>
        /// <value>
        /// The regular expression to match the SIP user agent
        /// </value>
        [MaxLength(200)]
        [StringLength(200)]
        [Display(Name = "Sip user agent string reg ex")]
        public string SipUserAgentStringRegEx { get; set; }

        /// <summary>
        /// Gets or sets the Thumbprint of the OpenVPN device certificate.
        /// </summary>
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Open vpn device cert thumbprint")]
        public string OpenVpnDeviceCertThumbprint { get; set; }

        /// <summary>
        /// Gets or sets the OpenVPN device configuration state.
        /// </summary>
        [Display(Name = "Open vpn config state")]
        public OpenVpnDeviceState OpenVpnConfigState { get; set; }

        /// <summary>
        /// Gets or sets the IP address format of the device.
        /// </summary>
        [Required]
        [Display(Name = "Address format")]
        public DeviceAddressFormat AddressFormat { get; set; }

        /// <summary>
        /// Gets or sets the VELVODEX-RPS state.
        /// </summary>
        [Required]
        [Display(Name = "Velvodex rps state")]
        public VelvodexRpsDeviceState VelvodexRpsState { get; set; }

        /// <summary>
        /// Returns the canonical hardware identifier, which for desk phones is the MAC address of the device.
        /// </summary>
        public string HardwareId
        {
            // DECT handsets are identified by IPEI and every other device type by MAC address, so
            // a handset without an IPEI gives no MAC fallback.
            get
            {
                if (DeviceType == DcfDeviceType.DectHandset)
                {
                    // The IPEI value is passed through without a null check in this code.
                    return IpeiAttribute.IpeiToHardwareId(Ipei);
                }

                // A desk phone or base with no MAC address gives a null hardware ID rather than an
                // error.
                if (string.IsNullOrEmpty(MacAddress))
                {
                    return null;
                }

                // The MAC address is stored without colons, as its attribute requires, before
                // being turned into the hardware ID.
                return MacAddressAttribute.FromMacAddressToHardwareId(MacAddress);
            }
        }
    }
}
