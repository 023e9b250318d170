/*
 * Exposes the DCF device-configuration web service as synchronous methods covering phone keys and
 * key modules, devices, DECT systems, redirect provisioning, certificates, firmware, vendor
 * packages, provisioning URLs and OpenVPN setup. Every public method follows the same sequence:
 * take a CallContext from DcfFacadeBase with GetCallContext(false), invoke the matching operation
 * on its m_Client, then release or close the context in a finally block. This returns the context
 * whether the call succeeds or throws. Through GetLocalizedKeyFunctions, failures are translated
 * by SSoapException.getException and the translated exception is thrown. From GetProvisioningUrl
 * on, they are traced and rethrown unchanged. Shared state lives in the base class (m_LibManager,
 * Timeout, local) and in the static ClassTrace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.RedirectProvisioningService;

using TorveRia.WSDcfFacade;

using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Dcf
{
    /// <summary>
    /// Holds no per-call state of its own. Each method borrows a CallContext from DcfFacadeBase for
    /// one service operation and hands it back in its finally block, so the methods do not depend
    /// on each other being called first.
    /// </summary>
    public class DcfFacade : DcfFacadeBase
    {
        /// <summary>
        /// Shared by all instances. It supplies the module and type for verbose traces and for
        /// TraceException, and it is the trace argument to SSoapException.getException in most
        /// methods.
        /// </summary>
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.DCF_MODULE, typeof(DcfFacade));

        #region C´tors

        /// <summary>
        /// Passes null as the LibManager, and leaves local and Timeout at the values DcfFacadeBase
        /// gives them.
        /// </summary>
        public DcfFacade()
            : base(null)
        {
        }

        /// <summary>
        /// Callable only within the assembly. isLocal is recorded in local and also selects the
        /// timeout.
        /// </summary>
        internal DcfFacade(LibManager libManager, bool isLocal)
            : base(libManager)
        {
            local = isLocal;
            // For a local facade Timeout becomes 30000. Otherwise the value already set by the
            // base is assigned back unchanged.
            Timeout = isLocal ? 30000 : Timeout;
        }
        #endregion C´tors

        #region public methods

        /// <summary>
        /// Sends the whole key list for one user's device in a single call and returns the
        /// service's bool result.
        /// </summary>
        public bool PutPhoneKeyConfiguration(int userId, string hardwareId, IEnumerable<UserDcfPhoneKey> keyConfig)
        {
            // Checked before a context is taken, so a null list fails at once with
            // ArgumentNullException and no service connection is touched. This exception is not
            // passed through SSoapException.
            if (keyConfig == null)
                throw new ArgumentNullException("keyConfig");

            // Starts as null so the finally block can tell whether GetCallContext succeeded. If it
            // throws, there is nothing to release.
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                // ToArray materializes the sequence here, inside the try, so a lazily built
                // sequence is enumerated once and any error it raises is translated like a service
                // failure.
                return callCtx.m_Client.PutPhoneKeyConfiguration(userId, hardwareId, keyConfig.ToArray());
            }
            catch (Exception ex)
            {
                // getException builds the exception that is thrown. The original ex is handed in
                // together with ClassTrace and m_LibManager.
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                // Runs on success and failure alike, so the context is handed back even when the
                // service call or the translation above throws.
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Forwards the module description and the number of configured key modules for the user's
        /// device. Nothing is returned, so success shows only as the absence of an exception.
        /// </summary>
        public void UpdateDcfDeviceByUserId(int userId, string hardwareId, DcfKeyModule keyModule, int configuredKeyModules)
        {
            // Logs all arguments at verbose level before any connection is made, so the trace
            // records the request even if GetCallContext fails.
            ClassTrace.TraceVerbose("UpdateDcfDeviceByUserId", "(userId: {0}, hardwareId: {1}, keyModule: {2}, configuredKeyModules: {3}", userId, hardwareId, keyModule, configuredKeyModules);
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.UpdateDcfDeviceByUserId(userId, hardwareId, keyModule, configuredKeyModules);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// keyModuleToRemove is passed to the service as is; no range check happens here.
        /// </summary>
        public void RemoveKeyModule(int userId, string hardwareId, int keyModuleToRemove)
        {
            ClassTrace.TraceVerbose("RemoveKeyModule", "(userId: {0}, hardwareId: {1}, keyModule: {2})", userId, hardwareId, keyModuleToRemove);
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.RemoveKeyModule(userId, hardwareId, keyModuleToRemove);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// The module is sent unmodified; any validation of it and of hardwareId is left to the
        /// service.
        /// </summary>
        public void AddKeyModule(int userId, string hardwareId, DcfKeyModule module)
        {
            ClassTrace.TraceVerbose("AddKeyModule", "(userId: {0}, hardwareId: {1}, keyModule: {2})", userId, hardwareId, module);
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.AddKeyModule(userId, hardwareId, module);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// culture and phoneId go to the service unchanged, and the returned collection is handed
        /// back without wrapping.
        /// </summary>
        public ICollection<DcfPhoneKeyFunctionInfo> GetPhoneKeyFunctions(string culture, string phoneId)
        {
            ClassTrace.TraceVerbose("GetPhoneKeyFunctions", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetPhoneKeyFunctions(culture, phoneId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// The result is returned directly, so whatever collection the service yields, including
        /// null, reaches the caller as is.
        /// </summary>
        public ICollection<UserDcfPhoneKey> GetPhoneKeys(int userId, string hardwareId)
        {
            ClassTrace.TraceVerbose("GetPhoneKeys", "(userId: {0}, hardwareId{1})", userId, hardwareId);
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetPhoneKeys(userId, hardwareId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Addresses a single key by module number and key number. Out-of-range indices are not
        /// checked here.
        /// </summary>
        public UserDcfPhoneKey GetPhoneKey(int userId, string hardwareId, int keyModule, int keyIndex)
        {
            ClassTrace.TraceVerbose("GetPhoneKeys", "(userId: {0}, hardwareId: '{1}', keyModule: {2}, keyIndex: {3})", userId, hardwareId, keyModule, keyIndex);
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetPhoneKey(userId, hardwareId, keyModule, keyIndex);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// The bool from the service is passed straight back to the caller.
        /// </summary>
        public bool DeletePhoneKey(int userId, string hardwareId, int moduleIndex, int keyIndex)
        {
            ClassTrace.TraceVerbose(
                "DeletePhoneKey",
                "(userId: {0}, hardwareId: '{1}', keyModule: {2}, keyIndex: {3})",
                userId, hardwareId, moduleIndex, keyIndex);

            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.DeletePhoneKey(userId, hardwareId, moduleIndex, keyIndex);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// Sends hardwareId to the service operation that looks configurations up by MAC address,
        /// and wraps the returned array in DcfDevicePhoneKeyConfigurationList.
        /// </summary>
        public DcfDevicePhoneKeyConfigurationList GetPhoneKeyConfigurationByMacAddress(string hardwareId)
        {
            ClassTrace.TraceVerbose("GetPhoneKeyConfigurationByMacAddress", "(hardwareId: {0})", hardwareId);
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                var wsConfigs = callCtx.m_Client.GetDcfDevicePhoneKeyConfigurationByMacAddress(hardwareId);
                // The list is built inside the try, so an exception from its constructor is
                // translated the same way as a service failure.
                return new DcfDevicePhoneKeyConfigurationList(wsConfigs);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Creates a phone for the user from MAC address and pin and returns the device info
        /// produced by the service. No trace is written on entry.
        /// </summary>
        public DcfDeviceInfo CreateUserPhone(int userId, string macAddress, string pin)
        {
            CallContext clientContext = null;
            try
            {
                clientContext = GetCallContext(false);
                return clientContext.m_Client.CreateUserPhone(userId, macAddress, pin);
            }
            catch (Exception ex)
            {
                // Uses the base class trace info ClassTraceBase instead of ClassTrace, so failures
                // here are traced under the base type.
                throw SSoapException.getException(ex, DcfFacadeBase.ClassTraceBase, m_LibManager);
            }
            finally
            {
                if (clientContext != null) clientContext.Release();
            }
        }

        /// <summary>
        /// A null filter is passed through as null, with filterValue sent alongside it.
        /// </summary>
        public DcfDeviceInfoList GetDcfDeviceInfoListOfTenant(DcfDeviceInfoFilter? filter, string filterValue)
        {
            ClassTrace.TraceVerbose("GetDcfDeviceInfoListOfTenant");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                // The first argument is null on every call, so only the filter pair influences
                // which devices come back.
                DcfDeviceInfo[] deviceInfo = callCtx.m_Client.GetDeviceInfos(null, filter, filterValue);
                return new DcfDeviceInfoList(deviceInfo);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Returns only desk phones of the given user, because the query fixes DcfDeviceType to
        /// DeskPhone.
        /// </summary>
        public DcfDeviceInfoList GetDcfDeviceInfoListOfUser(int userId)
        {
            ClassTrace.TraceVerbose("GetDcfDeviceInfoListOfUser", "(userId: {0})", userId);
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                // Receives the count reported by the service. It is not used further, and the
                // caller sees only the list.
                int totalCount;
                // Example: userId 7 builds a query with UserId 7 and DcfDeviceType DeskPhone, and
                // the returned array becomes the DcfDeviceInfoList.
                DcfDeviceInfo[] deviceInfos = callCtx.m_Client.GetDcfDeviceInfos(new UserDcfDeviceQueryParameters() { UserId = userId, DcfDeviceType = DcfDeviceType.DeskPhone }, out totalCount);
                return new DcfDeviceInfoList(deviceInfos);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Returns the SNTP server string exactly as the service reports it.
        /// </summary>
        public string GetSntpServer()
        {
            CallContext callCtx = null;

            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetSntpServer();
            }
            catch (Exception exp)
            {
                throw SSoapException.getException(exp, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        public void SetSntpServer(string sntpServer)
        {
            // Only null is rejected, with SArgumentException and before any connection. Every
            // other string is traced and sent on.
            if (sntpServer == null)
                throw new SArgumentException("Parameter 'sntpServer' is null.");
            ClassTrace.TraceVerbose("SetSntpServer", "(sntpServer: {0})", sntpServer);

            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.SetSntpServer(sntpServer);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Applies one DcfDeviceAction to the device and returns the device info the service
        /// reports for it.
        /// </summary>
        public DcfDeviceInfo PutDcfDeviceAction(string hardwareId, DcfDeviceAction action)
        {
            ClassTrace.TraceVerbose("PutDcfDeviceAction", "(hardwareId: {0}, action: {1})", hardwareId, action);

            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                // The first argument is null here, so the device is chosen by hardwareId alone.
                return callCtx.m_Client.PutDcfDeviceAction(null, hardwareId, action);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Calls the service operation UpdateDcfDevice and forwards the parameters object
        /// unmodified.
        /// </summary>
        public DcfDeviceInfo PutDcfDevice(string hardwareId, UpdateDcfDeviceParameters parameters)
        {
            ClassTrace.TraceVerbose("PutDcfDevice", "(hardwareId: {0})", hardwareId);

            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.UpdateDcfDevice(hardwareId, parameters);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// Deletes by MAC address through its own service operation and returns the service's bool.
        /// </summary>
        public bool DeleteDcfDeviceByMacAddress(string macAddress)
        {
            ClassTrace.TraceVerbose("DeleteDcfDeviceByMacAddress", "(macAddress {0})", macAddress);

            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.DeleteDcfDeviceByMacAddress(macAddress);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// Moves the device from fromUserId to toUserId in one service call. Both ids are forwarded
        /// without local checks.
        /// </summary>
        public void MoveDcfDeviceToUser(int fromUserId, string hardwareId, int toUserId)
        {
            ClassTrace.TraceVerbose("MoveDeviceToUser", "(fromUserId: {0}, hardwareId {1}, toUserId {2})", fromUserId, hardwareId, toUserId);

            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.MoveDcfDeviceToUser(fromUserId, hardwareId, toUserId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        #region DectSystems

        /// <summary>
        /// ToList copies the service result into a new List, so the caller gets its own mutable
        /// collection. If the service result were null, ToList would throw inside the try and the
        /// error would be translated.
        /// </summary>
        public ICollection<DectSystem> GetDectSystems()
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetDectSystems().ToList();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Returns the object the service sends back, not the argument that was passed in.
        /// </summary>
        public DectSystem CreateDectSystem(DectSystem dectSystem)
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.CreateDectSystem(dectSystem);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Fetches one DECT system by id.
        /// </summary>
        public DectSystem GetDectSystem(int dectSystemId)
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetDectSystem(dectSystemId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Sends the modified DECT system and returns the service's copy of it.
        /// </summary>
        public DectSystem PutDectSystem(DectSystem dectSystem)
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.PutDectSystem(dectSystem);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// The delete call returns a DectSystem from the service rather than a bool.
        /// </summary>
        public DectSystem DeleteDectSystem(int dectSystemId)
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.DeleteDectSystem(dectSystemId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        #endregion DectSystems

        #region DCF Devices
        /// <summary>
        /// Forwards the device to CreateDcfDevice and returns the resulting device info.
        /// </summary>
        public DcfDeviceInfo CreateDcfDevice(UserDcfDevice dcfDevice)
        {
            CallContext clientContext = null;
            try
            {
                clientContext = GetCallContext(false);
                return clientContext.m_Client.CreateDcfDevice(dcfDevice);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (clientContext != null) clientContext.Release();
            }
        }

        /// <summary>
        /// Deletes by hardwareId. DeleteDcfDeviceByMacAddress uses a separate service operation.
        /// </summary>
        public bool DeleteDcfDevice(string hardwareId)
        {
            CallContext clientContext = null;
            try
            {
                clientContext = GetCallContext(false);
                return clientContext.m_Client.DeleteDcfDevice(hardwareId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (clientContext != null) clientContext.Release();
            }
        }

        /// <summary>
        /// Fetches the info of one device by hardwareId.
        /// </summary>
        public DcfDeviceInfo GetDcfDeviceInfo(string hardwareId)
        {
            CallContext clientContext = null;
            try
            {
                clientContext = GetCallContext(false);
                return clientContext.m_Client.GetDcfDeviceInfo(hardwareId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (clientContext != null) clientContext.Release();
            }
        }

        /// <summary>
        /// totalCount is assigned by the service call. If an exception occurs first, the method
        /// does not return, so no count reaches the caller.
        /// </summary>
        public List<DcfDeviceInfo> GetUserDcfDevices(UserDcfDeviceQueryParameters parameters, out int totalCount)
        {
            CallContext clientContext = null;
            try
            {
                clientContext = GetCallContext(false);
                var result = clientContext.m_Client.GetDcfDeviceInfos(parameters, out totalCount);
                // Copies the service array into a List for the caller.
                return result.ToList();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (clientContext != null) clientContext.Release();
            }
        }

        #endregion DCF Devices

        #region Redirect Provisioning Service

        /// <summary>
        /// Registers devices with the redirect provisioning service. The call blocks until the
        /// reply arrives or the operation timeout runs out.
        /// </summary>
        public DeviceRegistrationResponse RpsRegisterAsync(DevicesRegistrationInfo devicesRegistrationInfo)
        {
            CallContext clientContext = null;
            try
            {
                clientContext = this.GetCallContext(false);
                // Sets the operation timeout of this context's channel to two minutes. It must
                // come before the call for the call to use it.
                clientContext.m_Client.InnerChannel.OperationTimeout = TimeSpan.FromMinutes(2);
                return clientContext.m_Client.RpsRegister(devicesRegistrationInfo);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (clientContext != null)
                    clientContext.Release();
            }
        }

        /// <summary>
        /// Same steps as RpsRegisterAsync, with the same two-minute channel timeout, but calls
        /// RpsUpdateRegistration.
        /// </summary>
        public DeviceRegistrationResponse RpsUpdateRegistrationAsync(DevicesRegistrationInfo devicesRegistrationInfo)
        {
            CallContext clientContext = null;
            try
            {
                clientContext = this.GetCallContext(false);
                clientContext.m_Client.InnerChannel.OperationTimeout = TimeSpan.FromMinutes(2);
                return clientContext.m_Client.RpsUpdateRegistration(devicesRegistrationInfo);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (clientContext != null)
                    clientContext.Release();
            }
        }

        /// <summary>
        /// Same steps again, calling RpsUnregister with the two-minute timeout.
        /// </summary>
        public DeviceRegistrationResponse RpsUnregisterAsync(DevicesRegistrationInfo devicesRegistrationInfo)
        {
            CallContext clientContext = null;
            try
            {
                clientContext = this.GetCallContext(false);
                clientContext.m_Client.InnerChannel.OperationTimeout = TimeSpan.FromMinutes(2);
                return clientContext.m_Client.RpsUnregister(devicesRegistrationInfo);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (clientContext != null)
                    clientContext.Release();
            }
        }

        /// <summary>
        /// Queries the registration status of one device by vendor, device type and MAC address,
        /// also under the two-minute timeout.
        /// </summary>
        public DeviceStatusResponse RpsGetDeviceRegistrationStatusAsync(string vendorId, string deviceTypeId, string macAddress)
        {
            CallContext clientContext = null;
            try
            {
                clientContext = this.GetCallContext(false);
                clientContext.m_Client.InnerChannel.OperationTimeout = TimeSpan.FromMinutes(2);
                return clientContext.m_Client.RpsGetDeviceRegistrationStatus(vendorId, deviceTypeId, macAddress);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (clientContext != null)
                    clientContext.Release();
            }
        }

        /// <summary>
        /// Asks the service whether redirect provisioning can be used. This call also gets the
        /// two-minute channel timeout.
        /// </summary>
        public bool CanUseRps()
        {
            CallContext clientContext = null;
            try
            {
                clientContext = this.GetCallContext(false);
                clientContext.m_Client.InnerChannel.OperationTimeout = TimeSpan.FromMinutes(2);
                return clientContext.m_Client.CanUseRps();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (clientContext != null)
                    clientContext.Release();
            }
        }

        #endregion Redirect Provisioning Service

        /// <summary>
        /// Sends the certificate collection to the service as a single PFX byte array.
        /// </summary>
        public void SetHttpsRootCertificate(X509Certificate2Collection certificateCollection)
        {
            // Null is refused before a context is taken, with SArgumentException rather than
            // ArgumentNullException.
            if (certificateCollection == null)
                throw new SArgumentException("Parameter 'certificateCollection' is null.");

            ClassTrace.TraceVerbose("SetHttpsRootCertificate", "()");
            CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext(false);
                // Export packs every certificate in the collection into one PFX blob. An export
                // failure is raised inside the try and translated by getException.
                byte[] rawCertificate = certificateCollection.Export(X509ContentType.Pfx, "");
                callContext.m_Client.SetHttpsRootCertificate(rawCertificate);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                // This method ends the context with Close rather than Release.
                if (callContext != null)
                    callContext.Close();
            }
        }

        /// <summary>
        /// Returns one certificate chosen from the collection the service reports, or null when the
        /// service reports none.
        /// </summary>
        public X509Certificate2 GetHttpsRootCertificate()
        {
            ClassTrace.TraceVerbose("GetHttpsRootCertificate", "()");
            CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext(false);
                string rawCertificates;
                // The service answers with a bool and a base64 string. False returns null at once,
                // and the finally block still hands the context back.
                if (!callContext.m_Client.GetHttpsRootCertificate(out rawCertificates))
                    return null;
                var collection = new X509Certificate2Collection();
                // The string is base64-decoded and imported. A malformed string raises
                // FormatException, which the catch below translates.
                collection.Import(Convert.FromBase64String(rawCertificates));
                // Walks the imported collection in its stored order.
                var enumerator = collection.GetEnumerator();
                X509Certificate2 result = null;
                // Net effect: result ends as the last certificate whose Issuer equals the Issuer
                // of the first certificate. Example: for A (issuer X), B (issuer Y), C (issuer X),
                // result becomes A, B is skipped, then result becomes C.
                while (enumerator.MoveNext())
                {
                    if (result == null)
                        result = enumerator.Current;
                    else if (enumerator.Current.Issuer.Equals(result.Issuer)) // same issuer as previous -> the next certificate in the chain
                        result = enumerator.Current;
                }
                // An empty collection leaves result null, so the second pass is skipped and null
                // is returned.
                if (result != null)
                { // check from result => we want the last certificate in the chain which has the same issuer behind it.
                    enumerator.Reset();
                    // result already carries the first certificate's issuer, so this pass also
                    // finishes on the last certificate with that issuer. For A, B, C above it sets
                    // A, then C, and ends on C.
                    while (enumerator.MoveNext())
                    {
                        if (enumerator.Current.Issuer.Equals(result.Issuer))
                        {
                            result = enumerator.Current;
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Returns the firmware URI string from the service unchanged.
        /// </summary>
        public string GetFirmwareUri()
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetFirmwareUri();
            }
            catch (Exception exp)
            {
                throw SSoapException.getException(exp, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        public void SetFirmwareUri(string uri)
        {
            // Only null is refused here; any other string is traced and sent unchanged.
            if (uri == null)
                throw new SArgumentException("Parameter 'uri' is null.");
            ClassTrace.TraceVerbose("SetFirmwareUri", "(uri: {0})", uri);

            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.SetFirmwareUri(uri);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// Calls the same service operation as GetFirmwareDcfEntries. It differs only in being
        /// internal and in its trace label.
        /// </summary>
        internal ICollection<FirmwareDcf> GetAllFirmwareEntries()
        {
            ClassTrace.TraceVerbose("GetAllFirmwares", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetFirmwareDcfEntries();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// tempFileId refers to a file the caller has already uploaded. replace is passed to the
        /// service unchanged.
        /// </summary>
        /// <summary>
        /// Stores the uploaded file (tempFileId) as the logo of the device type; true when a logo
        /// is present afterwards.
        /// </summary>
        public bool ReplaceDeviceLogo(string phoneTypeId, string originalfilename, Guid tempFileId)
        {
            // phoneTypeId selects the device type and tempFileId the uploaded file, and
            // originalfilename is sent along with them.
            CallContext clientContext = null;
            try
            {
                clientContext = this.GetCallContext(false);
                return clientContext.m_Client.ReplaceDeviceLogo(phoneTypeId, originalfilename, tempFileId);
            }
            catch (Exception ex)
            {
                // Like CreateUserPhone, traces failures through ClassTraceBase.
                throw SSoapException.getException(ex, ClassTraceBase, m_LibManager);
            }
            finally
            {
                if (clientContext != null) clientContext.Release();
            }
        }

        /// <summary>
        /// Forwards the uploaded file reference and the replace flag, and returns the
        /// DcfFirmwareReplacementInfo produced by the service.
        /// </summary>
        public DcfFirmwareReplacementInfo GetFirmwareInfoAndReplace(string phoneTypeId, string originalfilename, Guid tempFileId, bool replace)
        {
            CallContext clientContext = null;
            try
            {
                clientContext = this.GetCallContext(false);
                return clientContext.m_Client.GetFirmwareInfoAndReplace(phoneTypeId, originalfilename, tempFileId, replace);
            }
            catch (Exception ex)
            {
                // Also uses ClassTraceBase when translating failures.
                throw SSoapException.getException(ex, ClassTraceBase, m_LibManager);
            }
            finally
            {
                if (clientContext != null) clientContext.Release();
            }
        }

        /// <summary>
        /// Returns the firmware entries collection as the service sends it.
        /// </summary>
        public ICollection<FirmwareDcf> GetFirmwareDcfEntries()
        {
            ClassTrace.TraceVerbose("GetFirmwareDcfEntries", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetFirmwareDcfEntries();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// There is no null check here. A null sequence makes ToArray throw inside the try, so the
        /// error comes back through getException rather than as a plain argument exception.
        /// </summary>
        public bool AddFirmwareDcfs(IEnumerable<FirmwareDcf> firmwareDcf)
        {
            ClassTrace.TraceVerbose("AddFirmwareDcf", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.AddFirmwareDcfs(firmwareDcf.ToArray());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// Resets credentials for all DCF devices in one call without per-device arguments; nothing
        /// is returned.
        /// </summary>
        public void ResetAllDcfCredentials()
        {
            ClassTrace.TraceVerbose("ResetAllDcfCredentials", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.ResetAllDcfCredentials();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// Returns the service's bool for notifying all DCF phones at once.
        /// </summary>
        public bool NotifyAllDcfPhones()
        {
            ClassTrace.TraceVerbose("NotifyAllDcfPhones", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.NotifyAllDcfPhones();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// Deletes one firmware entry by its id and returns the service's bool.
        /// </summary>
        public bool DeleteFirmwareDcfById(int id)
        {
            ClassTrace.TraceVerbose("DeleteFirmwareDcfById", "(id: {0})", id);
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.DeleteFirmwareDcfById(id);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// Runs the service-side firmware information update and returns its bool.
        /// </summary>
        public bool UpdateDcfFirmwareInfosFromFis()
        {
            ClassTrace.TraceVerbose("UpdateDcfFirmwareInfosFromFis", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.UpdateDcfFirmwareInfosFromFis();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// Imports a vendor package from a file already stored under fileId.
        /// </summary>
        public bool ImportVendorPackageFile(Guid fileId)
        {
            ClassTrace.TraceVerbose("ImportVendorPackageFile", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.ImportVendorPackageFile(fileId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                // In this method and the next three vendor package methods, the context is ended
                // with Close rather than Release.
                if (callCtx != null)
                    callCtx.Close();
            }
        }

        /// <summary>
        /// Lists installed vendor packages as the service returns them.
        /// </summary>
        public ICollection<VendorPackage> GetInstalledVendorPackages()
        {
            ClassTrace.TraceVerbose("GetInstalledVendorPackages", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetInstalledVendorPackages();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Close();
            }
        }

        /// <summary>
        /// Enables or disables one package version. packageId and version together select it.
        /// </summary>
        public bool ActivateVendorPackage(string packageId, string version, bool enabled)
        {
            ClassTrace.TraceVerbose("ActivateVendorPackage", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.ActivateVendorPackage(packageId, version, enabled);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Close();
            }
        }

        /// <summary>
        /// Removes one package version identified by packageId and version.
        /// </summary>
        public bool DeleteVendorPackage(string packageId, string version)
        {
            ClassTrace.TraceVerbose("DeleteVendorPackage", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.DeleteVendorPackage(packageId, version);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Close();
            }
        }

        /// <summary>
        /// Returns the vendor device infos exactly as the service returns them.
        /// </summary>
        public ICollection<VendorDeviceInfo> GetAllGenericVendorDeviceInfos()
        {
            ClassTrace.TraceVerbose("GetAllGenericVendorDeviceInfos", "()");
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetAllGenericVendorDeviceInfos();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// The requested functions are copied to an array for the call, and the dictionary from the
        /// service, mapping each function to a string, is returned directly.
        /// </summary>
        public IDictionary<DeviceKeyFunction, string> GetLocalizedKeyFunctions(IEnumerable<DeviceKeyFunction> deviceKeyFunctions)
        {
            ClassTrace.TraceVerbose("GetLocalizedKeyFunctions", "()", string.Empty);
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetLocalizedKeyFunctions(deviceKeyFunctions.ToArray());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        /// <summary>
        /// From this method on, failures are not passed through SSoapException.getException; they
        /// are traced with ClassTrace.TraceException and rethrown.
        /// </summary>
        public string GetProvisioningUrl()
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetProvisioningUrl();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see the original exception type.
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// The URL is forwarded without a null check.
        /// </summary>
        public void SetProvisioningUrl(string provisioningUrl)
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.SetProvisioningUrl(provisioningUrl);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Asks the service to determine and set the provisioning URL itself, so no value is
        /// passed.
        /// </summary>
        public void SetProvisioningUrlByAutoDetection()
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.SetProvisioningUrlByAutoDetection();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Returns the server address string from the service.
        /// </summary>
        public string GetServerAddress()
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetServerAddress();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Reads the local web access password from the service. It is returned to the caller and
        /// not traced here.
        /// </summary>
        public string GetDCFLocalWebAccessPassword()
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetDCFLocalWebAccessPassword();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Asks the service to reset that password; nothing is returned.
        /// </summary>
        public void ResetDCFLocalWebAccessPassword()
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.ResetDCFLocalWebAccessPassword();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Stores the auto-detection flag, which GetAutoDetectUrlFlag reads back.
        /// </summary>
        public void SetAutoDetectUrlFlag(bool autoDetect)
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.SetAutoDetectUrlFlag(autoDetect);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Reads the flag written by SetAutoDetectUrlFlag.
        /// </summary>
        public bool GetAutoDetectUrlFlag()
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetAutoDetectUrlFlag();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Returns the pool user id reported by the service as an int.
        /// </summary>
        public int GetDcfPoolUserId()
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.GetDcfPoolUserId();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Triggers the LDAP configuration update on the service with no arguments.
        /// </summary>
        public void UpdateLdapConfiguration()
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                callCtx.m_Client.UpdateLdapConfiguration();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// certificatePem is filled by the service call, and the bool result is returned as is.
        /// </summary>
        public bool OnOpenVpnServerSetup(string host, int port, string protocol, out string certificatePem)
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.OnOpenVpnServerSetup(host, port, protocol, out certificatePem);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// removeConfiguration is forwarded to the service unchanged, and its bool is returned.
        /// </summary>
        public bool OnOpenVpnServerUninstall(bool removeConfiguration)
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.OnOpenVpnServerUninstall(removeConfiguration);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// Both out strings and the result come from one service call. On failure the exception
        /// propagates, so the caller never reads the out values.
        /// </summary>
        public OpenVpnServerUpdateInfo OnOpenVpnServerRenewal(out string revocationList, out string certificatePem)
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                var result = callCtx.m_Client.OnOpenVpnServerRenewal(out revocationList, out certificatePem);
                return result;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// The endpoint is returned through the out parameter alongside the setup state.
        /// </summary>
        public OpenVpnServerSetupState GetOpenVpnServerState(out EndPoint endPoint)
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                var result = callCtx.m_Client.GetOpenVpnServerState(out endPoint);
                return result;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }

        /// <summary>
        /// value switches the remote setting on or off for the device named by hardwareId, and the
        /// service's result object is returned.
        /// </summary>
        public EnableRemoteOnDeviceResult EnableRemote(string hardwareId, bool value)
        {
            CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext(false);
                return callCtx.m_Client.EnableRemote(hardwareId, value);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                if (callCtx != null) callCtx.Release();
            }
        }
        #endregion public methods
    }
}
