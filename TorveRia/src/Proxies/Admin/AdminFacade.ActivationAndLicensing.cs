/*
 * Forwards administrative queries and commands to a remote admin service through the client held
 * by a call context; they cover internal numbers, user roles, name uniqueness, activation,
 * licensing, conference rooms and federation. Every method declares the context as null, obtains
 * it with GetCallContext(false), makes one call on its m_Client, and releases it in finally. A
 * context is therefore released on success and on failure, and never when it was not obtained.
 * Most failures are passed to SSoapException.getException with ClassTrace and m_LibManager, and
 * its result is thrown. Two getters trace and rethrow the original exception instead, and the role
 * lookup falls back to an older service operation when the newer one fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel;
using TorveRia.WCF;
using TorveRia.WSAdminFacade;
using TorroTia.Exceptions;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;

namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Facade proxy handler for access to SylerixConfigData installation
    /// </summary>
    public partial class AdminFacade : AdminFacadeBase
    {

        /// <summary>
        /// Return all InternalNumber
        /// </summary>
        /// <returns></returns>
        public IEnumerable<InternalNumberInfo> GetInternalNumberInfos()
        {
            // The context starts as null so that the null-conditional Release in finally does
            // nothing if GetCallContext itself throws; every method below repeats this pattern.
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // The service result is returned as the client hands it back, with no filtering or
                // reshaping on this side.
                return call.m_Client.GetInternalNumberInfos();
            }
            catch (Exception ex)
            {
                // Unlike most methods here, the exception is only traced and then rethrown with a
                // bare throw. This keeps the original exception type and stack trace instead of
                // converting it through SSoapException.getException.
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Returns the reseller info from the service unchanged; failures are traced and rethrown
        /// unchanged, as in GetInternalNumberInfos.
        /// </summary>
        public TenantPbxInstanceResellerInfo GetResellerInfo()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.GetResellerInfo();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex);
                throw;
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        ///	Get the roles of the current user
        /// </summary>
        /// <param name="administrativeProfile">This information is only provided if the user has more than one role.</param>
        /// <param name="isServerAdmin"></param>
        /// <param name="isProviderAdmin"></param>
        /// <param name="isResellerAdmin"></param>
        /// <param name="isTenantAdmin"></param>
        /// <returns></returns>
        public ICollection<BuildInRoles> GetCurrentUserRoles(out string administrativeProfile, out bool isServerAdmin, out bool isProviderAdmin, out bool isResellerAdmin, out bool isTenantAdmin)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // The newer operation returns raw role values and fills all five out parameters;
                // the loop below turns those values into BuildInRoles members.
                var roleValues = call.m_Client.GetCurrentUserRoleValues(out administrativeProfile, out isServerAdmin, out isProviderAdmin, out isResellerAdmin, out isTenantAdmin);
                var roles = new List<BuildInRoles>();
                foreach (var roleValue in roleValues)
                {
                    // Enum.IsDefined drops any value the local BuildInRoles enum has no member
                    // for, so a service that knows more roles than this client never yields
                    // undefined enum values. For example, if the service returns two values and
                    // only one is defined locally, the returned collection holds one role.
                    if (Enum.IsDefined(typeof( BuildInRoles), roleValue))
                    {
                        roles.Add((BuildInRoles) roleValue);
                    }
                }
                return roles;
            }
            catch (Exception ex)
            {
                // Any failure, whether from obtaining the context or from the service call, is
                // only logged as a warning and swallowed. Control then falls through to the older
                // method after finally has released this context.
                ClassTrace.TraceWarning(nameof(GetCurrentUserRoles), $"Failed: with {ex.Message}");
            }
            finally
            {
                call?.Release();
            }

            // Reached only after the catch above. The fallback assigns every out parameter again,
            // so anything the failed call set is overwritten. If the fallback also fails, its
            // exception is converted and thrown to the caller.
            ClassTrace.TraceWarning(nameof(GetCurrentUserRoles), "Calling old method");
            return GetCurrentUserRolesOldSytle(out administrativeProfile, out isServerAdmin, out isProviderAdmin, out isResellerAdmin, out isTenantAdmin);
        }

        /// <summary>
        /// This older path asks the service for BuildInRoles directly instead of raw values, so it
        /// does not filter out role values unknown to this client. It obtains its own call context,
        /// separate from the one already released in GetCurrentUserRoles.
        /// </summary>
        internal ICollection<BuildInRoles> GetCurrentUserRolesOldSytle(out string administrativeProfile, out bool isServerAdmin, out bool isProviderAdmin, out bool isResellerAdmin, out bool isTenantAdmin)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.GetCurrentUserRoles(out administrativeProfile, out isServerAdmin, out isProviderAdmin, out isResellerAdmin, out isTenantAdmin);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }


        /// <summary>
        /// Check if the name is unique within VelvodexWare (SylerixWareWinServer, VelvodexON, AD)
        /// </summary>
        /// <param name="name">long phone number</param>
        /// <param name="entityType">To only compare to that entity (e.g. ConferenceRoom)</param>
        /// <param name="id">That entity that should be ignored while comparison</param>
        /// <returns></returns>
        public bool IsNameUniqueWithinVelvodexWare(string name, EntityIdentifierType entityType, int id = 0)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // The default id of 0 is passed through unchanged; whether it excludes any entity
                // from the comparison is decided by the service.
                return call.m_Client.IsNameUniqueWithinVelvodexWare(name, entityType, id);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Returns the entity counts reported by the service unchanged.
        /// </summary>
        public EntitiesCountInfo GetEntitiesCountInfo()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.GetEntitiesCountInfo();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        #region Activation

        /// <summary>
        /// Create a new and unique activation key
        /// </summary>
        public string CreateActivationKey()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // The key is generated on the service side; this proxy only returns the resulting
                // string.
                return call.m_Client.CreateActivationKey();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Returns the service's verdict on key; the key is not checked locally before being sent.
        /// </summary>
        public bool ValidateActivationKey(string key)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.ValidateActivationKey(key);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Sends key to the service and returns nothing, so the caller can see a failure only as a
        /// thrown exception.
        /// </summary>
        public void PutActivationKey(string key)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                call.m_Client.PutActivationKey(key);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        public string GetActivationKey()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.GetActivationKey();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Returns the address string as the service reports it, without parsing it as a URI here.
        /// </summary>
        public string GetLicensingServerBaseAddress()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.GetLicensingServerBaseAddress();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// The boolean comes from the service, and only an exception raised during the call reaches
        /// the catch. A false result is therefore returned normally rather than thrown, and callers
        /// must handle both outcomes.
        /// </summary>
        public bool TestLicenseServerConnection()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.TestLicenseServerConnection();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// uri is passed on as a plain string and is not validated here.
        /// </summary>
        public void SetOutboundHttpProxyAddress(string uri)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                call.m_Client.SetOutboundHttpProxyAddress(uri);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        public string GetOutboundHttpProxyAddress()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.GetOutboundHttpProxyAddress();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Delegates to SetOutboundHttpProxyCredentials with a null password, so setting only a
        /// username sends null as the password value in the same single service call.
        /// </summary>
        public void SetOutboundHttpProxyUsername(string username)
        {
            SetOutboundHttpProxyCredentials(username, null);
        }

        public void SetOutboundHttpProxyCredentials(string username, string password)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                call.m_Client.SetOutboundHttpProxyCredentials(username, password);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Returns a single string from the service, not a separate username and password.
        /// </summary>
        public string GetOutboundHttpProxyCredentials()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.GetOutboundHttpProxyCredentials();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        public void DeleteOutboundHttpProxyCredentials()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                call.m_Client.DeleteOutboundHttpProxyCredentials();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// This getter and ClearInstanceId below each obtain their own call context, so reading the
        /// id after clearing it takes two independent service calls.
        /// </summary>
        public string GetInstanceId()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.GetInstanceId();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        public void ClearInstanceId()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                call.m_Client.ClearInstanceId();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        public LicenseActivationStatus GetActivationStatus()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.GetActivationStatus();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Returns only the service's boolean; SendActivationRequestWithDetailedResult below takes
        /// the same ActivationType and returns a result object instead.
        /// </summary>
        public bool SendActivationRequest(ActivationType type)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.SendActivationRequest(type);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        public ActivationResultInfo SendActivationRequestWithDetailedResult(ActivationType type)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // The client exposes the detailed result as an out parameter placed before type.
                // Any return value of the client call is not used, and the out value is what this
                // method returns.
                call.m_Client.SendActivationRequestWithDetailedResult(out var result, type);
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }
        #endregion

        #region Licensing in the cloud

        public LicenseUsageList GetLicenseUsageList()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                var result = call.m_Client.GetLicenseUsageList();
                // The raw service result is wrapped in a new LicenseUsageList, so callers receive
                // that type rather than the client's own result type.
                return new LicenseUsageList(result);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }
        #endregion

        #region Licensing

        public LicenseInfoCollections GetLicenseInfo()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // Unlike GetLicenseInfoForUnmanaged, this returns the service result with its
                // dates still typed and unformatted.
                var result = call.m_Client.GetLicenseInfo();
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// New method since SylerixServer 10.x for SyleRixConfigData 7.20.10 project. At this updatePackage
        /// an IEnumerable<string> was eventually un-wrapped to string[] which resulted in an
        /// exception. Instead of updating the complete environment (Velvodex2Cloud) I decided to add
        /// this method to allow rolling updates for clusters even if this adds some more complexity.
        /// </summary>
        public LicenseInfoCollection GetLicenseInfoForUnmanaged()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // This is the same service operation as GetLicenseInfo; the difference is that the
                // dates are turned into strings here before the LicenseInfoCollection is built.
                var result = call.m_Client.GetLicenseInfo();
                // LicenseDocumentDate is read through .Value.DateTime, so the offset is dropped
                // and only the clock time is formatted. The G pattern gives the current culture's
                // general date and long time form, and a missing value becomes an empty string
                // rather than null.
                var licenseDocumentDateString = result.LicenseDocumentDate.HasValue ? result.LicenseDocumentDate.Value.DateTime.ToString("G") : string.Empty;
                // LicensedUntil uses the d short date pattern of the current culture, so no time
                // part appears; a missing value becomes an empty string.
                var licensedUntilStr = result.LicensedUntil.HasValue ? result.LicensedUntil.Value.ToString("d") : string.Empty;
                // LastConnectedAt is formatted with G directly, without the .DateTime step used
                // for the document date; a missing value again becomes an empty string.
                var lastConnectedAtString = result.LastConnectedAt.HasValue ? result.LastConnectedAt.Value.ToString("G") : string.Empty;
                // SerialNumber and the three license collections are passed through unchanged;
                // only the three date fields were converted above.
                return new LicenseInfoCollection(licenseDocumentDateString, licensedUntilStr, result.SerialNumber, lastConnectedAtString,
                    result.ProfileLicenses, result.TenantFeatureLicenses, result.UserAddOnFeatureLicenses);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        public List<LicenseAlertInfo> GetLicenseAlerts()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // ToList copies the returned sequence into a new List, which callers may modify
                // without touching the client's result.
                return call.m_Client.GetLicenseAlerts().ToList();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        public DateTimeOffset? ReloadLicenseDocument()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // The service returns the reload date as a string rather than a typed value.
                var date = call.m_Client.ReloadLicenseDocument();
                if(string.IsNullOrEmpty(date))
                {
                    // A null or empty string maps to a null result instead of reaching ParseExact
                    // and failing there.
                    return null;
                }
                // The string must match the round-trip o format, the offset-bearing ISO 8601 form.
                // Any other layout makes ParseExact throw a FormatException, which the catch
                // converts like a service failure. The invariant culture keeps parsing independent
                // of the machine's current culture.
                return DateTimeOffset.ParseExact(date, "o", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// New method since SylerixServer 10.x for SyleRixConfigData 7.20.10 project. At this updatePackage
        /// an IEnumerable<string> was eventually un-wrapped to string[] which resulted in an
        /// exception. Instead of updating the complete environment (Velvodex2Cloud) I decided to add
        /// this method to allow rolling updates for clusters even if this adds some more complexity.
        /// </summary>
        public string ReloadLicenseDocumentForUnmanaged()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                // The service string is returned exactly as received, with null and empty values
                // included, unlike ReloadLicenseDocument, which maps them to null.
                call = GetCallContext(false);
		        // no need to parse it String, since the client and the server have the same version.
                return call.m_Client.ReloadLicenseDocument();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Lists the changelog of the license settings
        /// </summary>
        /// <returns></returns>
        public ChangeLogPrimaryCollection GetLicenseSystemChangeLog()
        {
            // The trace is written before the context is obtained, so the entry appears even when
            // GetCallContext fails.
            ClassTrace.TraceInfo(nameof(GetLicenseSystemChangeLog), "()");
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // Only ChangeLogEntries from the service result is kept and wrapped in a new
                // ChangeLogPrimaryCollection; other members of the result are dropped.
                return new ChangeLogPrimaryCollection(call.m_Client.GetLicenseSystemChangeLog().ChangeLogEntries);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Returns a list of change log entries
        /// </summary>
        /// <param name="start">Earliest time for logs</param>
        /// <param name="end">Latest time for logs</param>
        /// <param name="page">Current page</param>
        /// <param name="pageSize">Number of logs on a page</param>
        /// <param name="totalCount">Retrieves overall number of changeLogEntries</param>
        public ICollection<IpPbx.Configuration.Model.ChangeLogEntry> GetLicenseSystemChangeLogWebView(DateTime start, DateTime end, int? page, int? pageSize, out int totalCount)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // The client takes totalCount as its first out parameter, so the argument order
                // differs from this method's signature. Null page or pageSize values are passed
                // through, and their meaning is left to the service.
                return call.m_Client.GetLicenseSystemChangeLogWebView(out totalCount, start, end, page, pageSize);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }
        #endregion Licensing

        #region Conference room

        /// <summary>
        /// Has no return value, so a caller learns the outcome only from whether the call throws a
        /// converted exception.
        /// </summary>
        public void VerifyCanCreateConferenceRoom(int userId, string internalNumber)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                call.m_Client.VerifyCanCreateConferenceRoom(userId, internalNumber);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        public void VerifyCanCreateConferenceRooms(int userId, SStringList internalNumbers)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // The SStringList is converted with ToArray, so the client receives an array
                // rather than the list itself.
                call.m_Client.VerifyCanCreateConferenceRooms(userId, internalNumbers.ToArray());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        #endregion Conference room

        #region Federation
        /// <summary>
        /// The returned config is the one the service sends back in its reply, not the instance
        /// passed in as config.
        /// </summary>
        public TorveRia.WSAdminFacade.FederationConfig PutFederationConfig(TorveRia.WSAdminFacade.FederationConfig config)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.PutFederationConfig(config);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        public TorveRia.WSAdminFacade.FederationConfig GetFederationConfig()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.GetFederationConfig();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Retrieve logs of federation from database. First log entry is created after POST or PUT of federation config.
        /// </summary>
        /// <param name="queryParameter">Query parameters such as page,pageSize, start and end time, search query and sorting object</param>
        /// <param name="totalCount">Retrieves overall number of federation log</param>
        /// <returns>List of federation logs</returns>
        public ICollection<FederationLogEntry> GetFederationLog(FederationLogQuery queryParameter, out int totalCount)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // As in the change log web view, totalCount is the client's first out parameter
                // and queryParameter follows it.
                return call.m_Client.GetFederationLog(out totalCount, queryParameter);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

	    /// <summary>
	    /// Returns the identity list from the service unchanged.
	    /// </summary>
	    public UserListFromFederationIdProvider GetFederationIdentities()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.GetFederationIdentities();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Returns the service's boolean for userId. A false result is returned normally; only
        /// exceptions are converted and thrown.
        /// </summary>
        public bool DeleteFederatedIdentity(int userId)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.DeleteFederatedIdentity(userId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        /// <summary>
        /// Only forwards userId and returns the service's boolean; no lookup result is returned by
        /// this call.
        /// </summary>
        public bool StartLookUpUserForMatchingIdentity(int userId)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                return call.m_Client.StartLookUpUserForMatchingIdentity(userId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        public bool IsConnectionToVelvodexONEstablished()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext call = null;
            try
            {
                call = GetCallContext(false);
                // Forwards to the client's IsConnectionEstablished operation, whose name differs
                // from this method's name.
                return call.m_Client.IsConnectionEstablished();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                call?.Release();
            }
        }

        #endregion Federation
    }
}
