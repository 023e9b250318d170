/*
 * Defines tenant hardphone operations: listing, adding, editing, moving, deleting and unassigning
 * devices addressed by hardware id or MAC address, redirect provisioning service setup,
 * provisioning emulation for DECT systems, handsets and other devices, and credential and PIN
 * resets. It inherits bulk import from a file stream through IImportableFileDP, closed over
 * ImportParameters and HardphoneUploadResult.
 */
using System.IO;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using DcfDeviceInfo = IpPbx.Rest.Domain.UserDomain.DcfDeviceInfo;
using UpdateDcfDeviceParameters = IpPbx.Rest.Domain.TenantDomain.UpdateDcfDeviceParameters;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IHardphonesDP : IImportableFileDP<ImportParameters, HardphoneUploadResult>
    {      
        /// <summary>
        /// GetDevices takes a nullable filter with a separate value string and explicit paging,
        /// while GetDevicesInfoList takes all its criteria in one query parameters object.
        /// </summary>
        DomainList<DcfDeviceInfo> GetDevices(DcfDeviceInfoFilter? filter, string filterValue, int page, int pageSize);
        DomainList<DcfDeviceInfo> GetDevicesInfoList(UserDcfDeviceQueryParameters queryParameters);
        DcfDeviceInfo AddDevice(NewHardphone newDevice);
        HardphoneUploadAssignResult AddMultipleDevices(NewHardphone[] hardphones);
        void ResetProvisioningUrl();
        bool DeleteDcfDeviceByHardwareId(string hardwareId);
        void BulkDeleteDcfDeviceByHardwareIds(string[] hardwareIds);
        void UnassignDcfDeviceByMacAddresses(string[] macAddresses);
        DcfDeviceInfo EditDcfDevice(string hardwareId, UpdateDcfDeviceParameters parameters);
        void MoveDcfDevice(string hardwareId, MoveDcfDeviceParameters parameters);
        void SetRpsClient(bool? isRpsEnabled, IRedirectProvisioningService rpsClient);
        void SetUserPin(int userId, string phonePin);
        void UnregisterMacsFromRps(string[] macs);
        bool EmulateDectRTXProvisioning(string hardwareId, int dectSystemId);
        bool EmulateDectAscomProvisioning(string hardwareId, int dectSystemId);
        bool EmulateHandsetAscomProvisioning(string ipei);
        bool EmulateHandsetRTXProvisioning(string ipei);
        bool EmulateDcfProvisioning(bool isVelvodexOn, string mac, string activationKey);
        void ResetDcfCredentials();
        EnableRemoteOnDeviceResult ProcessHardphoneOpenVpnAction(HardphoneOpenVpnAction action);
        System.Collections.Generic.ICollection<DcfPhoneKeyFunctionInfo> GetPhoneKeyFunctions(string culture, string phoneId);
        /// <summary>
        /// Unlike most members, these two take an explicit tenantId and address the device by MAC
        /// address.
        /// </summary>
        DcfDeviceInfo CreateNewTerminalIdAndSecureModePinDevice(int tenantId, string macAddress);
        DcfDeviceInfo SetDcfDeviceAction(int tenantId, string macAddress, DcfDeviceAction action);
    }
    /// <summary>
    /// The in and out modifiers make the interface contravariant in the import parameters and
    /// covariant in the result. An IHardphonesDP can therefore be used as an import provider with a
    /// more derived parameter type or a less derived result type.
    /// </summary>
    public interface IImportableFileDP<in TImport, out TReturn>
    {
        /// <summary>
        /// Callers that omit userId pass 0.
        /// </summary>
        TReturn Import(Stream fileContent, TImport importParams, int userId = 0);                
    }
}
