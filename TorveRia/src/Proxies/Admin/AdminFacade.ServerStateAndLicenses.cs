/*
 * Forwards administrative requests to a remote admin service client, one service call per method,
 * covering server state, call control, mailboxes, account names, standby servers and licenses.
 * Every method follows the same cycle: obtain a call context with GetCallContext(false), invoke
 * the matching operation on its m_Client, wrap any raw service types in local classes, and return.
 * Any exception raised inside the try block, whether from the service or from local conversion
 * code, is passed to SSoapException.getException with ClassTrace and m_LibManager, and the result
 * of that call is thrown instead. The finally block releases the context on every path, so each
 * acquired context is released once per call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using TorveRia;
using TorroTia.Exceptions;
using TorroTia.ConfigData;
using TorroTia.Trace;
using TorveRia.WCF;
using IpPbx.Configuration.Model.Info;
using AdminCallContext = TorveRia.WCF.SWCFProxy<TorveRia.WSAdminFacade.AdminFacadeClient, TorveRia.WSAdminFacade.IAdminFacade>.CallContext;

namespace TorveRia.Proxies.Admin
{
    public partial class AdminFacade : AdminFacadeBase
    {

        /// <summary>
        /// Returns the service's integer result for the given remote address. iResult is passed by
        /// ref, so the caller's incoming value reaches the service and whatever the service writes
        /// back replaces the caller's variable.
        /// </summary>
        public int CheckLinkAddress(string LinkRemoteAddress, ref int iResult)
        {
            // Starts as null so the finally block can tell whether a context was obtained. If
            // GetCallContext throws, ctx?.Release() skips the release instead of failing on a null
            // reference. Every method here uses the same guard.
            AdminCallContext ctx = null;
            try
            {
                // Every method in this file passes false here, so they all obtain their context
                // the same way.
                ctx = GetCallContext(false);
                return ctx.m_Client.CheckLinkAddress(LinkRemoteAddress, ref iResult);
            }
            catch (Exception ex)
            {
                // Service faults and local errors, such as a null argument being dereferenced, are
                // converted here. The exception returned by getException propagates to the caller
                // in place of the original one.
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Both strings are ref parameters: the caller supplies values and gets back whatever the
        /// service writes into them, along with the integer result.
        /// </summary>
        public int HasMailbox(string Name, ref string DisplayName, ref string MailBoxID)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                return ctx.m_Client.HasMailbox(Name, ref DisplayName, ref MailBoxID);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Leaves the caller's strings untouched. DisplayName and MailBoxID are local copies here;
        /// they are passed by ref to the service, and the updated copies are then packed into a new
        /// SMailBoxInfo.
        /// </summary>
        public int HasMailbox(string Name, string DisplayName, string MailBoxID, out SMailBoxInfo cMailBoxInfo)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                int iResult = ctx.m_Client.HasMailbox(Name, ref DisplayName, ref MailBoxID);
                // Built from the values as they stand after the service call, so it carries the
                // service's output rather than the arguments as given. If the call throws, the
                // exception leaves the method and cMailBoxInfo is never assigned.
                cMailBoxInfo = new SMailBoxInfo(DisplayName, MailBoxID);
                return iResult;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Translates a list of names through the service. The list is copied to an array, the
        /// array is sent by ref, and the returned array is copied into a new SStringList. This
        /// method does not write to the names argument. If names is null, the failure happens
        /// inside the try block and surfaces as a converted exception.
        /// </summary>
        public SStringList SID2AccountName(SStringList names)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                SStringList names2 = new SStringList();
                string[] inputarray = names.ToArray();
                // The service may rewrite or replace the array. Only the contents that come back,
                // in their returned order, are added to names2.
                ctx.m_Client.SID2AccountName(ref inputarray);
                names2.AddRange(inputarray);
                return names2;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Uses the same by-ref array round trip as SID2AccountName, but calls the service's
        /// AccountName2SID operation.
        /// </summary>
        public SStringList AccountName2SID(SStringList names)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                SStringList names2 = new SStringList();
                string[] inputarray = names.ToArray();
                ctx.m_Client.AccountName2SID(ref inputarray);
                names2.AddRange(inputarray);
                return names2;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Wraps the ActiveCallsEntries of the service's active-call result in a new
        /// ActiveCallPrimaryCollection. If the service returns no result object, the member access
        /// fails and is converted like any other error.
        /// </summary>
        public ActiveCallPrimaryCollection GetActiveCallsView()
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                return new ActiveCallPrimaryCollection(ctx.m_Client.GetAllActiveCalls().ActiveCallsEntries);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// The service's status code is returned to the caller through hr rather than as the
        /// method's return value.
        /// </summary>
        public void CancelCall(uint CallID, out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                hr = ctx.m_Client.CancelCall(CallID);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Both flags and the status code are taken directly from the service's out parameters,
        /// with no conversion.
        /// </summary>
        public void CallsLoginsEnabled(out bool bCallsEnabled, out bool bLoginsAllowed, out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                hr = ctx.m_Client.CallsLoginsEnabled(out bCallsEnabled, out bLoginsAllowed);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Sends both switches in one service call; hr receives the service's status code.
        /// </summary>
        public void EnableCallsLogins(bool bEnableCalls, bool bEnableLogins, out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                hr = ctx.m_Client.EnableCallsLogins(bEnableCalls, bEnableLogins);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Returns nothing, so the caller learns of a failure only through the converted exception.
        /// </summary>
        public void SendReloadNotifyToServices()
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                ctx.m_Client.SendReloadNotifyToServices();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public WSAdminFacade.TIpPbxProductInformation3 GetProductInfo(out int hr)
        {
            // Starts as null and is returned after the finally block. The returned value is
            // whatever the service assigned to its out parameter.
            WSAdminFacade.TIpPbxProductInformation3 result = null;
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                hr = ctx.m_Client.GetProductInfo(out result);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
            return result;
        }

        /// <summary>
        /// Keeps the older signature alongside the parameterless overload. hr is always set to 0
        /// here, because the service operation returns only the state, and that state becomes the
        /// return value.
        /// </summary>
        [Obsolete("Replaced by GetPhoneControllerState()")]
        public int GetPhoneControllerState(out int hr)
        {
            int res = 0;
            hr = 0;
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                res = ctx.m_Client.GetPhoneControllerState();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
            return res;
        }

        /// <summary>
        /// Returns the integer state exactly as the service reports it; no status code is involved.
        /// </summary>
        public int GetPhoneControllerState()
        {
            int res = 0;
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                res = ctx.m_Client.GetPhoneControllerState();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
            return res;
        }

        /// <summary>
        /// Passes the state value to the service unchanged, with no range check in this method.
        /// </summary>
        public void SetPhoneControllerState(int State)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                ctx.m_Client.SetPhoneControllerState(State);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public bool FirmwareUpdateAvaiable(out int hr)
        {
            // Starts as false and is passed by ref. The returned bool is whatever value the
            // service leaves in it, and hr is the service's status code.
            bool res = false;
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                hr = ctx.m_Client.FirmwareUpdateAvaiable(ref res);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
            return res;
        }

        /// <summary>
        /// Asks the service to test the given connection string. The service writes a text result
        /// into res and a status code into hr, and the text is returned.
        /// </summary>
        public string TestCDRDBConnection(string ConnectionString, out int hr)
        {
            string res;
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                hr = ctx.m_Client.TestCDRDBConnection(out res, ConnectionString);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
            return res;
        }


        /// <summary>
        /// A null userId is passed to the service as is. The returned collection is handed back
        /// directly, without copying or conversion.
        /// </summary>
        public ICollection<UserDeviceInfo> GetActiveUserDevices(int? userId)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                return ctx.m_Client.GetActiveUserDevices(userId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Returns the service's collection directly, with no copy or wrapping.
        /// </summary>
        public ICollection<TrunkDeviceInfo> GetActiveTrunkDevices()
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                return ctx.m_Client.GetActiveTrunkDevices();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Calls the service operation named GetStandByStates and wraps its raw result in a new
        /// SClKeepAliveStates.
        /// </summary>
        public SClKeepAliveStates GetIFBStates(out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSClKeepAliveStates result;
                hr = ctx.m_Client.GetStandByStates(out result);
                return new SClKeepAliveStates(result);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// The server type arrives as a ushort and is cast to StandbyServerType. A C# enum cast
        /// does not validate its input, so a number with no named member is still returned as that
        /// number; for example, 7 becomes (StandbyServerType)7. bActive and bConnected come
        /// straight from the service.
        /// </summary>
        public StandbyServerType GetIFBServerStateAndType(out bool bActive, out bool bConnected, out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                ushort usServertype;
                hr = ctx.m_Client.GetServerStateAndType(out bActive, out usServertype, out bConnected);
                return (StandbyServerType)usServertype;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Sends the requested active flag to the service's SetServerState operation; hr receives
        /// the status code.
        /// </summary>
        public void SetIFBServerState(bool bActive, out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                hr = ctx.m_Client.SetServerState(bActive);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Returns the address string exactly as the service supplies it.
        /// </summary>
        public string GetPbxServiceIpAddress()
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                return ctx.m_Client.GetPbxServiceIpAddress();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Fetches all license records as a raw array and wraps them in a new SCl4LicenseInfoList;
        /// hr carries the service status.
        /// </summary>
        public SCl4LicenseInfoList GetLicenseInfoList(out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSCl4LicenseInfo[] data;
                hr = ctx.m_Client.GetAllLicenseInfos(out data);
                SCl4LicenseInfoList result = new SCl4LicenseInfoList(data);
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Looks up a single license by its id. The raw record is wrapped in SCl4LicenseInfo even
        /// when hr reports a failure, because the method does not inspect hr.
        /// </summary>
        public SCl4LicenseInfo GetLicenseParameter(uint LicenseId, out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSCl4LicenseInfo result;
                hr = ctx.m_Client.GetLicenseParameter(out result, LicenseId);
                return new SCl4LicenseInfo(result);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Calls the service operation ISCl10License_GetCustomerInformation and wraps its raw
        /// record in SCl6LicenseCustomer.
        /// </summary>
        public SCl6LicenseCustomer GetCustomerInformation(out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSCl6LicenseCustomer result;
                hr = ctx.m_Client.ISCl10License_GetCustomerInformation(out result);
                return new SCl6LicenseCustomer(result);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Sends the ids as an array together with the customer's inner m_TLicenseCustomer record.
        /// The service returns the request text as the method result, a per-id result array that is
        /// wrapped in Results, and a status code in hr. A null LicenseIds or Customer fails inside
        /// the try block and surfaces as a converted exception.
        /// </summary>
        public string GenerateLicenseRequest(SUIntList LicenseIds, SCl6LicenseCustomer Customer, bool bSentViaMail, bool bCopyToSender, out SUIntList Results, out int hr )
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                string LicenseRequest;
                uint[] resultarray;
                hr = ctx.m_Client.ISCL10License_GenerateLicenseRequest(out LicenseRequest, out resultarray, LicenseIds.ToArray(), Customer.m_TLicenseCustomer, bSentViaMail, bCopyToSender);
                Results = new SUIntList(resultarray);
                return LicenseRequest;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Passes the key bytes to the service and wraps the decoded records. Unlike AddLicenses,
        /// this method returns only the records and no per-key results list.
        /// </summary>
        public SCl4LicenseInfoList DecodeLicenses(byte[] KeyBuffer, out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSCl4LicenseInfo[] data = null;
                hr = ctx.m_Client.DecodeLicenses(out data, KeyBuffer);
                SCl4LicenseInfoList result = new SCl4LicenseInfoList(data);
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Returns two outputs from one service call: the license records, wrapped in
        /// SCl4LicenseInfoList, and the numeric results, wrapped in Results.
        /// </summary>
        public SCl4LicenseInfoList AddLicenses(byte[] KeyBuffer, out SUIntList Results, out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSCl4LicenseInfo[] data = null;
                uint[] result;
                hr = ctx.m_Client.AddLicenses(out data, out result, KeyBuffer);
                Results = new SUIntList(result);
                SCl4LicenseInfoList Licensedata = new SCl4LicenseInfoList(data);
                return Licensedata;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Removes a license by id; the service's status code is the only output.
        /// </summary>
        public void RemoveLicense(uint LicenseId, out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                hr = ctx.m_Client.RemoveLicense(LicenseId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// All four counts and hr are out parameters that the service fills directly, with no
        /// conversion in this method.
        /// </summary>
        public void GetTotalLicenses(out uint EffectiveTotalUsers, out uint EffectiveTotalChannels, out uint UserResult, out uint ChannelResult, out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                hr = ctx.m_Client.GetTotalLicenses(out EffectiveTotalUsers, out EffectiveTotalChannels, out UserResult, out ChannelResult);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Each summary method in this file calls its own service operation and wraps the raw
        /// result in the matching summary class. This one uses the plain GetTotalLicenseSummary
        /// operation.
        /// </summary>
        public SCl9TotalLicenseSummary GetTotalLicenseSummary(out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSCl9TotalLicenseSummary p;
                hr = ctx.m_Client.GetTotalLicenseSummary(out p);
                return new SCl9TotalLicenseSummary(p);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Same pattern as GetTotalLicenseSummary, but it calls GetTotalLicenseSummary14 and
        /// returns SCl14TotalLicenseSummary.
        /// </summary>
        public SCl14TotalLicenseSummary GetTotalLicenseSummary14(out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSCl14TotalLicenseSummary p;
                hr = ctx.m_Client.GetTotalLicenseSummary14(out p);
                return new SCl14TotalLicenseSummary(p);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        
        /// <summary>
        /// Same pattern, using the GetTotalLicenseSummary15 operation and the
        /// SCl15TotalLicenseSummary wrapper.
        /// </summary>
        public SCl15TotalLicenseSummary GetTotalLicenseSummary15(out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSCl15TotalLicenseSummary p;
                hr = ctx.m_Client.GetTotalLicenseSummary15(out p);
                return new SCl15TotalLicenseSummary(p);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Same pattern, using the GetTotalLicenseSummary16 operation and the
        /// SCl16TotalLicenseSummary wrapper.
        /// </summary>
        public SCl16TotalLicenseSummary GetTotalLicenseSummary16(out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSCl16TotalLicenseSummary p;
                hr = ctx.m_Client.GetTotalLicenseSummary16(out p);
                return new SCl16TotalLicenseSummary(p);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Wraps the service's raw license array in SCl4LicenseInfoList, in the same way as
        /// GetLicenseInfoList.
        /// </summary>
        public SCl4LicenseInfoList GetRequiredUpdateLicenses(out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSCl4LicenseInfo[] data = null;
                hr = ctx.m_Client.GetRequiredUpdateLicenses(out data);
                return new SCl4LicenseInfoList(data);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Wraps the service's enabled-feature array in a new SCLLicensedFeatureList; hr carries
        /// the status code.
        /// </summary>
        public SCLLicensedFeatureList GetEnabledFeaturesList(out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                WSAdminFacade.TSClEnabledFeature[] result = null;
                hr = ctx.m_Client.GetEnabledFeaturesList(out result);
                return new SCLLicensedFeatureList(result);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Returns the flag written by the service for the given GUID. res starts as false, but the
        /// out call always assigns it before it is returned.
        /// </summary>
        public bool IsFeatureInstalled(Guid FeatureGUID, out int hr)
        {
            AdminCallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                bool res = false;
                hr = ctx.m_Client.IsFeatureInstalled(out res, FeatureGUID);
                return res;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }
    }
}
