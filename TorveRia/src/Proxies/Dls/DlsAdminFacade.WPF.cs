/*
 * Client-side admin access to a remote DLS service. Most methods take a call context from the base
 * class through GetCallContext, call one operation on its m_Client, pass any exception to
 * SSoapException.getException and throw what it returns, and release the context in a finally
 * block. The device, SNTP, firmware URI, HTTPS root certificate, catalog listing and phone-key
 * members are thin pass-throughs of that kind; some wrap the result in list types. PutFirmware,
 * PutLogo and PutCloudConnectorBoxFirmware combine the pattern with the files facade from
 * m_LibManager in a fixed order: check the FirmwareAdminRW role, derive the phone id from the
 * file, store the file, save the catalog entry through PutFirmwareEntry, then delete the replaced
 * file and evict IDs from FileCache. These upload and delete methods trace failures and return
 * false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using TorveRia.Proxies.Files;
using TorveRia.WSDlsFacade;
using TorveRia.WCF;

using IpPbx.Cloud.Configuration.Model;
using IpPbx.Cloud.Configuration.Model.Parameter;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using TorroTia.Helpers;

using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.Security;

using IpPbx.Cloud.Configuration.Model.Info;
using BuildInRoles = TorveRia.WSDlsFacade.BuildInRoles;

namespace TorveRia.Proxies.Dls
{
    using Firmware = IpPbx.Cloud.Configuration.Model.Firmware;
    //--------------------------------------------------------------------
    public class DlsAdminFacade : DlsFacadeBase
    {
        //--------------------------------------------------------------------
        static internal new STraceInfo ClassTrace = new STraceInfo(TraceModules.DlsClientLib, typeof(DlsAdminFacade));

        //--------------------------------------------------------------------
        internal DlsAdminFacade(LibManager libManager) :
            base(libManager)
        {
        }

        //--------------------------------------------------------------------
        public DlsAdminFacade() :
            base(null)
        {
        }

        //--------------------------------------------------------------------
        public DlsDeviceInfo CreateNewTerminalIdForNewDevice(int userId)
        {
            // The trace tag differs from the method name and is shared with
            // CreateNewTerminalIdForExistingDevice, so log entries from both appear under one
            // name.
            ClassTrace.TraceVerbose("CreateNewTerminalId", "(userId: {0})", userId);

            // Starts as null so the finally block only releases a context that GetCallContext
            // actually returned. If GetCallContext itself throws, there is nothing to release. The
            // remote calls below repeat this pattern.
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // This variant passes the user and leaves tenant and MAC address null.
                // CreateNewTerminalIdForExistingDevice calls the same service operation with
                // tenant and MAC address set and the user null, so the two differ only in which
                // arguments are null.
                return callCtx.m_Client.CreateNewTerminalId(null, userId, null);
            }
            catch (Exception ex)
            {
                // Any failure, including one from GetCallContext, goes to
                // SSoapException.getException, and whatever that returns is thrown. The finally
                // block still runs afterwards.
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                // Release runs after the return value or exception has been produced, so the
                // context is handed back on success and on failure alike.
                if (callCtx != null)
                    callCtx.Release();
            }
        }

        //--------------------------------------------------------------------
        public DlsDeviceInfo CreateNewTerminalIdForExistingDevice(int tenantId, string macAddress)
        {
            ClassTrace.TraceVerbose("CreateNewTerminalId", "(tnantId: {0}, macaddress{1})", tenantId, macAddress);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // Here tenant and MAC address identify a device that is already known, and the
                // user argument is null.
                return callCtx.m_Client.CreateNewTerminalId(tenantId, null, macAddress);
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

        //--------------------------------------------------------------------
        public bool DeleteDlsDeviceByTerminalId(int tenantId, string terminalId)
        {
            ClassTrace.TraceVerbose("DeleteDlsDeviceByTerminalId", "(tenantId: {0}, terminalId {1})", tenantId, terminalId);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // Returns the service's boolean unchanged; a false result is not turned into an
                // exception here.
                return callCtx.m_Client.DeleteDlsDeviceByTerminalId(tenantId, terminalId);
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

        //--------------------------------------------------------------------
        public bool DeleteDlsDeviceByMacAddress(int tenantId, string macAddress)
        {
            // The second traced value is the MAC address, although the format labels it
            // terminalId.
            ClassTrace.TraceVerbose("DeleteDlsDeviceByMacAddress", "(tenantId: {0}, terminalId {1})", tenantId, macAddress);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // The same tenant-scoped delete as DeleteDlsDeviceByTerminalId, except that the
                // device is located by MAC address.
                return callCtx.m_Client.DeleteDlsDeviceByMacAddress(tenantId, macAddress);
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

        //--------------------------------------------------------------------
        public void MoveDlsDeviceToUser(int userId, string macAddressOrTerminalId, int destUserId)
        {
            ClassTrace.TraceVerbose("MoveDeviceToUser", "(userId: {0}, macAddressOrTerminalId {1}, destUserId {2})", userId, macAddressOrTerminalId, destUserId);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // One string carries either a MAC address or a terminal ID. Nothing here tells the
                // two apart; the value goes to the service unchanged. There is no return value, so
                // a failure shows only as an exception.
                callCtx.m_Client.MoveDlsDeviceToUser(userId, macAddressOrTerminalId, destUserId);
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

        //--------------------------------------------------------------------
        public DlsDeviceInfoList GetDlsDeviceInfoListOfTenant(int tenantId, DlsDeviceInfoFilter? filter, string filterValue)
        {
            // Only the tenant is traced; filter and filterValue do not appear in the log.
            ClassTrace.TraceVerbose("GetDlsDeviceInfoListOfTenant", "(tenantId: {0})", tenantId);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // The user slot is null, so the list is selected by tenant. A null filter is
                // passed through as null. The raw result of GetDeviceInfos is wrapped in a
                // DlsDeviceInfoList before it is returned.
                return new DlsDeviceInfoList(callCtx.m_Client.GetDeviceInfos(tenantId, null, filter, filterValue));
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


        //--------------------------------------------------------------------
        public DlsDeviceInfoList GetDlsDeviceInfoListOfUser(int userId)
        {
            // Traces under the tenant method's tag, so entries from both list methods share one
            // name.
            ClassTrace.TraceVerbose("GetDlsDeviceInfoListOfTenant", "(userId: {0})", userId);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // Tenant and filter are null here and the list is selected by user. The result is
                // wrapped in DlsDeviceInfoList, as in the tenant variant.
                return new DlsDeviceInfoList(callCtx.m_Client.GetDeviceInfos(null, userId, null, ""));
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

        //--------------------------------------------------------------------
        public DlsDeviceInfoList GetDeviceInfoWithoutCurrentClientCertificate(int tenantId)
        {
            ClassTrace.TraceVerbose("GetDlsDeviceInfosWithoutCurrentClientCertificate", "(tenantId: {0})", tenantId);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // Only the tenant id is sent; the service alone decides which devices belong in
                // the result, and that result is wrapped in a DlsDeviceInfoList.
                return new DlsDeviceInfoList(callCtx.m_Client.GetDlsDeviceInfosWithoutCurrentClientCertificate(tenantId));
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

        //--------------------------------------------------------------------
        public string GetSntpServer()
        {
            // Neither GetSntpServer nor GetFirmwareUri traces its call; only the remote call and
            // error conversion happen.
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                return callCtx.m_Client.GetSntpServer();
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

        //--------------------------------------------------------------------
        public void SetSntpServer(string sntpServer)
        {
            // The null check runs before the try block. The SArgumentException reaches the caller
            // directly instead of going through SSoapException.getException, and no call context
            // is taken.
            if (sntpServer == null)
                throw new SArgumentException("Parameter 'sntpServer' is null.");

            ClassTrace.TraceVerbose("SetSntpServer", "(sntpServer: {0})", sntpServer);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // The server name is sent as given; no format check happens on this side.
                callCtx.m_Client.SetSntpServer(sntpServer);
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


        //--------------------------------------------------------------------
        public DlsDeviceInfo PutDlsDeviceAction(int tenantId, string macAddress, DlsDeviceAction action)
        {
            // Traces the action value through its string form along with tenant and MAC address.
            ClassTrace.TraceVerbose("PutDlsDeviceAction", "(tenantId: {0}, macAddress: {1}, action: {2})", tenantId, macAddress, action);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // The user slot of PutDlsDeviceAction is passed as null, so the device is
                // addressed by tenant and MAC address. The device info the service returns is
                // handed back.
                return callCtx.m_Client.PutDlsDeviceAction(tenantId, null, macAddress, action);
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

        //--------------------------------------------------------------------
        //--------------------------------------------------------------------
        public DlsDeviceInfo PutDlsDevice(int tenantId, string macAddress, string terminalId, UpdateDlsDeviceParameters parameters)
        {
            ClassTrace.TraceVerbose("PutDlsDevice", "(tenantId: {0}, macAddress: {1}, terminaId:  {2})", tenantId, macAddress, terminalId);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // The public name maps to the service's UpdateDlsDevice. MAC address and terminal
                // ID are both sent, together with the parameters object.
                return callCtx.m_Client.UpdateDlsDevice(tenantId, macAddress, terminalId, parameters);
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

        //--------------------------------------------------------------------
        //--------------------------------------------------------------------
        public void UpdateDlsDeviceByUserId(int userId, string macAddress, DlsKeyModule keyModule1, DlsKeyModule keyModule2)
        {
            ClassTrace.TraceVerbose("UpdateDlsDeviceByUserId", "(userId: {0}, macAddress: {1}, keyModule1: {2}, keyModul2: {3}", userId, macAddress, keyModule1, keyModule2);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // Both key modules are forwarded as given. The trace prints them through their
                // string form, and the method returns nothing.
                callCtx.m_Client.UpdateDlsDeviceByUserId(userId, macAddress, keyModule1, keyModule2);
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

        //--------------------------------------------------------------------
        public string GetFirmwareUri()
        {
            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                return callCtx.m_Client.GetFirmwareUri();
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

        //--------------------------------------------------------------------
        public void SetFirmwareUri(string uri)
        {
            // As in SetSntpServer, a null argument is rejected before tracing and outside the try,
            // so the SArgumentException is not converted.
            if (uri == null)
                throw new SArgumentException("Parameter 'uri' is null.");
            ClassTrace.TraceVerbose("SetFirmwareUri", "(uri: {0})", uri);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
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

        //--------------------------------------------------------------------
        public void SetHttpsRootCertificate(X509Certificate2Collection certificateCollection)
        {
            // Null is rejected before anything is traced or any context is taken.
            if (certificateCollection == null)
                throw new SArgumentException("Parameter 'certificateCollection' is null.");
            ClassTrace.TraceVerbose("SetHttpsRootCertificate", "()");

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // The whole collection, every certificate in it, is exported into one PFX byte
                // array and sent in a single call. GetHttpsRootCertificate later reads back a
                // Base64 string and returns one certificate chosen from it.
                callCtx.m_Client.SetHttpsRootCertificate(certificateCollection.Export(X509ContentType.Pfx, ""));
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


        //--------------------------------------------------------------------
        // second level and more are ignored
        public X509Certificate2 GetHttpsRootCertificate()
        {
            // Nothing is traced besides the call itself; the certificate chosen is not logged.
            ClassTrace.TraceVerbose("GetHttpsRootCertificate", "()");

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                string certString;
                // A false result from the service means there is nothing to return, and the method
                // returns null without parsing anything.
                if (!callCtx.m_Client.GetHttpsRootCertificate(out certString))
                {
                    return null;
                }
                X509Certificate2Collection col = new X509Certificate2Collection();
                // The string is decoded from Base64 and imported into a collection. A string that
                // is not valid Base64 makes Convert throw FormatException, which goes through
                // SSoapException.getException like a remote failure.
                col.Import(Convert.FromBase64String(certString));
                X509Certificate2 serverCert = null;
                // Keeps the first certificate, then replaces it with each later one that has the
                // same Issuer. Because a replacement has that same Issuer, the comparison always
                // uses the first certificate's issuer. Example: A (issuer X), B (issuer Y), C
                // (issuer X) gives C, and B is passed over.
                foreach (X509Certificate2 cert in col)
                {
                    // first is server cert
                    if (serverCert == null)
                    {
                        serverCert = cert;
                    }
                    // second is last cert
                    else if (cert.Issuer.Equals(serverCert.Issuer))
                    {
                        serverCert = cert;
                    }
                }
                // Repeats the issuer match over the whole collection, starting from the
                // certificate already chosen. Because the issuer stays fixed, it ends on the last
                // certificate whose issuer equals that of the first.
                if (serverCert != null)
                {
                    foreach (X509Certificate2 cert in col)
                    {
                        if (cert.Issuer.Equals(serverCert.Issuer))
                        {
                            serverCert = cert;
                        }
                    }
                }
                // Null here means the decoded collection held no certificates.
                return serverCert;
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

        //--------------------------------------------------------------------
        public FirmwareList GetAllFirmwares()
        {
            ClassTrace.TraceVerbose("GetAllFirmwares", "()");

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // Lists catalog entries of type UnifyFirmware and wraps them in a FirmwareList.
                // GetAllLogos does the same for UnifyLogo.
                return new FirmwareList(callCtx.m_Client.GetFirmwareEntries("", FirmwareFileType.UnifyFirmware));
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

        //--------------------------------------------------------------------
        public FirmwareList GetAllLogos()
        {
            ClassTrace.TraceVerbose("GetAllLogos", "()");

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                return new FirmwareList(callCtx.m_Client.GetFirmwareEntries("", FirmwareFileType.UnifyLogo));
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
        //--------------------------------------------------------------------
        public FirmwareList GetAllGetFirmwareEntries(FirmwareFileType type)
        {
            // The trace tag reads GetAllLogos whatever type is requested, and the type is not
            // logged.
            ClassTrace.TraceVerbose("GetAllLogos", "()");

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // The same call as GetAllFirmwares, with the file type chosen by the caller.
                return new FirmwareList(callCtx.m_Client.GetFirmwareEntries("", type));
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

        //--------------------------------------------------------------------
        public Firmware GetFirmwareInfo(string phoneId)
        {
            // The one-argument overload always asks for UnifyFirmware entries. SetFirmwareEnabled,
            // GetFirmwareReplacementInfo, PutFirmware and DeleteFirmware(string) depend on that
            // choice.
            return GetFirmwareInfo(phoneId, FirmwareFileType.UnifyFirmware);
        }

        //--------------------------------------------------------------------
        public Firmware GetLogoInfo(string phoneId)
        {
            // The same lookup, fixed to UnifyLogo. SetLogoEnabled, GetLogoReplacementInfo and
            // PutLogo use it.
            return GetFirmwareInfo(phoneId, FirmwareFileType.UnifyLogo);
        }

        /// <summary>
        /// The core lookup behind GetFirmwareInfo and GetLogoInfo. The service returns a list for
        /// the phone id and file type, and only its first element is used.
        /// </summary>
        public Firmware GetFirmwareInfo(string phoneId, FirmwareFileType fileType)
        {
            ClassTrace.TraceVerbose("GetFirmwareInfo", "(phoneId: {0}, fileType: {1})", phoneId, fileType);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                List<Firmware> firmwares = callCtx.m_Client.GetFirmwareEntries(phoneId, fileType);
                // FirstOrDefault gives null for an empty list, which callers treat as no entry.
                // Any further entries after the first are ignored.
                return firmwares.FirstOrDefault();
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

        //--------------------------------------------------------------------
        public bool SetFirmwareEnabled(string phoneId, bool enabled)
        {
            ClassTrace.TraceVerbose("SetFirmwareEnabled", "(phoneId: {0}, enabled: {1})", phoneId, enabled);

            // Reads the current UnifyFirmware entry. A missing entry yields false without any
            // write.
            Firmware fw = GetFirmwareInfo(phoneId);
            if (fw == null)
                return false;

            // An entry already in the requested state counts as success and no update is sent. A
            // repeated call therefore costs only the lookup.
            if (fw.Enabled == enabled)
                return true;

            fw.Enabled = enabled;
            // The whole entry is written back through PutFirmwareEntry with only Enabled changed.
            // That write runs in a separate call context from the lookup.
            return PutFirmwareEntry(fw);
        }

        //--------------------------------------------------------------------
        public bool SetLogoEnabled(string phoneId, bool enabled)
        {
            // This trace uses the SetFirmwareEnabled tag as well.
            ClassTrace.TraceVerbose("SetFirmwareEnabled", "(phoneId: {0}, enabled: {1})", phoneId, enabled);

            // The same flow as SetFirmwareEnabled, applied to the UnifyLogo entry.
            Firmware fw = GetLogoInfo(phoneId);
            if (fw == null)
                return false;

            if (fw.Enabled == enabled)
                return true;

            fw.Enabled = enabled;
            return PutFirmwareEntry(fw);
        }

        //--------------------------------------------------------------------
        public string GetFirmware(string phoneId, FirmwareFileType fileType, out string fileName)
        {
            ClassTrace.TraceVerbose("GetFirmware", "(phoneId: {0})", phoneId);

            // Assigned before the try, so the out parameter holds string.Empty on every exit where
            // no file was found, including the null return and thrown exceptions.
            fileName = string.Empty;

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // Only the first matching entry is used, as in GetFirmwareInfo, but the lookup
                // runs inside this method's own call context.
                Firmware fw = callCtx.m_Client.GetFirmwareEntries(phoneId, fileType).FirstOrDefault();
                if (fw == null)
                {
                    // A missing entry is only a warning; the caller gets null and an empty
                    // fileName.
                    ClassTrace.TraceWarning("GetFirmware", "No Firmware found with id '{0}'", phoneId);
                    return null;
                }

                // The content comes from the files facade taken from m_LibManager. The entry's
                // FileID is resolved to a file list entry, whose Name fills fileName.
                FilesFacade filesFacade = m_LibManager.GetFilesFacade();
                FileListEntry fileListEntry = filesFacade.GetFileListEntryByFileID(fw.FileID);
                fileName = fileListEntry.Name;

                // Returns whatever GetIpPbxFile yields for that entry. The DLS call context is
                // still held while this runs and is released only afterwards, in finally.
                return filesFacade.GetIpPbxFile(fileListEntry);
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

        //--------------------------------------------------------------------
        internal bool PutFirmwareEntry(Firmware firmware)
        {
            // The firmware object is dereferenced for the trace before the try. A null argument
            // therefore throws here, before any context is taken, without conversion by
            // SSoapException.
            ClassTrace.TraceVerbose("SetFirmware", "(phoneId: {0})", firmware.PhoneID);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // Used both to create and to update entries. The upload methods rely on the
                // returned boolean to decide whether to go on and delete the replaced file.
                return callCtx.m_Client.PutDlsFirmwareEntry(firmware);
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

        //--------------------------------------------------------------------
        internal bool DeleteFirmwareEntry(string phoneId, FirmwareFileType fileType)
        {
            ClassTrace.TraceVerbose("DeleteFirmware", "(phoneId: {0})", phoneId);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // Removes only the catalog entry for the given phone id and type. The stored file
                // is left to the caller, and DeleteFirmware deletes it separately.
                return callCtx.m_Client.DeleteDlsFirmwareEntry(phoneId, fileType);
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

        //--------------------------------------------------------------------
        #region PutFirmware
        //--------------------------------------------------------------------
        public DlsFirmwareReplacementInfo GetFirmwareReplacementInfo(string filename)
        {
            // Only the first 100 bytes are needed to identify the firmware; PutFirmware passes a
            // prefix of the same length.
            var bytes = new byte[100];
            using (FileStream stream = File.OpenRead(filename))
            {
                // A single Read may return fewer than 100 bytes. The rest of the buffer then stays
                // zero, and the full 100-byte array is still passed on. An empty file reads 0
                // bytes, and the method returns null.
                if (stream.Read(bytes, 0, 100) > 0)
                {
                    FileInfo fileInfo = new FileInfo(filename);
                    // FileInfo.Name strips the directory, so only the bare file name reaches the
                    // parser, matching what PutFirmware(string, bool, bool) forwards.
                    return GetFirmwareReplacementInfo(fileInfo.Name, bytes);
                }
            }
            return null;
        }

        //--------------------------------------------------------------------
        public DlsFirmwareReplacementInfo GetFirmwareReplacementInfo(string filename, byte[] firmware)
        {
            DlsFirmwareReplacementInfo info = new DlsFirmwareReplacementInfo();

            string phoneId;
            string version;
            // FirmwareHelper takes the phone id and version from the file name and the leading
            // bytes. The version found there becomes NewVersion.
            FirmwareHelper.GetUnifyFirmwareInfo(filename, firmware, out phoneId, out version);
            info.PhoneId = phoneId;
            info.NewVersion = version;

            // Looks up the current UnifyFirmware entry for that phone id so the report can show
            // what an upload would replace.
            Firmware currentFw = GetFirmwareInfo(phoneId);
            if (currentFw != null)
            {
                // The existing version and enabled state are copied from the catalog entry, so an
                // upload that keeps the flag can show it unchanged.
                info.ExistingVersion = currentFw.Version;
                info.Enabled = currentFw.Enabled;
            }
            else
            {
                // With no current entry, Enabled defaults to true and ExistingVersion is left
                // unset.
                info.Enabled = true;
            }

            return info;
        }

        //--------------------------------------------------------------------
        public DlsFirmwareReplacementInfo GetLogoReplacementInfo(string filename)
        {
            DlsFirmwareReplacementInfo info = new DlsFirmwareReplacementInfo();

            // The phone id comes from the file name alone; the file's content is not read here.
            string phoneId = FirmwareHelper.GetPhoneIdFromLogoFilename(filename);

            info.PhoneId = phoneId;
            info.ExistingVersion = string.Empty;
            // Logos are always reported with version "1.0". ExistingVersion is "1.0" when a logo
            // entry is present and empty otherwise, matching the fixed version PutLogo gives new
            // logo entries.
            info.NewVersion = "1.0";
            Firmware currentFw = GetLogoInfo(phoneId);
            if (currentFw != null)
            {
                info.Enabled = currentFw.Enabled;
                info.ExistingVersion = "1.0";
            }
            else
            {
                info.Enabled = true;
            }

            return info;
        }
        //--------------------------------------------------------------------
        public bool PutFirmware(string filename, bool overwrite, bool enabled)
        {
            // load file
            byte[] firmware = File.ReadAllBytes(filename);
            // Reads the whole file into memory and forwards only its bare name. For example, a
            // path ending in fw\abc.bin forwards "abc.bin".
            FileInfo info = new FileInfo(filename);

            return PutFirmware(info.Name, firmware, overwrite, enabled);
        }

        //--------------------------------------------------------------------
        public bool PutFirmware(string filename, byte[] firmware, bool overwrite, bool enabled)
        {
            // Everything inside, including the role check, runs under one catch-all that traces
            // the exception and returns false. Callers get no exception from this method.
            try
            {
                string phoneId;
                string version;
                Guid? existingFwFileId = null;
                // Requires the FirmwareAdminRW role. The SSecurityAccessException thrown when the
                // role is missing is caught below, so the caller just gets false.
                if (!HasRole(BuildInRoles.FirmwareAdminRW))
                {
                    throw new SSecurityAccessException(
                        SSecurityAccessException.AccessErr.OnlyForAdmins, SMessageResources.FILEM_013_OnlyForAdmins, GetCurrentUserName());
                }
                // Only the first 100 bytes go to the parser, the same length
                // GetFirmwareReplacementInfo reads from disk. Shorter arrays are passed as they
                // are, without padding.
                FirmwareHelper.GetUnifyFirmwareInfo(filename, firmware.Take(100).ToArray(), out phoneId, out version);

                Firmware fw = GetFirmwareInfo(phoneId);
                // With overwrite off, any existing UnifyFirmware entry for the phone id stops the
                // upload before the file is stored.
                if (!overwrite && fw != null)
                {
                    ClassTrace.TraceInfo("PutFirmware", "There is already a firmware for {0} and overwrite flag is not set", phoneId);
                    return false;
                }

                // get current firmware entry
                if (fw == null)
                {
                    // A new entry gets only the phone id and type here. FileID, Version and
                    // Enabled are filled in after the file has been stored.
                    fw = new Firmware
                    {
                        PhoneID = phoneId,
                        FileType = FirmwareFileType.UnifyFirmware
                    };
                }
                else
                {
                    // remind old file to file to be deleted but only if the new firmware is not the 
                    // the same as old one
                    existingFwFileId = fw.FileID;
                }

                // The file is stored in global scope under the UnifyFirmware category. The
                // caller's overwrite flag is passed through to the files facade.
                FilesFacade filesFacade = m_LibManager.GetFilesFacade();
                FileListEntry newFileEntry = filesFacade.AddIpPbxFile(filename, FileScope.Global, "UnifyFirmware", 0, false, false,
                    "Firmware File", false, false, "", firmware, overwrite, true);

                // If the stored file kept the old FileID, the old ID is cleared so the later
                // delete does not remove the file the entry now points to. Example: old G and new
                // G means no delete; old G and new H means G is deleted once the entry is saved.
                if (existingFwFileId.HasValue)
                {
                    // Both files has the same ID, don't remove it. PutIpPbxFile overwrites the
                    // existing file and create a new entry.
                    if (newFileEntry.FileID.Equals(existingFwFileId.Value))
                    {
                        existingFwFileId = null;
                    }
                }

                // Version comes from the parsed file, so an overwrite updates it. Enabled takes
                // the caller's value even when the entry already existed.
                fw.Version = version;
                fw.FileID = newFileEntry.FileID;
                fw.Enabled = enabled;

                // save Dls firmware entry
                if (!PutFirmwareEntry(fw))
                {
                    // On this path the old file is kept, and the newly stored file is not removed
                    // either.
                    ClassTrace.TraceError("PutFirmware", "Firmware entry for {0} could not be saved", phoneId);
                    return false;
                }

                // delete file if required
                if (existingFwFileId.HasValue)
                {
                    // The old file is deleted only after the entry points at the new one. If this
                    // delete throws, the catch returns false even though the new firmware entry is
                    // already saved. The old ID is then dropped from FileCache.
                    filesFacade.DeleteIpPbxFile(existingFwFileId.Value);
                    FileCache.RemoveFile(existingFwFileId.Value);
                }

                // The new ID is evicted from FileCache as well, which matters when the files
                // facade reused an existing ID for new content.
                FileCache.RemoveFile(newFileEntry.FileID);
                return true;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("PutFirmware", "Failed with: {0}", ex.Message);
                ClassTrace.TraceException(ex, true);

                return false;
            }
        }

        //--------------------------------------------------------------------
        public bool DeleteFirmware(string phoneId)
        {
            try
            {
                // get current firmware entry
                Firmware FirmwareEntry = GetFirmwareInfo(phoneId);
                // A missing entry is reported as false with only an info trace, and no file is
                // touched.
                if (FirmwareEntry == null)
                {
                    ClassTrace.TraceInfo(
                        "DeleteFirmware", "Not firmware found with phoneId: {0}", phoneId);
                    return false;
                }

                // delete file
                FilesFacade filesFacade = m_LibManager.GetFilesFacade();
                // The stored file is deleted before the entry, and any exception here, security
                // errors included, ends the method with false and leaves the entry in place.
                // Afterwards the entry is looked up again: if it is already gone the method
                // reports success, otherwise DeleteFirmwareEntry removes it and its result is
                // returned.
                filesFacade.DeleteIpPbxFile(FirmwareEntry.FileID);

                // check is firrmware still exists
                if (GetFirmwareInfo(phoneId) == null)
                {
                    // no entry so delete entry successfull
                    return true;
                }

                // delete entry
                return DeleteFirmwareEntry(phoneId, FirmwareFileType.UnifyFirmware);
            }
            catch (Exception ex)
            {
                // A failure in the lookup, the file delete or the entry delete all end here as
                // false after tracing.
                ClassTrace.TraceError("DeleteFirmware", "Failed with: {0}", ex.Message);
                ClassTrace.TraceException(ex, true);

                return false;
            }
        }

        //--------------------------------------------------------------------
        public bool DeleteLogo(string phoneId)
        {
            try
            {
                // Only the UnifyLogo catalog entry is deleted. Unlike DeleteFirmware, this method
                // does not touch the stored logo file.
                return DeleteFirmwareEntry(phoneId, FirmwareFileType.UnifyLogo);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("DeleteLogo", "Failed with: {0}", ex.Message);
                ClassTrace.TraceException(ex, true);

                return false;
            }
        }

        //--------------------------------------------------------------------
        public bool DeleteFirmware(string phoneId, FirmwareFileType type)
        {
            try
            {
                // get current firmware entry
                Firmware FirmwareEntry = GetFirmwareInfo(phoneId, type);
                // The same flow as DeleteFirmware(string), but for the file type the caller
                // passes, both in the first lookup and in the recheck.
                if (FirmwareEntry == null)
                {
                    ClassTrace.TraceInfo(
                        "DeleteFirmware", "Not firmware found with phoneId: {0}", phoneId);
                    return false;
                }

                // delete file
                FilesFacade filesFacade = m_LibManager.GetFilesFacade();
                try
                {
                    // An SSecurityAccessException from the file delete is swallowed, so the entry
                    // is still checked and removed even when the file may not be deleted. Other
                    // exceptions still end in false.
                    filesFacade.DeleteIpPbxFile(FirmwareEntry.FileID);
                }
                catch (SSecurityAccessException){}

                // check is firrmware still exists
                if (GetFirmwareInfo(phoneId, type) == null)
                {
                    // no entry so delete entry successfull
                    return true;
                }

                // delete entry
                return DeleteFirmwareEntry(phoneId, type);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("DeleteFirmware", "Failed with: {0}", ex.Message);
                ClassTrace.TraceException(ex, true);

                return false;
            }
        }

        //--------------------------------------------------------------------
        public bool PutLogo(string filename, byte[] firmware, bool overwrite, bool enabled)
        {
            try
            {
                // get phone id from logo filename
                if (!HasRole(BuildInRoles.FirmwareAdminRW))
                {
                    // The same role gate as PutFirmware; the thrown exception becomes a false
                    // return through the outer catch.
                    throw new SSecurityAccessException(
                        SSecurityAccessException.AccessErr.OnlyForAdmins, SMessageResources.FILEM_013_OnlyForAdmins, GetCurrentUserName());
                }

                string phoneId = FirmwareHelper.GetPhoneIdFromLogoFilename(filename);

                // A null or empty phone id from the file name means the logo cannot be assigned.
                // The method returns false without storing anything or tracing.
                if (string.IsNullOrEmpty(phoneId))
                {
                    return false;
                }

                Guid? existingFwFileId = null;

                // Looks up an existing UnifyLogo entry for the phone id.
                Firmware fw = GetLogoInfo(phoneId);
                if (!overwrite && fw != null)
                {
                    ClassTrace.TraceInfo("PutLogo", "There is already a logo for {0} and overwrite flag is not set", phoneId);
                    return false;
                }

                // get current firmware entry
                if (fw == null)
                {
                    // New logo entries get the fixed version "1.0". An existing entry keeps its
                    // version, since Version is not set again later.
                    fw = new Firmware
                    {
                        PhoneID = phoneId,
                        FileType = FirmwareFileType.UnifyLogo,
                        Version = "1.0"
                    };
                }
                else
                {
                    // remind old file to file to be deleted but only if the new firmware is not the 
                    // the same as old one
                    existingFwFileId = fw.FileID;
                }

                FilesFacade filesFacade = m_LibManager.GetFilesFacade();
                // Stored under the UnifyLogo category. The same store, compare, save and delete
                // order as PutFirmware follows.
                FileListEntry newFileEntry = filesFacade.AddIpPbxFile(filename, FileScope.Global, "UnifyLogo", 0, false, false,
                    "Logo File", false, false, "", firmware, overwrite, true);

                if (existingFwFileId.HasValue)
                {
                    // Both files has the same ID, don't remove it. PutIpPbxFile overwrites the
                    // existing file and create a new entry.
                    if (newFileEntry.FileID.Equals(existingFwFileId.Value))
                    {
                        existingFwFileId = null;
                    }
                }
                // Only FileID and Enabled are updated on the entry; the caller's enabled flag wins
                // over the stored one.
                fw.FileID = newFileEntry.FileID;
                fw.Enabled = enabled;

                // save Dls firmware entry
                if (!PutFirmwareEntry(fw))
                {
                    // The new logo file stays stored and the old one is kept when the entry cannot
                    // be saved.
                    ClassTrace.TraceError("PutLogo", "Logo entry for {0} could not be saved", phoneId);
                    return false;
                }

                // delete file if required
                if (existingFwFileId.HasValue)
                {
                    // The old logo file is removed only after the entry is saved. Unlike the cloud
                    // connector box path, a security exception here is not swallowed and turns the
                    // result into false, although the new entry is already saved.
                    filesFacade.DeleteIpPbxFile(existingFwFileId.Value);
                    FileCache.RemoveFile(existingFwFileId.Value);
                }

                // Evicts the new ID from FileCache, as PutFirmware does.
                FileCache.RemoveFile(newFileEntry.FileID);
                return true;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("PutLogo", "Failed with: {0}", ex.Message);
                ClassTrace.TraceException(ex, true);

                return false;
            }
        }
        #endregion

        #region CloudConnectorBox Firmware
        /// <summary>
        /// The same upload flow as PutFirmware, but for CloudConnectorBoxFirmware entries, with its
        /// own parser, file category and handling of old-file cleanup.
        /// </summary>
        public bool PutCloudConnectorBoxFirmware(string filename, byte[] firmware, bool overwrite, bool enabled)
        {
            try
            {
                // get PhoneId and Version
                string phoneId;
                string version;
                // The role check is inside the try, so a missing FirmwareAdminRW role also ends as
                // a false return.
                if (!HasRole(BuildInRoles.FirmwareAdminRW))
                {
                    throw new SSecurityAccessException(
                        SSecurityAccessException.AccessErr.OnlyForAdmins, SMessageResources.FILEM_013_OnlyForAdmins, GetCurrentUserName());
                }

                // Passes the first 150 bytes rather than 100, and the helper's boolean result
                // decides whether to go on. An unparseable file returns false before anything is
                // stored.
                if (!FirmwareHelper.GetCloudConnectorBoxFirmwareInfo(filename, firmware.Take(150).ToArray(), out phoneId, out version))
                {
                    return false;
                }

                Guid? existingFwFileId = null;

                // Uses the two-argument lookup, because the one-argument GetFirmwareInfo is fixed
                // to UnifyFirmware.
                Firmware fw = GetFirmwareInfo(phoneId, FirmwareFileType.CloudConnectorBoxFirmware);
                if (!overwrite && fw != null)
                {
                    ClassTrace.TraceInfo("PutLogo", "There is already a firmware for {0} and overwrite flag is not set", phoneId);
                    return false;
                }

                // get current firmware entry
                if (fw == null)
                {
                    fw = new Firmware
                    {
                        PhoneID = phoneId,
                        FileType = FirmwareFileType.CloudConnectorBoxFirmware
                    };
                }
                else
                {
                    // remind old file to file to be deleted but only if the new firmware is not the 
                    // the same as old one
                    existingFwFileId = fw.FileID;
                }

                FilesFacade filesFacade = m_LibManager.GetFilesFacade();
                // The category string is the name of the enum member
                // PreDefinedFileCategory.CloudConnectorBoxFirmware, obtained through ToString.
                FileListEntry newFileEntry = filesFacade.AddIpPbxFile(filename, FileScope.Global, PreDefinedFileCategory.CloudConnectorBoxFirmware.ToString(), 0, false, false,
                    "Cloud Connector Box Firmware File", false, false, "", firmware, overwrite, true);

                if (existingFwFileId.HasValue)
                {
                    // Both files has the same ID, don't remove it. PutIpPbxFile overwrites the
                    // existing file and create a new entry.
                    if (newFileEntry.FileID.Equals(existingFwFileId.Value))
                    {
                        existingFwFileId = null;
                    }
                }

                // FileID, Enabled and Version are all set before the single PutFirmwareEntry call
                // below, so their order among themselves does not matter.
                fw.FileID = newFileEntry.FileID;
                fw.Enabled = enabled;
                fw.Version = version;

                // save Dls firmware entry
                if (!PutFirmwareEntry(fw))
                {
                    ClassTrace.TraceError("PutCloudConnectorBoxFirmware", "Firmware entry for {0} could not be saved", phoneId);
                    return false;
                }

                // delete file if required
                if (existingFwFileId.HasValue)
                {
                    // Unlike PutFirmware and PutLogo, an SSecurityAccessException while deleting
                    // the old file is ignored and the upload still reports true. The old ID is
                    // evicted from FileCache in either case.
                    try
                    {
                        filesFacade.DeleteIpPbxFile(existingFwFileId.Value);
                    }
                    catch (SSecurityAccessException) { }
                    FileCache.RemoveFile(existingFwFileId.Value);
                }

                FileCache.RemoveFile(newFileEntry.FileID);
                return true;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("PutCloudConnectorBoxFirmware", "Failed with: {0}", ex.Message);
                ClassTrace.TraceException(ex, true);

                return false;
            }
        }
        #endregion

        //--------------------------------------------------------------------
        public ICollection<DlsPhoneKeyFunctionInfo> GetPhoneKeyFunctions(string culture, string phoneId)
        {
            // The trace records neither the culture nor the phone id.
            ClassTrace.TraceVerbose("GetPhoneKeyFunctions", "()");

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // Culture and phone id are forwarded unchanged, and the service's collection is
                // returned as it is, without wrapping.
                return callCtx.m_Client.GetPhoneKeyFunctions(culture, phoneId);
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

        //--------------------------------------------------------------------
        public ICollection<UserDlsPhoneKey> GetPhoneKeys(int userId, string macAddress)
        {
            ClassTrace.TraceVerbose("GetPhoneKeys", "(userId: {0}, macaddress{1})", userId, macAddress);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // Returns the service's key collection for this user's device directly.
                return callCtx.m_Client.GetPhoneKeys(userId, macAddress);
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

        //--------------------------------------------------------------------
        public UserDlsPhoneKey GetPhoneKey(int userId, string macAddress, int keyModule, int keyIndex)
        {
            // Uses the GetPhoneKeys trace tag, with module and index added to the message.
            ClassTrace.TraceVerbose("GetPhoneKeys", "(userId: {0}, macaddress: '{1}', keyModule: {2}, keyIndex: {3})", userId, macAddress, keyModule, keyIndex);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // The key module and key index select one key of the device.
                return callCtx.m_Client.GetPhoneKey(userId, macAddress, keyModule, keyIndex);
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

        //--------------------------------------------------------------------
        public bool PutPhoneKey(int userId, string macAddress, UserDlsPhoneKey keyConfig)
        {
            // Checked before tracing, because the trace reads KeyModule and KeyIndex. Being
            // outside the try, the ArgumentNullException reaches the caller unconverted.
            if (keyConfig == null)
                throw new ArgumentNullException("keyConfig");

            ClassTrace.TraceVerbose("PutPhoneKey", "(userId: {0}, macaddress: '{1}', keyModule: {2}, keyIndex: {3})", userId, macAddress, keyConfig.KeyModule, keyConfig.KeyIndex);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // The service's boolean is returned unchanged; a false result does not raise an
                // exception here.
                return callCtx.m_Client.PutPhoneKey(userId, macAddress, keyConfig);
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

        //--------------------------------------------------------------------
        //--------------------------------------------------------------------
        public bool DeletePhoneKey(int userId, string macAddress, UserDlsPhoneKey keyConfig)
        {
            // The same early null check as PutPhoneKey, for the same reason: the trace reads
            // fields of keyConfig.
            if (keyConfig == null)
                throw new ArgumentNullException("keyConfig");

            ClassTrace.TraceVerbose("DeletePhoneKey", "(userId: {0}, macaddress: '{1}', keyModule: {2}, keyIndex: {3})", userId, macAddress, keyConfig.KeyModule, keyConfig.KeyIndex);

            SWCFProxy<DlsFacadeClient, IDlsFacade>.CallContext callCtx = null;
            try
            {
                callCtx = GetCallContext();
                // The whole key configuration is sent to the delete operation, not just its module
                // and index.
                return callCtx.m_Client.DeletePhoneKey(userId, macAddress, keyConfig);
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
    }
}
