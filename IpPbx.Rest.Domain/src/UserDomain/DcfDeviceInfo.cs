using IpPbx.Configuration.Model.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// API view of a provisioned device; build it from the configuration model with
    /// FromIpPbxConfigurationModelInfoDcfDeviceInfo.
    /// </summary>
    public class DcfDeviceInfo
    {
        public DcfDeviceType DcfDeviceType { get; set; }

        public string BaseProvisioningUrl { get; set; }

        public string DeviceTypeId { get; set; }

        /// <summary>
        /// Filled from the source's CurrentFirmwareVersion, not a field of the same name.
        /// </summary>
        public string FirmwareVersion { get; set; }

        public bool FirmwareUpdateEnabled { get; set; }

        /// <summary>
        /// Null when no key module is set; a value is written to JSON by enum name, and null stays
        /// null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DcfKeyModule? KeyModule { get; set; }

        /// <summary>
        /// Zero when the source value is null, because the conversion uses GetValueOrDefault; zero
        /// and "unknown" cannot be told apart.
        /// </summary>
        public int ConfiguredKeyModules { get; set; }

        /// <summary>
        /// Zero when the source value is null, for the same reason as ConfiguredKeyModules.
        /// </summary>
        public int MaxNumberOfKeyModules { get; set; }

        public List<string> SupportedKeyModules { get; set; }

        /// <summary>
        /// Gets or sets the local proxy address encoded for base64 transport.
        /// </summary>
        /// <value>
        /// The local proxy address encoded.
        /// </value>
        public string LocalProxyAddressEncoded { get; set; }

        /// <summary>
        /// Gets or sets the mac address.
        /// </summary>
        /// <value>
        /// The mac address.
        /// </value>
        public string MacAddress { get; set; }

        /// <summary>
        /// Gets or sets the ipei.
        /// </summary>
        /// <value>
        ///     The ipei.
        /// </value>
        public string Ipei { get; set; }

        /// <summary>
        /// Gets or sets the assigned hardware identifier.
        /// </summary>
        /// <value>
        /// The hardware identifier.
        /// </value>
        public string HardwareId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the name of the device.
        /// </summary>
        /// <value>
        /// The name of the device.
        /// </value>
        public string DeviceName { get; set; }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets the phone id.
        /// </summary>
        /// <value>
        /// The phone id.
        /// </value>
        public string PhoneID { get; set; }

        /// <summary>
        /// Gets or sets the pin.
        /// </summary>
        /// <value>
        /// The pin.
        /// </value>
        public string Pin { get; set; }

        /// <summary>
        /// Gets or sets the user pin.
        /// </summary>
        /// <value>
        /// The user pin.
        /// </value>
        public string UserPin { get; set; }

        /// <summary>
        /// Gets or sets the provisioning event.
        /// </summary>
        /// <value>
        /// The provisioning event.
        /// </value>
        [JsonConverter(typeof(StringEnumConverter))]
        public ProvisioningEventType? ProvisioningEvent { get; set; }

        /// <summary>
        /// Gets or sets the provisioning protocol.
        /// </summary>
        /// <value>
        /// The provisioning protocol.
        /// </value>
        public ProvisioningProtocol ProvisioningProtocol { get; set; }

        /// <summary>
        /// Gets or sets the sip user id.
        /// </summary>
        /// <value>
        /// The sip user id.
        /// </value>
        public string SipUserId { get; set; }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>
        /// The user id.
        /// </value>
        public int UserId { get; set; }

        /// <summary>
        /// Flag that indicates if this device is not assigned to any access point
        /// </summary>
        public bool Unassigned { get; set; }

        /// <summary>
        /// Gets or sets the dect system mac address.
        /// </summary>
        /// <value>
        /// The dect system mac address.
        /// </value>
        public string DectSystemMasterMacAddress { get; set; }

        /// <summary>
        /// Gets or sets the id of the Dect System the device is assigned to
        /// </summary>
        /// <value>
        /// The dect system id.
        /// </value>
        public int? DectSystemId { get; set; }

        /// <summary>
        /// Gets or sets the name of the Dect System the device is assigned to
        /// </summary>
        /// <value>
        /// The dect system name
        /// </value>
        public string DectSystemName { get; set; }

        /// <summary>
        /// Gets or sets a flag indicating if this device is master base station
        /// </summary>
        /// <value>
        /// The master base.
        /// </value>
        public bool? MasterBase { get; set; }

        /// <summary>
        /// Gets or sets the device identifier.
        /// </summary>
        /// <value>
        /// The device identifier.
        /// </value>
        public int DeviceId { get; set; }

        /// <summary>
        /// Gets or sets the type of the device.
        /// </summary>
        /// <value>
        /// The type of the device.
        /// </value>
        [JsonConverter(typeof(StringEnumConverter))]
        public VendorType VendorType { get; set; }

        /// <summary>
        /// GetOrSets the current state of the OpenVpn configuration
        /// </summary>
        public OpenVpnDeviceState OpenVpnConfigState { get; set; }
        /// <summary>
        /// Does the device support OpenVpn configuration
        /// </summary>
        public bool SupportsOpenVpn { get; set; }

        /// <summary>
        /// Gets ors sets the dect sari value
        /// </summary>
        public string Sari { get; set; }

        /// <summary>
        /// Gets ors sets a value indicating wether the dect device requires a sari value
        /// </summary>
        public bool? IsSariRequired { get; set; }

        /// <summary>
        /// max amount of bases
        /// </summary>
        public int? MaxBaseStations { get; set; }

        /// <summary>
        /// max amount of handsets
        /// </summary>
        public int? MaxHandsets { get; set; }
        /// <summary>
        /// can be mixed with what
        /// </summary>
        public string CanBeMixedWith { get; set; }

        /// <summary>
        /// Converts from configuration model data IpPbx.Configuration.Model.Info.DcfDeviceInfo to rest domain data
        /// </summary>
        /// <param name="dcfDeviceInfo">The configuration model data.</param>
        /// <returns></returns>
        public static DcfDeviceInfo
            FromIpPbxConfigurationModelInfoDcfDeviceInfo(IpPbx.Configuration.Model.Info.DcfDeviceInfo dcfDeviceInfo)
        {
            // A null source gives a null result rather than an exception, so callers must handle
            // null.
            if (dcfDeviceInfo == null)
            {
                return null;
            }

            // MacAddress and Ipei are rewritten into the source's AddressFormat; every other field
            // is passed through as read, except the two nullable key-module counts, which become 0
            // when null. Fields not listed here keep their defaults.
            return new DcfDeviceInfo()
            {
                DcfDeviceType = dcfDeviceInfo.DcfDeviceType,
                BaseProvisioningUrl = dcfDeviceInfo.BaseProvisioningUrl,
                DeviceTypeId = dcfDeviceInfo.DeviceTypeId,
                FirmwareUpdateEnabled = dcfDeviceInfo.FirmwareUpdateEnabled,
                FirmwareVersion = dcfDeviceInfo.CurrentFirmwareVersion,
                KeyModule = dcfDeviceInfo.KeyModule,
                ConfiguredKeyModules = dcfDeviceInfo.ConfiguredKeyModules.GetValueOrDefault(),
                MaxNumberOfKeyModules = dcfDeviceInfo.MaxNumberOfKeyModules.GetValueOrDefault(),
                SupportedKeyModules = dcfDeviceInfo.SupportedKeyModuleList,
                LocalProxyAddressEncoded = dcfDeviceInfo.LocalProxyAddressEncoded,
                MacAddress = MacAddressAttribute.ToAddressFormat(dcfDeviceInfo.MacAddress, dcfDeviceInfo.AddressFormat),
                Name = dcfDeviceInfo.Name,
                Number = dcfDeviceInfo.Number,
                PhoneID = dcfDeviceInfo.PhoneID,
                Pin = dcfDeviceInfo.Pin,
                ProvisioningEvent = dcfDeviceInfo.ProvisioningEvent,
                ProvisioningProtocol = dcfDeviceInfo.ProvisioningProtocol,
                SipUserId = dcfDeviceInfo.SipUserId,
                UserId = dcfDeviceInfo.UserId,
                VendorType = dcfDeviceInfo.VendorType,
                DeviceName = dcfDeviceInfo.DeviceName,
                HardwareId = dcfDeviceInfo.HardwareId,
                Ipei = IpeiAttribute.ToAddressFormat(dcfDeviceInfo.Ipei, dcfDeviceInfo.AddressFormat),
                Unassigned = dcfDeviceInfo.Unassigned,
                DectSystemMasterMacAddress = dcfDeviceInfo.DectSystemMasterMacAddress,
                DectSystemId = dcfDeviceInfo.DectSystemId,
                DectSystemName = dcfDeviceInfo.DectSystemName,
                MasterBase = dcfDeviceInfo.MasterBase,
                DeviceId = dcfDeviceInfo.DeviceId,
                OpenVpnConfigState = dcfDeviceInfo.OpenVpnConfigState,
                SupportsOpenVpn = dcfDeviceInfo.SupportsOpenVpn,
                Sari = dcfDeviceInfo.Sari,
                IsSariRequired = dcfDeviceInfo.IsSariRequired,
                MaxBaseStations = dcfDeviceInfo.MaxBaseStations,
                MaxHandsets = dcfDeviceInfo.MaxHandsets,
                CanBeMixedWith = dcfDeviceInfo.CanBeMixedWith
            };
        }
    }
}
