/*
 * Wraps a remote DLS service client so callers can get device configurations, phone key lists,
 * firmware and logo files, certificates and time settings, and can write per-device status and
 * settings, through plain method calls. Each call on DlsFacade follows one pattern: trace the
 * arguments where a trace line exists, take a call context from GetCallContext, and invoke the
 * matching operation on its m_Client. Any exception goes to SSoapException.getException together
 * with ClassTrace and m_LibManager, what it returns is thrown, and the context is released in
 * finally. The calls shown share only the static ClassTrace and the inherited library manager, and
 * no call depends on an earlier one. The list classes hold service results, and
 * DlsFirmwareReplacementInfo is a plain property bag.
 */
namespace TorveRia.Proxies.Dls
{
    using IpPbx.Cloud.Configuration.Model;
    using TorveRia;
    using TorveRia.WCF;
    using TorveRia.WSDlsFacade;
    using TorroTia.Exceptions;
    using TorroTia.Security;
    using TorroTia.Tracing;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Typed list of phone key configurations; GetPhoneKeyConfigurationByMacAddress returns this
    /// type rather than the collection the service client yields.
    /// </summary>
    public class DlsDevicePhoneKeyConfigurationList : List<DlsDevicePhoneKeyConfiguration>
    {
        /// <summary>
        /// Creates an empty list for callers outside the assembly, who cannot use the copying
        /// constructor.
        /// </summary>
        public DlsDevicePhoneKeyConfigurationList()
        {
        }

        /// <summary>
        /// Copies every element of the given sequence into the new list, in order; a null sequence
        /// makes the List base constructor throw ArgumentNullException.
        /// </summary>
        internal DlsDevicePhoneKeyConfigurationList(IEnumerable<DlsDevicePhoneKeyConfiguration> list) : base(list)
        {
        }
    }

    /// <summary>
    /// Client-side proxy whose methods mostly map one-to-one to a DLS service operation. The
    /// exceptions are PutDlsDeviceAction, which makes two service calls on one context, and the
    /// overloads that forward to another method here.
    /// </summary>
    public class DlsFacade : DlsFacadeBase
    {
        /// <summary>
        /// Shared by every instance; used for verbose argument tracing and handed to
        /// SSoapException.getException so that failures are reported under this class's trace
        /// module.
        /// </summary>
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.IpPbxDlsImplementationLib, typeof(DlsFacade));

        /// <summary>
        /// Public parameterless constructor; passes null to the base where the internal constructor
        /// supplies a LibManager.
        /// </summary>
        public DlsFacade() : base(null)
        {
        }

        /// <summary>
        /// Hands the given LibManager to the base; the inherited m_LibManager is what every catch
        /// below passes to SSoapException.getException.
        /// </summary>
        internal DlsFacade(LibManager libManager) : base(libManager)
        {
        }

