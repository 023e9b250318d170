/*
 * Manages a tenant's DCF devices (hardphones, DECT handsets and base systems, sales-info entries)
 * through DcfFacade, and mirrors hardphone MAC registrations to a redirect provisioning service
 * client when one is set. SetRpsClient decides whether that client is kept, and IsRpsEnabled,
 * derived from it, gates every RPS step. When no client is set, adding skips registration,
 * unregistering only logs and resetting throws. Adding a device either creates it or claims an
 * existing one from the pool (user id 0), then registers its MAC at RPS and deletes the new
 * database entry if that fails. Deleting unregisters hardphones from RPS before removing them from
 * the database. Listing, paging, editing, moving, PIN handling, emulated provisioning and CSV
 * import sit alongside these paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using IpPbx.Configuration.Model.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.RedirectProvisioningService;
using IpPbx.Rest.CommonServices.RedirectProvisioningService.Models;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Helpers;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Exceptions;
using TorroTia.Proxies.Dcf;
using TorroTia.Tracing;
using TorveRia.Proxies.Users;
using System.IO;
using TorveRia.Proxies.Dcf;
using DcfDeviceInfo = IpPbx.Rest.Domain.UserDomain.DcfDeviceInfo;
using ConfigurationDcfDeviceInfo = IpPbx.Configuration.Model.Info.DcfDeviceInfo;
using UpdateDcfDeviceParameters = IpPbx.Configuration.Model.Parameters.UpdateDcfDeviceParameters;
using IRedirectProvisioningService = IpPbx.Rest.Domain.Infrastructure.IRedirectProvisioningService;
using MacAddressAttribute = IpPbx.Configuration.Model.DataAnnotations.MacAddressAttribute;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class HardphonesDP : DataProvider, IHardphonesDP, IImportableFileDP<ImportParameters, HardphoneUploadResult>
    {
        /// <summary>
        /// Static, so every instance of the provider writes its traces through this one switch.
        /// </summary>
        protected static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphonesDP), true);
        /// <summary>
        /// User id that marks a device as sitting in the unassigned pool; moves into or out of the
        /// pool use it as source or destination, and IsUnassignedDevice compares against it.
        /// </summary>
        private const int dcfPoolUserId = 0;

        /// <summary>
        /// Stays null unless SetRpsClient accepts a client; IsRpsEnabled tests only its nullness.
        /// </summary>
        private IRedirectProvisioningService rpsClient;
        public HardphonesDP(DataProviderContext dpc) : base(dpc) { }

        /// <summary>
        /// Keeps the client only when DcfFacade allows RPS and the flag is null or true: (null,
        /// allowed) and (true, allowed) set it, (false, allowed) and (true, not allowed) do not.
        /// The else branch does not clear a client set by an earlier call.
        /// </summary>
        public void SetRpsClient(bool? isRpsEnabled, IRedirectProvisioningService rpsClient)
        {
            bool canUseRps = DcfFacade.CanUseRps();
            if ((isRpsEnabled == null && canUseRps) || (isRpsEnabled.HasValue && isRpsEnabled.Value == true && canUseRps))
            {
                this.rpsClient = rpsClient;
                // Hands the provider's lib manager to the client before any RPS call is made
                // through it.
                this.rpsClient.SetLibManager(libManager);
                logger.TraceInfo("SetRpsClient", $"CanUseRps: true, IsRpsEnabled: {isRpsEnabled}, enabling rps client");
            }
            else
            {
                logger.TraceInfo("SetRpsClient", $"CanUseRps: {canUseRps}, IsRpsEnabled: {isRpsEnabled}, rps client won't be set and used");
            }
        }

        public bool IsRpsEnabled => this.rpsClient != null;

        public DcfDeviceInfo AddDevice(NewHardphone newDevice)
        {
            // Unknown types default to Hardphone before saving, so a caller that omits the type
            // also gets RPS registration.
            if(newDevice.dcfDeviceType == DcfDeviceType.Unknown)
            {
                newDevice.dcfDeviceType = DcfDeviceType.Hardphone;
            }

            // isNewDevice is false when an existing pool device was claimed instead of created;
            // that path skips RPS registration below.
            DcfDeviceInfo devInfo = SaveNewDeviceInfo(newDevice, out var isNewDevice);
            logger.TraceInfo("AddDevice", $"Added to database: {devInfo.HardwareId} Type: {newDevice.dcfDeviceType}, IsRpsEnabled: {IsRpsEnabled}");

            // only register device on RPS if the device is of type Hardphone and device was created before
            if (newDevice.dcfDeviceType == DcfDeviceType.Hardphone && IsRpsEnabled && isNewDevice)
            {
                try
                {
                    RegisterMacsToRps(new []{newDevice.macAddress});
                }
                catch (Exception ex)
                {
                    // Removes the just-created database entry so the device is not left stored but
                    // unregistered at RPS, then rethrows the original exception for the caller to
                    // classify.
                    DcfFacade.DeleteDcfDevice(devInfo.HardwareId);
                    logger.TraceError("AddDevice", $"{newDevice.macAddress} {ex.Message}");
                    throw;
                }
            }

            return devInfo;
        }     

        private DcfDeviceInfo SaveNewDeviceInfo(NewHardphone newDcfDevice, out bool newDeviceCreated)
        {
            try
            {
                // The entity is built before the lookup but is only passed on when no matching
                // device exists.
                UserDcfDevice dcfDevice = newDcfDevice.CreateDcfDevice();

                ConfigurationDcfDeviceInfo foundDeviceInfo = null;
                // Handsets are looked up by IPEI, every other type by MAC. Both are normalized and
                // turned into a hardware id first, so differently written forms of one address
                // find the same record.
                if (newDcfDevice.dcfDeviceType == DcfDeviceType.Handset)
                {
                    DeviceAddressFormat tmp;
                    string normalizedIpei = IpeiAttribute.NormalizeIpei(newDcfDevice.ipei, out tmp);
                    string hardwareId = IpeiAttribute.IpeiToHardwareId(normalizedIpei);
                    foundDeviceInfo = DcfFacade.GetDcfDeviceInfo(hardwareId);
                }
                else
                {
                    string normalizedMac = newDcfDevice.macAddress;
                    DeviceAddressFormat tmp;
                    normalizedMac = MacAddressAttribute.NormalizeMac(normalizedMac, out tmp);
                    string hardwareId = MacAddressAttribute.FromMacAddressToHardwareId(normalizedMac);
                    foundDeviceInfo = DcfFacade.GetDcfDeviceInfo(hardwareId);
                }

                // Only a missing device is created; the out flag tells AddDevice that RPS
                // registration is needed.
                if(foundDeviceInfo == null)
                {
                    newDeviceCreated = true;
                    return DcfDeviceInfo.FromIpPbxConfigurationModelInfoDcfDeviceInfo(
                        DcfFacade.CreateDcfDevice(dcfDevice)
                    );
                }

                newDeviceCreated = false;
                DcfDeviceInfo existingDevice = DcfDeviceInfo.FromIpPbxConfigurationModelInfoDcfDeviceInfo(foundDeviceInfo);
                // An existing device is claimed for the requesting user only if it sits in the
                // pool; otherwise this throws.
                HandleCreationOfRegisteredDevice(newDcfDevice.userId, existingDevice);

                return existingDevice;
            }

            catch (SArgumentException e)
            {
                // A license shortage is recognized by a case-insensitive match on the message
                // resource and becomes NoAvailableLicenseException, which the bulk path maps to
                // MissingLicense; other argument errors propagate unchanged.
                if (String.Compare(e.MessageResource, SMessageResources.NoLicenseAvailableInTenant.ToString(),
                    StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    throw new NoAvailableLicenseException("Missing License (BF or DCF)");
                }

                throw;
            }
        }

        /// <summary>
        /// SalesInfo entries and devices already owned by a user both count as taken and raise
        /// MacAddressAlreadyRegisteredException. Only a device owned by the pool user is moved from
        /// the pool to userId.
        /// </summary>
        private void HandleCreationOfRegisteredDevice(int userId, DcfDeviceInfo existingDevice)
        {
            if (existingDevice.DcfDeviceType == DcfDeviceType.SalesInfo)
            {
                throw new MacAddressAlreadyRegisteredException("Device (Hardware ID) was already registered.");
            }

            if(IsUnassignedDevice(existingDevice.UserId))
            {
                MoveDcfDevice(
                    existingDevice.HardwareId,
                    new MoveDcfDeviceParameters() { SourceUserId = dcfPoolUserId, DestinationUserId = userId });
            }
            else
            {
                throw new MacAddressAlreadyRegisteredException("Device (Hardware ID) was already registered.");
            }
        }

        private bool IsUnassignedDevice(int userId)
        {
            return userId == dcfPoolUserId;
        }

        /// <summary>
        /// Builds registration info and sends it. GetDevicesRegistrations keeps only MACs stored as
        /// Hardphone, so the device must already be saved, which AddDevice ensures.
        /// </summary>
        private void RegisterMacsToRps(string[] macs)
        {
            DevicesRegistrationInfo regInfo = GetDevicesRegistrations(macs);
            DeviceRegistrationResponse regResp = this.rpsClient.Register(regInfo);
            logger.TraceInfo("RegisterMacsToRps", $"{regInfo.RegistrationUrl}, {string.Join(", ", regInfo.GetMacAddresses())}");

            // A null DeviceWasRegistered counts as false. Any response not marked registered
            // throws, either as already registered or as a general service error, and both reach
            // AddDevice's rollback.
            if (regResp.DeviceWasRegistered.GetValueOrDefault()) { return; }
            if (regResp.IsAlreadyRegistered())
            {
                throw new MacAddressAlreadyRegisteredException("Mac Address was already registered.");
            }
            else
            {
                throw new CommonServiceException($"Could not set registration url for {regInfo}.");
            }
        }

        public HardphoneUploadAssignResult AddMultipleDevices(NewHardphone[] hardphones)
        {
            return RegisterHardphonesIndividually(hardphones);
        }

        /// <summary>
        /// Adds each hardphone on its own, so one failure does not stop the rest. Example: three
        /// entries where the second MAC is already taken give NumberOfSuccessfulImports 2 and one
        /// FailedImports entry of MacIsAlreadyRegistered.
        /// </summary>
        private HardphoneUploadAssignResult RegisterHardphonesIndividually(NewHardphone[] hardphones)
        {
            HardphoneUploadAssignResult result = new HardphoneUploadAssignResult();
            foreach (var hp in hardphones)
            {
                try
                {
                    this.AddDevice(hp);
                    result.NumberOfSuccessfulImports++;
                }
                catch (Exception e)
                {
                    HandleIndividualHardphoneRegistrationException(e, result, hp.macAddress);
                }
            }

            return result;
        }

        /// <summary>
        /// Classifies by exception type, and the is checks also match derived types. Any exception
        /// outside the three checked types is recorded as Unknown, always under the MAC from the
        /// input entry.
        /// </summary>
        private void HandleIndividualHardphoneRegistrationException(Exception ex, HardphoneUploadAssignResult result, string mac)
        {
            HardphoneUploadErrorType errType;
            if (ex is MacAddressAlreadyRegisteredException)
            {
                errType = HardphoneUploadErrorType.MacIsAlreadyRegistered;
            }
            else if (ex is RpsServiceUnavailableException)
            {
                errType = HardphoneUploadErrorType.RpsServerIsDown;
            }
            else if (ex is NoAvailableLicenseException)
            {
                errType = HardphoneUploadErrorType.MissingLicense;
            }
            else
            {
                errType = HardphoneUploadErrorType.Unknown;
            }

            result.FailedImports.Add(
                new HardphoneUploadAssignFailedEntry()
                {
                    Mac = mac,
                    ErrorType = errType
                });
        }

        /// <summary>
        /// Re-sends the MAC of every device in the tenant to RPS with the current provisioning url;
        /// non-hardphones are dropped inside GetDevicesRegistrations. A null IsSuccessful is
        /// accepted, and only an explicit false counts as failure.
        /// </summary>
        public void ResetProvisioningUrl()
        {
            if (IsRpsEnabled)
            {
                DcfDeviceInfoList devices = DcfFacade.GetDcfDeviceInfoListOfTenant(default(DcfDeviceInfoFilter), string.Empty);
                DevicesRegistrationInfo regInfo = GetDevicesRegistrations(devices.Select(x => x.MacAddress).ToArray());

                try
                {
                    DeviceRegistrationResponse regResp = this.rpsClient.UpdateRegistration(regInfo);
                    if (regResp.IsSuccessful != null)
                    {
                        if (regResp.IsSuccessful.Value == false)
                        {
                            throw new CommonServiceException($"RPS could not reset provisioning url for {regInfo}.");
                        }
                    }
                }
                catch (Exception ex) when (ex is MacAddressAlreadyRegisteredException == false)
                {
                    throw new RpsServiceUnavailableException("RPS Service Unavailable.");
                }
            }
            else { throw new CommonServiceException("RPS is not enabled."); }
        }

        /// <summary>
        /// Returns false for an unknown id without contacting RPS. With RPS disabled the unregister
        /// call only logs, so the deletion goes ahead; otherwise an exception from it skips the
        /// deletion.
        /// </summary>
        public bool DeleteDcfDeviceByHardwareId(string hardwareId)
        {
            ConfigurationDcfDeviceInfo dcfDeviceInfo = DcfFacade.GetDcfDeviceInfo(hardwareId);
            if (dcfDeviceInfo == null) { return false; }

            if (dcfDeviceInfo.DcfDeviceType == DcfDeviceType.Hardphone)
            {
                UnregisterMacsFromRps(new[] { dcfDeviceInfo.MacAddress });
            }

            // Only delete Dcf device, if unregistering from RPS was successful
            return DcfFacade.DeleteDcfDevice(hardwareId);
        }

        /// <summary>
        /// Deletes non-hardphones at once and collects hardphones for one batched RPS
        /// unregistration. Unknown ids are skipped. If the batch throws CommonServiceException,
        /// each hardphone goes through DeleteDcfDeviceByHardwareId, which unregisters it alone and
        /// deletes it only on success. Any other exception leaves all collected hardphones stored.
        /// </summary>
        public void BulkDeleteDcfDeviceByHardwareIds(string[] hardwareIds)
        {
            // Hardphones that are removed from the database only after RPS unregistration has been
            // handled.
            List<ConfigurationDcfDeviceInfo> regFrontController = new List<ConfigurationDcfDeviceInfo>();
            foreach (var hardwareId in hardwareIds)
            {
                ConfigurationDcfDeviceInfo dcfDeviceInfo = DcfFacade.GetDcfDeviceInfo(hardwareId);

                if (dcfDeviceInfo != null)
                {
                    if (dcfDeviceInfo.DcfDeviceType == DcfDeviceType.Hardphone)
                    {
                        regFrontController.Add(dcfDeviceInfo);
                    }
                    else
                    {
                        DcfFacade.DeleteDcfDevice(dcfDeviceInfo.HardwareId);
                    }
                }
            }

            try
            {
                UnregisterMacsFromRps(
                    regFrontController.Select(x => x.MacAddress).ToArray());
            }
            catch (CommonServiceException)
            {
                foreach (var dcfDeviceInfo in regFrontController)
                {
                    DeleteDcfDeviceByHardwareId(dcfDeviceInfo.HardwareId);
                }
                // Skips the final loop, because the per-device retries have already deleted every
                // hardphone whose unregistration succeeded.
                return;
            }

            foreach (var dcfDeviceInfo in regFrontController)
            {
                DcfFacade.DeleteDcfDevice(dcfDeviceInfo.HardwareId);
            }
        }

        /// <summary>
        /// With RPS disabled this only logs, so callers go on to delete. A GeneralError response
        /// code becomes CommonServiceException and passes through the filter. Every other
        /// exception, whether from building the info or from the client, is rewrapped as
        /// RpsServiceUnavailableException.
        /// </summary>
        public void UnregisterMacsFromRps(string[] macs)
        {
            if (IsRpsEnabled)
            {
                try
                {
                    logger.TraceInfo($"RPS is enabled!");
                    var devicesRegistrationInfo = GetDevicesRegistrations(macs);
                    var unregistrationResult = rpsClient.Unregister(devicesRegistrationInfo);

                    if (unregistrationResult.Code == "GeneralError")
                    {
                        throw new CommonServiceException(
                            $"RPS could not unregister {devicesRegistrationInfo}.");
                    }
                }
                catch (Exception ex) when (ex is CommonServiceException == false)
                {
                    throw new RpsServiceUnavailableException("RPS Service Unavailable.");
                }
            }
            else
            {
                logger.TraceInfo($"RPS is not enabled!");
            }
        }

        public bool EmulateDcfProvisioning(bool isVelvodexOn, string mac, string activationKey)
        {
            // When isVelvodexOn is set, only the desk phone model data is written directly.
            // Otherwise the provisioning request is emulated through the web service.
            if (isVelvodexOn)
            {
                return EmulateDeskPhoneProvisioning(mac);
            }
            // The flag passed here is always false, because the true case returned above.
            return EmulateProvisioningHelper.EmulatePhoneProvisioning(libManager.WSBaseUrl, isVelvodexOn, mac,activationKey);
        }

        /// <summary>
        /// A nonzero system id rewrites that stored DECT system: its name, SARI and PIN are kept,
        /// hardwareId becomes the master base, and fixed type, SARI requirement and capacity values
        /// are set; zero skips this step. The SalesInfo entry whose MAC equals hardwareId then
        /// supplies the DECT system id written onto the device with a fixed phone id. It always
        /// returns true, and failures surface as exceptions.
        /// </summary>
        public bool EmulateDectRTXProvisioning(string hardwareId, int dectSystemId)
        {
            if (dectSystemId != 0)
            {
                DectSystem dectSys = DcfFacade.GetDectSystem(dectSystemId);
                DcfFacade.PutDectSystem(new DectSystem()
                {
                    DectSystemId = dectSys.DectSystemId,
                    Type = "D600",
                    Name = dectSys.Name,
                    Sari = dectSys.Sari,
                    Pin = dectSys.Pin,
                    MasterBaseMacAddress = hardwareId,
                    IsSariRequired = false,
                    MaxBaseStations = 2,
                    MaxHandsets = 20
                });
            }

            ConfigurationDcfDeviceInfo salesInfo =
                DcfFacade.GetUserDcfDevices(new UserDcfDeviceQueryParameters()
                    {
                        DcfDeviceType = DcfDeviceType.SalesInfo
                    }, out int _).FirstOrDefault(x => x.MacAddress == hardwareId);

            DcfFacade.PutDcfDevice(hardwareId, new UpdateDcfDeviceParameters()
            {
                DectSystemId = salesInfo.DectSystemId,
                PhoneId = "BS 600 S"
            });

            return true;
        }

        /// <summary>
        /// Follows the same steps as EmulateDectRTXProvisioning with different type, SARI
        /// requirement, capacities and phone id. Here the system id comes from the argument rather
        /// than from the loaded system.
        /// </summary>
        public bool EmulateDectAscomProvisioning(string hardwareId, int dectSystemId)
        {
            if (dectSystemId != 0)
            {
                DectSystem dectSys = DcfFacade.GetDectSystem(dectSystemId);
                DcfFacade.PutDectSystem(new DectSystem()
                {
                    DectSystemId = dectSystemId,
                    Type = "D800",
                    Name = dectSys.Name,
                    Sari = dectSys.Sari,
                    Pin = dectSys.Pin,
                    MasterBaseMacAddress = hardwareId,
                    IsSariRequired = true,
                    MaxBaseStations = 1000,
                    MaxHandsets = 1023
                });
            }

            ConfigurationDcfDeviceInfo salesInfo =
                DcfFacade.GetUserDcfDevices(new UserDcfDeviceQueryParameters()
                    {
                        DcfDeviceType = DcfDeviceType.SalesInfo
                    }, out int _).FirstOrDefault(x => x.MacAddress == hardwareId);

            DcfFacade.PutDcfDevice(hardwareId, new UpdateDcfDeviceParameters()
            {
                DectSystemId = salesInfo.DectSystemId,
                PhoneId = "IPBS3"
            });

            return true;
        }

        /// <summary>
        /// Creates a handset straight from the IPEI with fixed vendor, PIN, model and firmware
        /// values. The address is marked as already normalized, so the IPEI is stored in the form
        /// given.
        /// </summary>
        public bool EmulateHandsetAscomProvisioning(string ipei)
        {
            DcfFacade.CreateDcfDevice(new UserDcfDevice()
            {
                Ipei = ipei,
                VendorType = VendorType.Ascom,
                DeviceType = DcfDeviceType.Handset,
                Pin = "51079258",
                PhoneID = "d63",
                CurrentFirmwareVersion = "07.30.0300",
                AddressFormat = DeviceAddressFormat.Normalized
            });

            return true;
        }

        /// <summary>
        /// Differs from EmulateHandsetAscomProvisioning only in the phone id.
        /// </summary>
        public bool EmulateHandsetRTXProvisioning(string ipei)
        {
            DcfFacade.CreateDcfDevice(new UserDcfDevice()
            {
                Ipei = ipei,
                VendorType = VendorType.Ascom,
                DeviceType = DcfDeviceType.Handset,
                Pin = "51079258",
                PhoneID = "HS 650",
                CurrentFirmwareVersion = "07.30.0300",
                AddressFormat = DeviceAddressFormat.Normalized
            });

            return true;
        }

        /// <summary>
        /// Writes fixed model and key-module data onto the device addressed by macAddress.
        /// EmulateDcfProvisioning uses it when isVelvodexOn is set.
        /// </summary>
        public bool EmulateDeskPhoneProvisioning(string macAddress)
        {
            DcfFacade.PutDcfDevice(macAddress, new UpdateDcfDeviceParameters()
            {
                PhoneId = "SIP-T46S",
                MaxNumberOfKeyModules = 6,
                SupportedKeyModules = "EXP40"
            });

            return true;
        }

        /// <summary>
        /// The tenant domain comes from the context, or, when that is empty, from the global
        /// RpsClientId GUID setting rendered as text.
        /// </summary>
        private DevicesRegistrationInfo GetDevicesRegistrations(params string[] macAddresses)
        {
            string regUrl = DcfFacade.GetProvisioningUrl();
            string tenantDomain = this.DataProviderContext.TenantDomain;
            if (string.IsNullOrEmpty(tenantDomain))
            {
                tenantDomain = libManager.GetGlobalConfigItems().ReadGlobalConfigGuidItem("DCF", "System", "RpsClientId", Guid.Empty).ToString();
            }

            if (String.IsNullOrEmpty(tenantDomain)) { throw new CommonServiceException("Could not obtain tenantdomain."); }

            // Only MACs whose stored device exists and is a Hardphone are kept, in their stored
            // spelling. Unknown MACs and other device types are dropped silently, so the result
            // can hold fewer devices than requested, or none.
            var hardphoneMacAddresses = new List<string>();
            foreach (var macAddress in macAddresses)
            {
                var deviceInfo = DcfFacade.GetDcfDeviceInfo(macAddress);
                if (deviceInfo != null && deviceInfo.DcfDeviceType==DcfDeviceType.Hardphone)
                {
                    hardphoneMacAddresses.Add(deviceInfo.MacAddress);
                }
            }

            // Every device is sent with the same fixed vendor id and an empty type id; only the
            // MAC varies.
            return new DevicesRegistrationInfo(tenantDomain, regUrl, hardphoneMacAddresses.Select(x => new CommonServices.RedirectProvisioningService.Models.Device()
            {
                VendorId = "Yealink",
                TypeId = "",
                MacAddress = x,
            }).ToArray());
        }

        /// <summary>
        /// Moves each device from its current owner back to the pool, in input order. An unknown
        /// MAC throws NotFoundException after the earlier devices have already been moved.
        /// </summary>
        public void UnassignDcfDeviceByMacAddresses(string[] macAddresses)
        {
            foreach (var macAddress in macAddresses)
            {
                ConfigurationDcfDeviceInfo deviceInfo = DcfFacade.GetDcfDeviceInfo(macAddress);
                if (deviceInfo == null)
                {
                    throw new NotFoundException($"Could not find device with hardware id '{macAddress}'");
                }
                MoveDcfDevice(macAddress, new MoveDcfDeviceParameters() { SourceUserId = deviceInfo.UserId, DestinationUserId = dcfPoolUserId });
            }
        }


        /// <summary>
        /// Fetches the whole filtered list, each device with its owner's PIN, and passes it with
        /// the paging values and the tenant/hardphones route to DomainList.
        /// </summary>
        public DomainList<DcfDeviceInfo> GetDevices(DcfDeviceInfoFilter? filter, string filterValue, int page, int pageSize)
        {
            List<DcfDeviceInfo> dcfDeviceInfos = GetDcfDeviceInfos(filter, filterValue);

            return new DomainList<DcfDeviceInfo>( dcfDeviceInfos,
                page,
                pageSize,
                DetermineRouteForVersion("tenant/hardphones"),
                this.UrlHelper
            );
        }

        /// <summary>
        /// A null query gets defaults: devices that require management, sorted by device name, page
        /// 1 of 50. The facade applies the paging and reports totalEntries. A missing page defaults
        /// to 1 and a missing page size to totalEntries, so 120 entries with no size give one page
        /// of 120.
        /// </summary>
        public DomainList<DcfDeviceInfo> GetDevicesInfoList(UserDcfDeviceQueryParameters queryParameters)
        {
            if (queryParameters == null)
            {
                queryParameters = new UserDcfDeviceQueryParameters()
                {
                    DcfDeviceType = DcfDeviceType.AllRequiringManagement,
                    SortColumn = UserDcfDeviceColumn.DeviceName,
                    PageSize = 50,
                    Page = 1
                };
            }

            List<DcfDeviceInfo> dcfDeviceInfos = DcfFacade.GetUserDcfDevices(queryParameters, out int totalEntries)
                .Select(x => DcfDeviceInfo.FromIpPbxConfigurationModelInfoDcfDeviceInfo(x)).ToList();

            return new DomainList<DcfDeviceInfo>(dcfDeviceInfos, queryParameters.Page.GetValueOrDefault(1), queryParameters.PageSize.GetValueOrDefault(totalEntries),
                DetermineRouteForVersion("tenant/hardphones"), this.UrlHelper, totalEntries);
        }

        /// <summary>
        /// Null parameters are passed to the facade as null rather than converted.
        /// </summary>
        public DcfDeviceInfo EditDcfDevice(string hardwareId, TenantDomain.UpdateDcfDeviceParameters parameters)
        {
            return DcfDeviceInfo.FromIpPbxConfigurationModelInfoDcfDeviceInfo(
                DcfFacade.PutDcfDevice(hardwareId, parameters?.ToIpPxConfigurationModelParameters()));
        }

        public ICollection<DcfPhoneKeyFunctionInfo> GetPhoneKeyFunctions(string culture, string phoneId)
        {
            return DcfFacade.GetPhoneKeyFunctions(culture, phoneId);
        }

        /// <summary>
        /// The DLS admin facade creates the new terminal id first, then the device is read back so
        /// the returned info reflects it.
        /// </summary>
        public DcfDeviceInfo CreateNewTerminalIdAndSecureModePinDevice(int tenantId, string macAddress)
        {
            libManager.GetDlsAdminFacade().CreateNewTerminalIdForExistingDevice(tenantId, macAddress);
            return DcfDeviceInfo.FromIpPbxConfigurationModelInfoDcfDeviceInfo(DcfFacade.GetDcfDeviceInfo(macAddress));
        }

        public DcfDeviceInfo SetDcfDeviceAction(int tenantId, string macAddress, DcfDeviceAction action)
        {
            return DcfDeviceInfo.FromIpPbxConfigurationModelInfoDcfDeviceInfo(DcfFacade.PutDcfDeviceAction(macAddress, action));
        }

        /// <summary>
        /// Translates a license shortage the same way SaveNewDeviceInfo does: the no-license
        /// argument error becomes NoAvailableLicenseException, and other argument errors are
        /// rethrown.
        /// </summary>
        public void MoveDcfDevice(string hardwareId, MoveDcfDeviceParameters parameters)
        {
            try
            {
                DcfFacade.MoveDcfDeviceToUser(parameters.SourceUserId, hardwareId, parameters.DestinationUserId);
            }
            catch (SArgumentException e)
            {
                if (String.Compare(e.MessageResource, SMessageResources.NoLicenseAvailableInTenant.ToString(),
                    StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    throw new NoAvailableLicenseException("Missing License (BF or DCF)");
                }

                throw;
            }
        }

        /// <summary>
        /// Returns at once for the pool user id 0. A blank or whitespace PIN clears the stored
        /// value instead of saving it. The entry is then saved and the enumeration cleared.
        /// </summary>
        public void SetUserPin(int userId, string phonePin)
        {
            if (IsUnassignedDevice(userId))
            {
                return;
            }
            UserEnum UserEnum = libManager.GetUserEnum() as UserEnum;
            UserEntry user = UserEnum.GetUserEntry(userId, true);

            if (string.IsNullOrWhiteSpace(phonePin))
            {
                user.SetObleRoPinNull();
            }
            else
            {
                user.ObleRoPin = phonePin;
            }

            user.Update(true);
            UserEnum.Clear();
        }

        /// <summary>
        /// A device that has a MAC but no phone id gets an empty phone id instead of null. Every
        /// device's UserPin is read from its owner's phone client configuration, one lookup per
        /// assigned device, all through one facade instance.
        /// </summary>
        private List<DcfDeviceInfo> GetDcfDeviceInfos(DcfDeviceInfoFilter? filter, string filterValue)
        {
            var phoneClientFacade = libManager.GetPhoneClientFacade();

            var dcfDeviceInfos = DcfFacade.GetDcfDeviceInfoListOfTenant(filter, filterValue)
                .Select(DcfDeviceInfo.FromIpPbxConfigurationModelInfoDcfDeviceInfo).ToList();

            dcfDeviceInfos.ForEach(x =>
            {
                if (!String.IsNullOrEmpty(x.MacAddress) && x.PhoneID == null)
                {
                    x.PhoneID = string.Empty;
                }
                x.UserPin = GetUserPin(x.UserId, phoneClientFacade);
            });

            return dcfDeviceInfos;
        }

        /// <summary>
        /// Pool devices (user id 0) get null without a lookup, and a missing configuration also
        /// yields null.
        /// </summary>
        private string GetUserPin(int userId, TorveRia.Proxies.PhoneClient.PhoneClientFacade phoneClientFacade)
        {
            if (userId == 0)
                return null;
            var userPhoneConfiguration = phoneClientFacade.GetPhoneClientConfigurationView(userId);
            return userPhoneConfiguration?.ObleRoPin;
        }

        /// <summary>
        /// Chooses the parser inputs by device type. SalesInfo compares against existing MACs and
        /// DECT systems. Handset adds existing IPEIs to the MAC list and also passes non-system
        /// users and DECT systems. Every other type gets MACs and users. The parser then does all
        /// row handling.
        /// </summary>
        public HardphoneUploadResult Import(Stream fileContent, ImportParameters importParams, int userId = 0)
        {
            HardphoneUploadCsvParser csvParser = null;

            // all devices information
            List<string> allExistingDevices = DcfFacade.GetDcfDeviceInfoListOfTenant(null, null)
                .Select(x => x.MacAddress).ToList();

            // how to handle the HardphoneAction/Devicename column
            if (importParams.DeviceType == DcfDeviceType.SalesInfo)
            {
                // get sales info devices/bases
                var existingBaseStations = DcfFacade.GetDectSystems();

                csvParser = new HardphoneUploadCsvParser(allExistingDevices,
                    existingBaseStations, importParams.DeviceType);
            }
            else if (importParams.DeviceType == DcfDeviceType.Handset)
            {
                // get sales info devices/bases
                var existingBaseStations = DcfFacade.GetDectSystems();

                var queryParameters = new UserDcfDeviceQueryParameters()
                {
                    DcfDeviceType = DcfDeviceType.Handset,
                    PageSize = 1000
                };

                var existingHandsets = DcfFacade.GetUserDcfDevices(queryParameters, out int _)
                    .Select(x => x.Ipei)
                    .ToList();

                // Merging the IPEIs into the MAC list lets the parser check both kinds of id
                // against one set of existing devices.
                allExistingDevices.AddRange(existingHandsets);

                // all users
                var allUsers = AdminFacade.GetUserWebAdminView(new UserViewParameters() { IncludeSystemUsers = false }, out int _)
                    .ToList();

                csvParser = new HardphoneUploadCsvParser(allExistingDevices, allUsers,
                    existingBaseStations, importParams.DeviceType);
            }
            else
            {
                // all users
                var allUsers = AdminFacade.GetUserWebAdminView(new UserViewParameters() { IncludeSystemUsers = false }, out int _)
                        .ToList();

                csvParser = new HardphoneUploadCsvParser(allExistingDevices, allUsers, importParams.DeviceType);
            }

            return csvParser.ParseFile(fileContent);
        }

        public void ResetDcfCredentials()
        {
            DcfFacade.ResetAllDcfCredentials();
        }

        /// <summary>
        /// EnableVpn and DisableVpn turn remote access on or off for the action's hardware id. A
        /// null action or any other action type returns an error result with Success false, without
        /// calling the facade.
        /// </summary>
        public EnableRemoteOnDeviceResult ProcessHardphoneOpenVpnAction(HardphoneOpenVpnAction action)
        {
            if(action?.Action == HardphoneOpenVpnActionType.EnableVpn)
            {
                return DcfFacade.EnableRemote(action.HardwareId, true);
            }
            else if(action?.Action == HardphoneOpenVpnActionType.DisableVpn)
            {
                return DcfFacade.EnableRemote(action.HardwareId, false);
            }
            return new EnableRemoteOnDeviceResult()
            {
                Result = EnableRemoteOnDeviceResultType.Error,
                Success = false
            };
        }
    }
}