        /// <summary>
        /// Looks up one device's configuration by tenant and MAC address in a single service call
        /// and returns the service result unchanged.
        /// </summary>
        public DlsUserDeviceConfiguration GetDlsDeviceConfigurationByMacAddress(int tenantId, string macAddress)
        {
            ClassTrace.TraceVerbose("GetDlsDeviceConfigurationByMacAddress", "(tenantId {0}, macAddress: {1})", new object[] { tenantId, macAddress });
            // Declared outside the try and started as null so that finally can tell whether
            // GetCallContext succeeded before it releases anything.
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                // If this throws, callContext stays null, the catch still maps the exception, and
                // finally skips Release.
                callContext = this.GetCallContext();
                return callContext.m_Client.GetDlsDeviceConfigurationByMacAddress(tenantId, macAddress);
            }
            catch (Exception e)
            {
                // Every failure in the try leaves through here, including one from GetCallContext
                // itself. Callers receive whatever getException builds from the exception, the
                // trace info and m_LibManager.
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                // Release runs on success and failure alike. The null check keeps a failed
                // GetCallContext from raising a NullReferenceException in finally, which would
                // replace the mapped exception.
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Same pattern as the MAC address lookup, keyed by terminal ID instead; the service result
        /// is returned as is.
        /// </summary>
        public DlsUserDeviceConfiguration GetDlsDeviceConfigurationByTerminalId(int tenantId, string terminalId)
        {
            ClassTrace.TraceVerbose("GetDlsDeviceConfigurationByTerminalId", "(tenantId: {0}, terminalId: {1})", new object[] { tenantId, terminalId });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                return callContext.m_Client.GetDlsDeviceConfigurationByTerminalId(tenantId, terminalId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Shared worker behind GetFirmware and GetLogo; fileType picks which file the service
        /// returns for the phone ID.
        /// </summary>
        internal DlsFirmwareFile GetFirmware(string phoneId, FirmwareFileType fileType)
        {
            // Only phoneId is traced, so firmware and logo requests produce the same trace line.
            ClassTrace.TraceVerbose("GetFirmware", "(phoneId: {0})", new object[] { phoneId });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                return callContext.m_Client.GetFirmwareFile(phoneId, fileType);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Public entry for firmware files; it fixes fileType to FirmwareFileType.Firmware and
        /// delegates to the internal overload.
        /// </summary>
        public DlsFirmwareFile GetFirmware(string phoneId)
        {
            return this.GetFirmware(phoneId, FirmwareFileType.Firmware);
        }

        /// <summary>
        /// Asks the service for the firmware URI; unlike most calls here, nothing is traced before
        /// the call.
        /// </summary>
        public string GetFirmwareUri()
        {
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                return callContext.m_Client.GetFirmwareUri();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Reuses the firmware download path with FirmwareFileType.Logo, so logo requests share its
        /// tracing and error handling.
        /// </summary>
        public DlsFirmwareFile GetLogo(string phoneId)
        {
            return this.GetFirmware(phoneId, FirmwareFileType.Logo);
        }

        /// <summary>
        /// Fetches the phone key assignments for a device and copies them into a
        /// DlsDevicePhoneKeyConfigurationList.
        /// </summary>
        public DlsDevicePhoneKeyConfigurationList GetPhoneKeyConfigurationByMacAddress(int tenantId, string macAddress)
        {
            ClassTrace.TraceVerbose("GetPhoneKeyConfigurationByMacAddress", "(tenantId {0}, macAddress: {1})", new object[] { tenantId, macAddress });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                // The copy is made while the context is still held. If the client returns null,
                // the list constructor throws, and that exception goes through the same catch.
                return new DlsDevicePhoneKeyConfigurationList(callContext.m_Client.GetDlsDevicePhoneKeyConfigurationByMacAddress(tenantId, macAddress));
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns the service's bool and fills certificate through the out parameter. The password
        /// is sent to the service but is left out of the trace arguments.
        /// </summary>
        public bool GetServerCertificate(int tenantId, out string certificate, string password)
        {
            ClassTrace.TraceVerbose("GetServerCertificate", "(tenantId: {0})", new object[] { tenantId });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                // The argument order differs from this method's signature: the client takes
                // password before the out certificate.
                return callContext.m_Client.GetServerCertificate(tenantId, password, out certificate);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Same shape as GetServerCertificate, but for the client certificate, including the
        /// reordered password argument and the untraced password.
        /// </summary>
        public bool GetClientCertificate(int tenantId, out string certificate, string password)
        {
            ClassTrace.TraceVerbose("GetClientCertificate", "(tenantId: {0})", new object[] { tenantId });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                return callContext.m_Client.GetClientCertificate(tenantId, password, out certificate);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Takes no tenant or other input, so the trace shows an empty argument list and the
        /// service gets no arguments besides the out slot.
        /// </summary>
        public bool GetHttpsRootCertificate(out string certificate)
        {
            ClassTrace.TraceVerbose("GetHttpsRootCertificate", "()", new object[0]);
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                return callContext.m_Client.GetHttpsRootCertificate(out certificate);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns two certificates through out parameters in one round trip, the main one and a
        /// spare, plus the service's bool.
        /// </summary>
        public bool GetRootCertificates(int tenantId, out string certificate, out string spareCertificate)
        {
            ClassTrace.TraceVerbose("GetRootCertificates", "(tenantId: {0})", new object[] { tenantId });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                return callContext.m_Client.GetRootCertificates(tenantId, out certificate, out spareCertificate);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns the SNTP server string from the service; no verbose trace is written.
        /// </summary>
        public string GetSntpServer()
        {
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                return callContext.m_Client.GetSntpServer();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Passes through the service's bool and all five out values: two offsets, the daylight
        /// flag, the culture and the time zone ID. Nothing is traced. On failure the method throws,
        /// so callers never read the out values.
        /// </summary>
        public bool GetUserDateTimeOffset(int userId, out int standardOffsetInMinutes, out int dlstOffsetInMinutes, out bool dlst, out string culture, out string timeZoneId)
        {
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                return callContext.m_Client.GetUserDateTimeOffset(userId, out standardOffsetInMinutes, out dlstOffsetInMinutes, out dlst, out culture, out timeZoneId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Sends the SIP credentials for a user's device in a single service call.
        /// </summary>
        public void PutSipCredentials(int userId, string macAddress, string sipUserId, string sipUserName, string sipPassword)
        {
            // The trace lists only userId and macAddress; the ellipsis stands for the SIP user ID,
            // name and password, which are left out.
            ClassTrace.TraceVerbose("PutSipCredentials", "(userId: {0}, macAddress: {1}, ...)", new object[] { userId, macAddress });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                callContext.m_Client.PutSipCredentials(userId, macAddress, sipUserId, sipUserName, sipPassword);
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Applies a device action, then reads back the device configuration on the same call
        /// context, so both requests share one acquisition and one Release.
        /// </summary>
        public DlsUserDeviceConfiguration PutDlsDeviceAction(int userId, string macAddress, DlsDeviceAction action)
        {
            ClassTrace.TraceVerbose("PutDlsDeviceAction", "(userId: {0}, macAddress: {1}, action: {2})", new object[] { userId, macAddress, action });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                // userId is wrapped as a nullable int and the second client argument is passed as
                // null. The returned DlsDeviceInfo supplies the keys for the follow-up lookup.
                DlsDeviceInfo info = callContext.m_Client.PutDlsDeviceAction(new int?(userId), null, macAddress, action);
                // Looks up by the tenant and MAC address that the service reported, not by the
                // caller's macAddress. If this second call throws, the action from the first call
                // has already been sent.
                return callContext.m_Client.GetDlsDeviceConfigurationByMacAddress(info.TenantID, info.MacAddress);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Unlike PutDlsDeviceAction, this gets the resulting configuration from one service call.
        /// </summary>
        public DlsUserDeviceConfiguration PutDlsDeviceStatus(int userId, string macAddress, int status)
        {
            ClassTrace.TraceVerbose("PutDlsDeviceStatus", "(userId: {0}, macAddress: {1}, status: {2})", new object[] { userId, macAddress, status });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                return callContext.m_Client.PutDlsDeviceStatus(userId, macAddress, status);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Records a client certificate thumbprint for a device.
        /// </summary>
        public void SetClientCertificate(int userId, string macAddress, string thumbprint)
        {
            ClassTrace.TraceVerbose("SetClientCertificate", "(userId: {0}, macAddress: {1}, ...)", new object[] { userId, macAddress });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                // The thumbprint slots on this client call are root, spare root and client. Only
                // the client slot is filled; the other two are passed as null.
                callContext.m_Client.SetDlsCertificateThumbrpints(userId, macAddress, null, null, thumbprint);
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Sends all three thumbprints in one call, in the same root, spare root, client order that
        /// the single-certificate setters use.
        /// </summary>
        public void SetDeployedCertificates(int userId, string macAddress, string rootThumbprint, string spareRootThumbprint, string clientThumbprint)
        {
            ClassTrace.TraceVerbose("SetDeployedCertificates", "(userId: {0}, macAddress: {1}, ...)", new object[] { userId, macAddress });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                callContext.m_Client.SetDlsCertificateThumbrpints(userId, macAddress, rootThumbprint, spareRootThumbprint, clientThumbprint);
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Reports a file modification time for a device and phone ID. modificationFileDate is a
        /// Windows file time, counted in 100-nanosecond ticks, UTC.
        /// </summary>
        public void SetFileModificationDate(int userId, string macAddress, string phoneId, long modificationFileDate)
        {
            ClassTrace.TraceVerbose("SetFileModificationDate", "(userId: {0}, macAddress: {1}, ...)", new object[] { userId, macAddress });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                // Zero is treated as no date and sent as null; any other value is converted first.
                if (modificationFileDate == 0L)
                {
                    callContext.m_Client.SetFileModificationDate(userId, macAddress, phoneId, null);
                }
                else
                {
                    // Example: 10000000 converts to one second after the file-time epoch, in UTC.
                    // A negative value, or one past the range of DateTime, makes FromFileTimeUtc
                    // throw ArgumentOutOfRangeException, which the catch below maps.
                    callContext.m_Client.SetFileModificationDate(userId, macAddress, phoneId, new DateTime?(DateTime.FromFileTimeUtc(modificationFileDate)));
                }
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Reports the firmware version that a device and phone ID run; the version and phone ID
        /// are sent but not traced.
        /// </summary>
        public void SetFirmwareInfo(int userId, string macAddress, string phoneId, string firmwareVersion)
        {
            ClassTrace.TraceVerbose("SetFirmwareInfo", "(userId: {0}, macAddress: {1}, ...)", new object[] { userId, macAddress });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                callContext.m_Client.SetFirmwareInfo(userId, macAddress, phoneId, firmwareVersion);
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Records the HTTPS root thumbprint through its own client operation, separate from the
        /// three-slot thumbprint call.
        /// </summary>
        public void SetHttpsRootCertificate(int userId, string macAddress, string thumbprint)
        {
            ClassTrace.TraceVerbose("SetHttpsRootCertificate", "(userId: {0}, macAddress: {1}, ...)", new object[] { userId, macAddress });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                callContext.m_Client.SetHttpsRootCertificateThumbrpint(userId, macAddress, thumbprint);
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Uses the same zero-means-null handling as SetFileModificationDate, applied to the phone
        /// key deployment date.
        /// </summary>
        public void SetLastPhoneKeyDeploymentDate(int userId, string macAddress, long modificationFileDate)
        {
            ClassTrace.TraceVerbose("SetLastPhoneKeyDeploymentDate", "(userId: {0}, macAddress: {1}, ...)", new object[] { userId, macAddress });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                // 0 sends null; a nonzero value is converted from UTC file time ticks before the
                // call.
                if (modificationFileDate == 0L)
                {
                    callContext.m_Client.SetLastPhoneKeyDeploymentDate(userId, macAddress, null);
                }
                else
                {
                    callContext.m_Client.SetLastPhoneKeyDeploymentDate(userId, macAddress, new DateTime?(DateTime.FromFileTimeUtc(modificationFileDate)));
                }
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Convenience overload that forwards with resetSecureModePin set to false.
        /// </summary>
        public void SetMacAddress(int userId, string terminalId, string macAddress)
        {
            this.SetMacAddress(userId, terminalId, macAddress, false);
        }

        /// <summary>
        /// Assigns a MAC address to a user's terminal; resetSecureModePin is passed to the service
        /// unchanged.
        /// </summary>
        public void SetMacAddress(int userId, string terminalId, string macAddress, bool resetSecureModePin)
        {
            ClassTrace.TraceVerbose("SetMacAddress", "(userId: {0}, tenantIs: {1}, macAddress: {2})", new object[] { userId, terminalId, macAddress });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                callContext.m_Client.SetMacAddress(userId, terminalId, macAddress, resetSecureModePin);
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Sends a retry count for a device; the value is forwarded as given and also appears in
        /// the trace.
        /// </summary>
        public void SetRetryCount(int userId, string macAddress, int retryCount)
        {
            ClassTrace.TraceVerbose("SetRetryCount", "(userId: {0}, macAddress: {1}, count: {2})", new object[] { userId, macAddress, retryCount });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                callContext.m_Client.SetRetryCount(userId, macAddress, retryCount);
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Fills only the root slot of the three-slot thumbprint call; the spare and client slots
        /// are passed as null.
        /// </summary>
        public void SetRootCertificate(int userId, string macAddress, string thumbprint)
        {
            ClassTrace.TraceVerbose("SetRootCertificate", "(userId: {0}, macAddress: {1}, ...)", new object[] { userId, macAddress });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                callContext.m_Client.SetDlsCertificateThumbrpints(userId, macAddress, thumbprint, null, null);
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }

        /// <summary>
        /// Fills only the middle slot, the spare root; the root and client slots are passed as
        /// null.
        /// </summary>
        public void SetSpareRootCertificate(int userId, string macAddress, string thumbprint)
        {
            ClassTrace.TraceVerbose("SetSpareRootCertificate", "(userId: {0}, macAddress: {1}, ...)", new object[] { userId, macAddress });
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callContext = null;
            try
            {
                callContext = this.GetCallContext();
                callContext.m_Client.SetDlsCertificateThumbrpints(userId, macAddress, null, thumbprint, null);
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (callContext != null)
                {
                    callContext.Release();
                }
            }
        }
    }

    /// <summary>
    /// Plain settable properties with no validation or logic of their own.
    /// </summary>
    public class DlsFirmwareReplacementInfo
    {
        public bool Enabled { get; set; }

        public string ExistingVersion { get; set; }

        public string NewVersion { get; set; }

        public string PhoneId { get; set; }
    }

    /// <summary>
    /// Typed list of Firmware items, shaped the same as DlsDevicePhoneKeyConfigurationList.
    /// </summary>
    public class FirmwareList : List<Firmware>
    {
        public FirmwareList()
        {
        }

        /// <summary>
        /// Copies the given sequence's elements into the new list; a null sequence throws
        /// ArgumentNullException.
        /// </summary>
        internal FirmwareList(IEnumerable<Firmware> list) : base(list)
        {
        }
    }
}
