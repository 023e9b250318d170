/*
 * Wraps the multi-tenant administration web service and exposes operations on tenants, resellers,
 * trial tenants, synchronization, Cloud Connector Box users, certificates, assignment and
 * go-offline tasks, migrations and bulk import and export. Most public methods get a CallContext
 * from the SWCFProxy base through GetCallContext, call the matching operation on context.m_Client,
 * and hand the context back in finally with Release or Close, so no client is kept between calls.
 * Failures inside the try go through SSoapException.getException with the shared ClassTrace and
 * m_LibManager and are rethrown. Work done before the try, such as argument tracing or Validate,
 * throws unwrapped. The base class gets clients from CreateClient, probes them with PingService
 * and asks GetServerRequestTimeout for a timeout, while the pool sizes are static and so shared by
 * all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Cryptography.X509Certificates;
using IpPbx.Cloud.Configuration.Model;
using IpPbx.Cloud.Configuration.Model.Entities;
using IpPbx.Cloud.Configuration.Model.Parameter;
using TorveRia.WCF;
using TorveRia.WSMultiTenantAdminFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using IpPbx.Cloud.Configuration.Model.Info;
using TorroTia.Security;
using BuildInRoles = TorveRia.WSMultiTenantAdminFacade.BuildInRoles;
using TenantUserCount = TorveRia.WSMultiTenantAdminFacade.TenantUserCount;

namespace TorveRia.Proxies.CloudAdmin
{
    /// <summary>
    /// Facade over the multi-tenant administration service. Every public call follows one pattern:
    /// take a call context, invoke the service client, turn any exception into the exception
    /// returned by SSoapException.getException, and hand the context back in finally. A new method
    /// should follow the same pattern so that contexts are always returned and callers always see
    /// the same exception type.
    /// </summary>
    public class MultiTenantAdminFacade : SWCFProxy<MultiTenantAdminFacadeClient, IMultiTenantAdminFacade>
    {
        /// <summary>
        /// Trace source shared by every instance of this class.
        /// </summary>
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ReservePool, typeof(MultiTenantAdminFacade));

        /// <summary>
        /// Service path relative to the base address. It is returned through m_BaseUrl when the
        /// endpoint is built.
        /// </summary>
        private static string ms_BaseURL = "ConfigDataStore/CMultiTenantAdminFacadeImpl";
        /// <summary>
        /// Static, so one value is shared by every facade in the process. It starts at 0 and, being
        /// private, changes only through the PoolMaxSize setter.
        /// </summary>
        private static int m_PoolMaxSize = 0;
        /// <summary>
        /// Shared in the same way as m_PoolMaxSize: one static value for all instances, 0 until
        /// PoolMinSize is set.
        /// </summary>
        private static int m_PoolMinSize = 0;

		#region Public std. members
        //--------------------------------------------------------------------------
        public MultiTenantAdminFacade() : 
			base(null)
        {
        }

		/// <summary>
		/// Hands the given LibManager to the SWCFProxy base, while the public parameterless
		/// constructor passes null. Because this constructor is internal, only code in the same
		/// assembly can call it.
		/// </summary>
		internal MultiTenantAdminFacade(LibManager libManager) : 
			base(libManager)
        {
        }
				
		/// <summary>
		/// Returns the same static relative path for every instance, so all facades address one
		/// service path whatever LibManager they were built with.
		/// </summary>
		protected override string m_BaseUrl
		{
			get
			{
				return ms_BaseURL;
			}
		}

		/// <summary>
		/// Builds the typed WCF client for the binding and address that the base class supplies.
		/// </summary>
		protected override MultiTenantAdminFacadeClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
		{
			// Builds a new client on each call with exactly the binding and address passed in.
			// Nothing here caches or reuses clients.
			return new MultiTenantAdminFacadeClient(binding, endpointAdrress);
		}

		//--------------------------------------------------------------------------
		public static int PoolMaxSize
		{
			get
			{
				return m_PoolMaxSize;
			}
            set
            {
                // The backing field is static, so a value set here applies to all instances at
                // once. There is no range check, so 0, negative values or a maximum below
                // PoolMinSize are stored as given.
                m_PoolMaxSize = value;
            }
		}

		//--------------------------------------------------------------------------
		public static int PoolMinSize
		{
			get
			{
				return m_PoolMinSize;
			}
            set
		    {
                // Stored in a static field without any check. The setter does not compare the
                // value with PoolMaxSize.
                m_PoolMinSize = value;
		    }
		}
		#endregion

		//--------------------------------------------------------------------------
		protected override void PingService(MultiTenantAdminFacadeClient client)
		{
			// Used by the base class as a liveness call. Any exception from Ping propagates to it.
			client.Ping();
		}

		//--------------------------------------------------------------------------
        protected override TimeSpan GetServerRequestTimeout(MultiTenantAdminFacadeClient client)
		{
			// This override never throws. A failed timeout query is traced and replaced with
			// LibManager.MinRequestTimeout, so a broken connection yields the smallest timeout
			// instead of an error.
			try
			{
                // On success the server's timeout is returned unchanged, with no minimum or
                // maximum applied here. MinRequestTimeout is used only when this call throws.
                return client.GetServerRequestTimeOut();
			}
			catch (Exception ex)
			{
				// The exception object returned here is discarded. Only the side effects of
				// getException take place before falling back to the minimum value.
				SSoapException.getException(ex, ClassTrace, m_LibManager);
				// Only ex.Message is traced, not the stack or any inner exception. The exception
				// that getException built is not part of this line.
				ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
				return LibManager.MinRequestTimeout;
			}
		}

		//--------------------------------------------------------------------------
		public override void FreeForReuse()
		{
		}



        /// <summary>
        /// Returns the versions the service reports in an SStringList. An empty service list gives
        /// an SStringList built from an empty array.
        /// </summary>
        public SStringList GetSupportedClientVersions()
        {
            // The context stays null if GetCallContext throws. The null check in finally then
            // skips releasing a context that was never obtained.
            CallContext context = null;

            try
            {
                // GetCallContext is inside the try, so a failure to get a context is wrapped by
                // getException in the same way as a failure of the service call.
                context = GetCallContext();

                List<string> result = context.m_Client.GetSupportedClientVersions();

                // The service list is copied into an SStringList array. A null list from the
                // client would throw here and be wrapped.
                return new SStringList(result.ToArray());
            }
            catch (Exception ex)
            {
                // getException returns the exception to raise, so the throw is done here. The
                // original exception becomes whatever that helper builds from it.
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                // This check runs whether the try returned or threw, so an obtained context is
                // handed back on both paths. Release is used here and in the methods up to
                // AddMacAddressToWhiteList except GetRedirectInfo. From SetTenantRootCertificate
                // on, the methods call Close instead.
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// The id is the current user's as the service resolves it from this connection's
        /// credentials.
        /// </summary>
        public int GetCurrentUserID()
        {
            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The id is returned as the service sends it. This wrapper does not check for zero
                // or negative ids.
                int result = context.m_Client.GetCurrentUserID();

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public string GetCurrentUserName()
        {
            CallContext context = null;

            try
            {
                context = GetCallContext();

                // No initial value is needed, because the client call definitely assigns the out
                // argument before result is read.
                string result;

                // The service returns the name through an out parameter, not as a return value.
                context.m_Client.GetCurrentUserName(out result);

                // A null name from the service is returned as null. The wrapper does not replace
                // it with an empty string.
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public void CheckVersion()
        {
            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The operation has no result, so it can only report a problem to the caller
                // through an exception, which the catch block wraps.
                context.m_Client.CheckVersion();

            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// The role is checked by the service for the calling user.
        /// </summary>
        public bool HasRole(BuildInRoles eRole)
        {
            CallContext context = null;

            try
            {
                context = GetCallContext();

                // eRole has the BuildInRoles type, which is aliased at the top of the file to the
                // service contract's enum, so it is sent without any mapping.
                bool result = context.m_Client.HasRole(eRole);
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public SStringList GetPossibleIpPbxUserNames()
        {
            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The names are not traced, so neither their count nor their values appear in the
                // log.
                List<String> onames = context.m_Client.GetPossibleIpPbxUserNames();

                // The names are copied into an SStringList, just as in GetSupportedClientVersions.
                SStringList result = new SStringList(onames.ToArray());
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public Tenant AddSystemTenant(System.Globalization.CultureInfo cultureInfo, string serviceUserPassword)
        {
            // cultureInfo is dereferenced here, before the try, so a null culture throws
            // unwrapped. Only cultureInfo.Name is sent to the service. The service password is
            // masked as xxxx in both trace lines and must never be added to them.
            ClassTrace.TraceVerbose("AddSystemTenant", "(cultureInfo: {0}, servicePassword: xxxx)", cultureInfo.Name);
            CallContext context = null;

            try
            {
                context = GetCallContext();

                // Only cultureInfo.Name, for example en-US, is sent to the service. No other part
                // of the CultureInfo is passed.
                var tenant = context.m_Client.AddSystemTenant(cultureInfo.Name, serviceUserPassword);

                // The new tenant's id is known only after the service call, so it is traced here.
                ClassTrace.TraceInfo("AddSystemTenant", "(cultureInfo: {0}) Done NewID: {1}, servicePassword: xxxx", cultureInfo.Name, tenant.TenantID);

                // The tenant is returned as the service built it. tenant.TenantID was read for the
                // trace line above, so a null tenant would already have thrown there and been
                // wrapped.
                return tenant;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public Tenant AddTenant(NewTenantParameters newTenantParameters)
        {
            // newTenantParameters.Name is read here, before both Validate and the try, so a null
            // parameter object throws a NullReferenceException that reaches the caller unwrapped.
            ClassTrace.TraceVerbose("AddTenant", "(Name: {0}, ...)", newTenantParameters.Name);
            // Validate runs before the try block, so a validation failure reaches the caller as
            // thrown and is not passed through SSoapException.getException. It also means no call
            // context is taken for invalid parameters.
            newTenantParameters.Validate();
            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The service assigns the TenantID. The returned tenant, not the parameters, holds
                // the new id.
                var tenant = context.m_Client.AddTenant(newTenantParameters);

                // The name traced comes from the returned tenant, not from
                // newTenantParameters.Name. Reading it makes a null result throw inside the try.
                ClassTrace.TraceInfo("AddTenant", "(Name: {0}) Done NewID: {1}", tenant.Name, tenant.TenantID);

                return tenant;
            }
            catch (Exception  ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
			finally
            {
                if (context != null)
                    context.Release();
            }

        }

        public void UpdateTenant(Tenant tenant)
        {
            // tenant is dereferenced for this trace before the try, so a null tenant throws
            // unwrapped and no call context is taken.
            ClassTrace.TraceVerbose("UpdateTenant", "(ID: {0}, Name: {1}, ...)", tenant.TenantID, tenant.Name);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The call returns nothing, so tenant is not refreshed from the service. A caller
                // that needs values set by the service has to read the tenant again, for example
                // with GetTenant.
                context.m_Client.UpdateTenant(tenant);

                // This info line is written only when the service call returned without an
                // exception.
                ClassTrace.TraceInfo("UpdateTenant", "(ID: {0}, Name: {1}, ...) Done", tenant.TenantID, tenant.Name);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public bool PutTrialTenant(TrialTenant trialTenant)
        {
            // trialTenant is read before the try, so a null argument throws unwrapped before any
            // context is obtained.
            ClassTrace.TraceVerbose("PutTrialTenant", "(TenantID: {0}, IsTrialTenant: {1})", trialTenant.TenantID, trialTenant.IsTrialTenant);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The boolean result reports whether anything changed and is traced as "changed".
                var result = context.m_Client.PutTrialTenant(trialTenant);

                ClassTrace.TraceVerbose("PutTrialTenant", "(TenantID: {0}, IsTrialTenant: {1}) changed: {2}", trialTenant.TenantID, trialTenant.IsTrialTenant, result);

                return result;
            }
            catch (Exception ex)
            {
                // The explicit cast binds the call to a getException parameter of type
                // IIpPbxUserCredentials. The three trial tenant methods are the only ones in this
                // class that cast m_LibManager this way.
                throw SSoapException.getException(ex, ClassTrace, (IIpPbxUserCredentials)m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public TrialTenant GetTrialTenant(int tenantId)
        {
            // The id is traced before the call, so a lookup that fails still leaves the requested
            // id in the log.
            ClassTrace.TraceVerbose("GetTrialTenant", "(TenantID: {0})", tenantId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The TrialTenant is returned as received. Unlike GetTenant, this method adds no
                // null handling and no result trace.
                return context.m_Client.GetTrialTenant(tenantId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, (IIpPbxUserCredentials)m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// totalCount is an out parameter, so it reaches the caller only when the method returns
        /// normally. When the catch rethrows, the caller gets no count.
        /// </summary>
        public ICollection<TrialTenant> GetTrialTenants(int resellerId, int? page, int? pageSize, out int totalCount)
        {
            // Only resellerId is traced. page and pageSize do not appear in the log.
            ClassTrace.TraceVerbose("GetTrialTenants", "(resellerId: {0})", resellerId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // totalCount is filled by the service. page and pageSize may be null, which this
                // wrapper passes on unchanged.
                return context.m_Client.GetTrialTenants(resellerId, page, pageSize, out totalCount);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, (IIpPbxUserCredentials)m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public Tenant DeleteTenant(int tenantId)
        {
            // The id is traced before the call, so both the Done outcome and the Not Found outcome
            // below have a matching request line.
            ClassTrace.TraceVerbose("DeleteTenant", "(ID: {0})", tenantId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // A null result means the tenant was not found. It is traced and returned as null
                // rather than raised, so callers must check for null.
                var tenant = context.m_Client.DeleteTenant(tenantId);
                if (tenant != null)
                    ClassTrace.TraceInfo("DeleteTenant", "(ID: {0}, Name: {1}, ...) Done", tenant.TenantID, tenant.Name);
                else
                    ClassTrace.TraceInfo("DeleteTenant", "(ID: {0}) Not Found", tenantId);

                return tenant;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public Tenant GetTenant(int tenantId)
        {
            // Traced before the call, so a lookup that throws still leaves the requested id in the
            // log next to the wrapped error.
            ClassTrace.TraceVerbose("GetTenant", "(ID: {0})", tenantId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // As with DeleteTenant, null means not found and is returned, not thrown.
                var tenant = context.m_Client.GetTenant(tenantId);
                if (tenant != null)
                    ClassTrace.TraceInfo("GetTenant", "(ID: {0}, Name: {1}, ...) ", tenant.TenantID, tenant.Name);
                else
                    ClassTrace.TraceInfo("GetTenant", "(ID: {0}) Not Found", tenantId);

                return tenant;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public int GetTenantIdByTenantDomain(string tenantDomain)
        {
            // The domain is traced as given and then forwarded unchanged. This wrapper does no
            // trimming or case change.
            ClassTrace.TraceVerbose("GetTenantIdByTenantDomain", "(tenantDomain: {0})", tenantDomain);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The id is returned without a check. The service decides whether an unknown
                // domain comes back as a special id or as a fault.
                var tenantId = context.m_Client.GetTenantIdByTenantDomain(tenantDomain);

                return tenantId;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public int GetTenantIdByTenantName(string tenantName)
        {
            ClassTrace.TraceVerbose("GetTenantIdByTenantName", "(tenantName: {0})", tenantName);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // As with the domain lookup, the name is forwarded without trimming or case
                // change, and the id comes back unchecked.
                var tenantId = context.m_Client.GetTenantIdByTenantName(tenantName);

                return tenantId;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public int GetResellerIdByTenantId(int tenantId)
        {
            ClassTrace.TraceVerbose("GetResellerIdByTenantId", "(tenantId: {0})", tenantId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The service's answer is returned from inside the try, and the finally still runs
                // after the value has been computed.
                return context.m_Client.GetResellerIdByTenantId(tenantId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// The value passed as tenantId is forwarded unchanged to the client's
        /// GetTenantIdByResellerId. The trace also labels it tenantId, so it appears in logs under
        /// that name.
        /// </summary>
        public int GetTenantIdByResellerId(int tenantId)
        {
            ClassTrace.TraceVerbose("GetTenantIdByResellerId", "(tenantId: {0})", tenantId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                return context.m_Client.GetTenantIdByResellerId(tenantId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }


        public Tenant GetSystemTenant()
        {
            ClassTrace.TraceVerbose("GetSystemTenant", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // Unlike GetTenant, no null check or result trace follows, so a null system tenant
                // is returned without any log line.
                var tenant = context.m_Client.GetSystemTenant();

                return tenant;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }


        /// <summary>
        /// This overload does no tracing or context handling itself. It relies on the two-argument
        /// GetTenants for both.
        /// </summary>
        public List<Tenant> GetTenants(string name = null)
        {
            // Delegates with resellerId 0. A null or empty name is traced as "all".
            return GetTenants(0, name);
        }

        public List<Tenant> GetTenants(int resellerId, string name = null)
        {
            // Example: GetTenants(5) traces resellerId=5 Name='all', and GetTenants(5, "North")
            // traces Name='North'. An empty string is traced as all but is still sent to the
            // service as an empty string.
            ClassTrace.TraceVerbose("GetTenants", "(resellerId={0} Name='{1}')", resellerId, String.IsNullOrEmpty(name) ? "all" : name);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // A null name is passed on to the service as null.
                var tenantResult = context.m_Client.GetTenants(resellerId, name);

                // Reading tenantResult.Count for this trace makes a null list from the service
                // throw inside the try, where it is wrapped. This second line leaves out
                // resellerId.
                ClassTrace.TraceVerbose("GetTenants", "(Name='{0}') Returning {1} entries",
                                        String.IsNullOrEmpty(name) ? "all" : name, tenantResult.Count);

                return tenantResult;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public List<TenantName> GetTenantNames()
        {
            ClassTrace.TraceVerbose("GetTenantNames", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                var tenants = context.m_Client.GetTenantNames();

                // Count is read for the trace, so a null list throws here and is wrapped instead
                // of being returned.
                ClassTrace.TraceVerbose("GetTenantNames", "() Returning {0} entries", tenants.Count);

                return tenants;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// totalCount is set only when the service call succeeds. On an exception the out value
        /// does not reach the caller.
        /// </summary>
        public List<Tenant> GetTenantView(int? resellerId, string name, bool excludeSystemTenant, bool excludeResellerTenant, bool excludeDisabledTenants, int? page, int? pageSize, out int totalCount)
        {
            // This method writes no trace line before or after the call, so a successful call
            // leaves nothing in the log.
            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The client contract takes page and pageSize before excludeDisabledTenants, so
                // the order here differs from this method's own parameter list. Moving the
                // arguments to match the wrapper signature would bind the flags to the wrong
                // parameters.
                var result = context.m_Client.GetTenantView(resellerId, name, excludeSystemTenant, excludeResellerTenant, page, pageSize, excludeDisabledTenants, out totalCount);

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }


        public List<string> GetTenantAdminUniquePrincipalNames(int tenantId)
        {
            ClassTrace.TraceVerbose("GetTenantAdminUniquePrincipalNames", "(tenantId: {0})", tenantId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The service operation is GetTenantAdminUpns. The wrapper keeps the longer name.
                var result = context.m_Client.GetTenantAdminUpns(tenantId);

                // The entry count is traced, so a null result list throws here inside the try and
                // is wrapped.
                ClassTrace.TraceVerbose("GetTenantAdminUniquePrincipalNames", "(tenantId: {0}) Returning {1} entries",
                                        tenantId, result.Count);

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }


        //--------------------------------------------------------------------------
        public List<TenantSync> GetTenantSynchronizationList(int top)
        {
            ClassTrace.TraceVerbose("GetTenantSynchronizationList", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // top is passed through unchanged. The trace line does not record it.
                var tenantSyncResult = context.m_Client.GetTenantSynchronizationList(top);

                // tenantSyncResult.Count is read for the trace, so a null list throws inside the
                // try and is wrapped.
                ClassTrace.TraceVerbose("GetTenantSynchronizationList", "() Returning {0} entries",
                                        tenantSyncResult.Count);

                return tenantSyncResult;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        //--------------------------------------------------------------------------
        public List<TenantUserCount> GetTenantSeatCountInfo(ICollection<int> tenantIds)
        {
            // The tenant ids are not traced. Only the number of result entries is logged further
            // down.
            ClassTrace.TraceVerbose("GetTenantSeatCountInfo", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // ToList copies the ids into the List the client contract expects. A null
                // collection throws inside the try and is wrapped. An empty collection is passed
                // through unchanged.
                var tenantUserCountResult = context.m_Client.GetTenantSeatCountInfo(tenantIds.ToList());

                // Example: passing ids {3, 7} traces the number of TenantUserCount entries the
                // service returned, which need not be 2. This wrapper does not compare the two
                // counts.
                ClassTrace.TraceVerbose("GetTenantSeatCountInfo", "() Returning {0} entries", tenantUserCountResult.Count);

                return tenantUserCountResult;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public void UpdateTenantSynchronization(TenantSync tenantSync)
        {
            // The sync start and done times are traced before and after, so a failed update shows
            // only the first line.
            ClassTrace.TraceVerbose("UpdateTenantSynchronization", "(tenantId: {0}, LastStart: {1}, LastDone: {2})", tenantSync.TenantID, tenantSync.DQLastSyncStart, tenantSync.DQLastSyncDone);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The update returns nothing, so tenantSync keeps its local values whatever the
                // service stored.
                context.m_Client.UpdateTenantSynchronization(tenantSync);

                // Written only when the update did not throw. It re-reads the same local sync
                // times, not values returned by the service.
                ClassTrace.TraceInfo("UpdateTenantSynchronization", "(tenantId: {0}, LastStart: {1}, LastDone: {2}) done", tenantSync.TenantID, tenantSync.DQLastSyncStart, tenantSync.DQLastSyncDone);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        //--------------------------------------------------------------------------
        public UserSynchronizationResult SynchronizeUser(UserSynchronizationParameters userSyncParams)
        {
            // userSyncParams is dereferenced here, before the try, so a null argument throws
            // unwrapped and no context is taken.
            ClassTrace.TraceVerbose("SynchronizeUser", "(tenantId: {0}, upn: {1})", userSyncParams.TenantId, userSyncParams.UniquePrincipalName);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The result is traced with ToString, so a null result would throw after the
                // service call had already succeeded.
                var result = context.m_Client.SynchronizeUser(userSyncParams);

                // This info line is written under the name UpdateTenantSynchronization, not
                // SynchronizeUser, so search for that name to find the result of a user sync.
                ClassTrace.TraceInfo("UpdateTenantSynchronization", "(tenantId: {0}, upn: {1}) done. Result: {2}", userSyncParams.TenantId, userSyncParams.UniquePrincipalName, result.ToString());

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public UserSynchronizationResult DeleteSynchronizedUser(int tenantId, string syncObjectId)
        {
            // Both arguments are forwarded unchanged. The trace runs before the call, so they are
            // recorded even if the service then fails.
            ClassTrace.TraceVerbose("DeleteSynchronizedUser", "(tenantId: {0}, syncObjectId: {1})", tenantId, syncObjectId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The result is traced with ToString, so a null result throws here even though the
                // delete already ran on the service.
                var result = context.m_Client.DeleteSynchronizedUser(tenantId, syncObjectId);

				// Unlike SynchronizeUser, this line is traced under the method's own name,
				// together with the result's ToString text.
				ClassTrace.TraceInfo("DeleteSynchronizedUser", "(tenantId: {0}, syncObjectId: {1}) done. Result: {2}", tenantId, syncObjectId, result.ToString());

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        //--------------------------------------------------------------------------
        internal RedirectInfo GetRedirectInfo(int tenantId = 0)
        {
            // tenantId defaults to 0 when omitted and is forwarded as is, because this wrapper
            // gives 0 no special handling. Being internal, the method can only be called from this
            // assembly.
            ClassTrace.TraceVerbose("GetRedirectInfo", "({0})", tenantId);
            CallContext context = null;

            try
            {
                context = GetCallContext();

                var redirectInfo = context.m_Client.GetRedirectInfo(tenantId);

                return redirectInfo;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
			finally
			{
				// This finally hands the context back with Close instead of Release, as do the
				// methods from SetTenantRootCertificate on.
				if (context != null)
                    context.Close();
			}
        }
     
        public bool IsDeploymentPinRequired(string macAddress)
        {
            // The MAC address is written to the verbose trace in the form the caller gave.
            ClassTrace.TraceVerbose("IsDeploymentPinRequired", "(macAddress: {0})", macAddress);

            CallContext context = null;
            try
            {
                context = GetCallContext();

                // The MAC address is passed through unchanged. Any formatting rules belong to the
                // service.
                return context.m_Client.IsDeploymentPinRequired(macAddress);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        //--------------------------------------------------------------------------
        public ICollection<CloudConnectorBoxUser> GetCloudConnectorBoxUsers(int tenantId)
        {
            // The trace name is GetCcbUsers, not the method name, so logs of this call are found
            // under that shorter name.
            ClassTrace.TraceVerbose("GetCcbUsers", "(tenantId: {0})", tenantId);

            CallContext context = null;
            try
            {
                context = GetCallContext();

                // The collection is returned as the service sends it, without being copied into a
                // new List the way GetResellers does.
                return context.m_Client.GetCloudConnectorBoxUsers(tenantId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// The attribute raises a compiler warning at each call site that uses this four-argument
        /// overload.
        /// </summary>
        [Obsolete("Remove with 2.20")]
        public int AddCloudConnectorBoxClientUser(int tenantId, string name, string upn, string macAddress)
        {
			// Kept for older callers. It passes a null deployment PIN into the overload that takes
			// a PIN.
			return AddCloudConnectorBoxClientUser(tenantId, name, upn, macAddress, null);
        }

        /// <summary>
        /// deploymentPin may be null or empty, and the shorter overload always passes null.
        /// </summary>
        public int AddCloudConnectorBoxClientUser(int tenantId, string name, string upn, string macAddress, string deploymentPin)
        {
            // Only whether a PIN was supplied is traced, never the PIN itself.
            ClassTrace.TraceVerbose("CreateNewCcbUser", "(tenantId: {0}, name: {1}, upn: {2}, macAddress: {3}, deploymentPin is set: {4})", tenantId, name, upn, macAddress, !String.IsNullOrEmpty(deploymentPin));

            CallContext context = null;
            try
            {
                context = GetCallContext();

                // Both overloads end in AddCloudConnectorBoxClientUserWithPin, with the PIN
                // possibly null.
                var result = context.m_Client.AddCloudConnectorBoxClientUserWithPin(tenantId, name, upn, macAddress, deploymentPin);

                // Here the traced deploymentPin value is String.IsNullOrEmpty, so True means no
                // PIN was given. That is the reverse of the "is set" flag in the verbose line
                // above. The PIN text itself is never logged.
                ClassTrace.TraceInfo("CreateNewCcbUser", "(tenantId: {0}, name: {1}, upn: {2}, macAddress: {3}, deploymentPin: {4}) : Result: {5}",
									tenantId, name, upn, macAddress, String.IsNullOrEmpty(deploymentPin), result);

                // The int result from the service is returned unchanged. No check for zero or
                // negative values is made here.
                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public bool UpdateCloudConnectorBoxClientUser(int tenantId, int userId, string name, string macAddress)
        {
            // The trace name UpdatecbUser differs from the method name, so use it when searching
            // logs.
            ClassTrace.TraceVerbose("UpdatecbUser", "(tenantId: {0}, userId: {1} name: {2}, macAddress: {3})",
                                    tenantId, userId, name, macAddress);
            CallContext context = null;
            try
            {
                context = GetCallContext();

                // The boolean result is traced after the call and then passed back unchanged.
                var result = context.m_Client.UpdateCloudConnectorBoxClientUser(tenantId, userId, name, macAddress);

                ClassTrace.TraceInfo("UpdatecbUser", "(tenantId: {0}, userId: {1} name: {2}, macAddress: {3}) : Result: {4}",
                                    tenantId, userId, name, macAddress, result);

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public bool DeleteCloudConnectorBoxClientUser(int tenantId, int userId)
        {
            // Traced under DeleteCcbUser, which matches the shorter names used by the other
            // box-user methods.
            ClassTrace.TraceVerbose("DeleteCcbUser", "(tenantId: {0}, userId: {1})", tenantId, userId);

            CallContext context = null;
            try
            {
                context = GetCallContext();

                // The boolean result is traced at info level and returned as given.
                var result = context.m_Client.DeleteCloudConnectorBoxClientUser(tenantId, userId);

                ClassTrace.TraceInfo("DeleteCcbUser", "(tenantId: {0}, userId: {1}) : Result: {2}",
                                                       tenantId, userId, result);

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public bool AddMacAddressToWhiteList(string macAddress)
        {
            // The MAC address is forwarded unchanged, and the boolean result comes straight from
            // the service.
            ClassTrace.TraceVerbose("AddMacAddressToWhiteList", "macAddress: {0})", macAddress);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The result is returned without being traced.
                var result = context.m_Client.AddMacAddressToWhiteList(macAddress);

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        //certificates ---------
        public CreateCertificateResult SetTenantRootCertificate(int tenantId, X509Certificate2 certificate, bool ignoreDevicesWithNotDeployedClientCertificates = false)
        {
            // The trace has no arguments, so neither tenantId nor the certificate appears in the
            // log. The same holds for every other certificate method below.
            ClassTrace.TraceVerbose("SetTenantRootCertificate", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The certificate is sent as PFX bytes exported with an empty password, which the
                // service side has to accept. A null certificate fails inside the try, so that
                // failure is wrapped like a service error.
                return context.m_Client.SetTenantRootCertificate(tenantId, certificate.Export(X509ContentType.Pfx, ""), ignoreDevicesWithNotDeployedClientCertificates);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public ICollection<CertificateInfo> GetTenantCertificateInfo(int tenantId)
        {
            // The public name differs from the service operation, which is GetCertificateInfo.
            ClassTrace.TraceVerbose("GetTenantCertificateInfo", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // Copies the service collection into a new List, so the caller gets its own list.
                return new List<CertificateInfo>(context.m_Client.GetCertificateInfo(tenantId));                
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }


        public X509Certificate2 GetTenantClientCertificate(int tenantId)
        {
            ClassTrace.TraceVerbose("GetTenantClientCertificate", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The certificate arrives from the service as a byte array, and the next steps
                // either return null or import those bytes.
                var certificateBytes = context.m_Client.GetClientCertificate(tenantId);

                // When the service has no client certificate for the tenant, the result is null
                // rather than an exception.
                if (certificateBytes == null)
                    return null;

                // The bytes are imported with the same empty password used for export. The
                // Exportable flag keeps the private key exportable, so the result can be passed
                // again to a method such as SetTenantRootCertificate, which calls Export with Pfx.
                var certificate = new X509Certificate2();
                certificate.Import(certificateBytes, "", X509KeyStorageFlags.Exportable);
                // The certificate is not disposed here, so the caller owns it and its key
                // material.
                return certificate;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public CreateCertificateResult CreateNewClientCertificate(int tenantId, bool ignoreDevicesWithNotDeployedClientCertificates = false)
        {
            // The trace name here is GetTenantClientCertificate, so look for that name in logs of
            // this call.
            ClassTrace.TraceVerbose("GetTenantClientCertificate", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The CreateCertificateResult is returned unchanged.
                // ignoreDevicesWithNotDeployedClientCertificates is false when the caller omits
                // it.
                return context.m_Client.CreateNewClientCertificate(tenantId, ignoreDevicesWithNotDeployedClientCertificates);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }


        /// <summary>
        /// Same shape as CreateNewClientCertificate, but it calls the service's
        /// CreateNewCertificates. The ignore flag also defaults to false.
        /// </summary>
        public CreateCertificateResult CreateNewCertificates(int tenantId, bool ignoreDevicesWithNotDeployedClientCertificates = false)
        {
            // The trace name here is GetTenantCertificates.
            ClassTrace.TraceVerbose("GetTenantCertificates", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                return context.m_Client.CreateNewCertificates(tenantId, ignoreDevicesWithNotDeployedClientCertificates);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }


        public bool AddCertificateToBlackList(int tenantId, string thumbprint)
        {
            ClassTrace.TraceVerbose("AddCertificateToBlackList", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The thumbprint string is passed on unchanged. No normalisation happens in this
                // wrapper.
                return context.m_Client.AddCertificateToBlackList(tenantId, thumbprint);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public bool DeleteCertificateFromBlackList(int tenantId, string thumbprint)
        {
            // The thumbprint is not traced, so the log does not show which certificate was
            // removed.
            ClassTrace.TraceVerbose("DeleteCertificateFromBlackList", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The service's boolean answer is returned directly.
                return context.m_Client.DeleteCertificateFromBlackList(tenantId, thumbprint);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public List<CertificateBlackListEntry> GetCertificatesFromBlackList(DateTime since)
        {
            // since is not traced, so the log does not show which time window was requested.
            ClassTrace.TraceVerbose("GetCertificatesFromBlackList", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // since is forwarded unchanged, including its DateTimeKind.
                return context.m_Client.GetCertificatesFromBlackList(since);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }


        //--------------------------------------------------------------------------
        public Reseller AddReseller(NewResellerParameters resellerParameters)
        {
            // Unlike AddTenant, the verbose line traces no argument, so a null resellerParameters
            // first fails at Validate below, which also throws unwrapped.
            ClassTrace.TraceVerbose("AddReseller", "()");

            // As in AddTenant, validation runs outside the try. Invalid reseller parameters throw
            // unwrapped, and no context is acquired.
            resellerParameters.Validate();

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The reseller returned by the service is passed back unchanged. Unlike AddTenant,
                // its new id is not traced.
                var newReseller = context.m_Client.AddReseller(resellerParameters);

                return newReseller;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public Reseller DeleteReseller(int resellerId)
        {
            ClassTrace.TraceVerbose("DeleteReseller", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The deleted reseller is returned as given, without the null check and result
                // trace that DeleteTenant has.
                var deletedReseller = context.m_Client.DeleteReseller(resellerId);

                return deletedReseller;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public void UpdateReseller(Reseller reseller)
        {
            // Nothing about reseller is traced. A null reseller goes into the client call inside
            // the try, so any failure it causes is wrapped.
            ClassTrace.TraceVerbose("UpdateReseller", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // No result is returned, so reseller is not refreshed from the service.
                context.m_Client.UpdateReseller(reseller);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public Reseller GetReseller(int resellerId)
        {
            ClassTrace.TraceVerbose("GetReseller", "(id: {0})", resellerId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The service's reseller is returned as is, and the service decides how an unknown
                // id is reported.
                var result = context.m_Client.GetReseller(resellerId);

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public ICollection<Reseller> GetResellers()
        {
            ClassTrace.TraceVerbose("GetResellers", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // Copies the service result into a List that the caller owns.
                var result = new List<Reseller>(context.m_Client.GetResellers());

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public ICollection<Tenant> GetResellerTenants(int resellerId)
        {
            ClassTrace.TraceVerbose("GetResellerTenants", "(id: {0})", resellerId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // Copies into a new List. A null from the service would throw here and be wrapped.
                var result = new List<Tenant>(context.m_Client.GetResellerTenants(resellerId));

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        //--------------------------------------------------------------------------
        public ICollection<UserQuotaInfo> GetAllQuotaInfo(int tenantId)
        {
            // The public name GetAllQuotaInfo maps to the service operation GetQuotaInfos.
            ClassTrace.TraceVerbose("GetAllQuotaInfo", "(id: {0})", tenantId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // Each quota info is copied into a caller-owned List.
                var result = new List<UserQuotaInfo>(context.m_Client.GetQuotaInfos(tenantId));

                return result;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        //--------------------------------------------------------------------------
        public ICollection<PbxTenantAssignmentTask> GetTenantAssignmentTasks()
        {
            // The tasks are returned straight from the client without being copied, unlike
            // GetResellers.
            ClassTrace.TraceVerbose("GetTenantAssignmentTasks", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                return context.m_Client.GetTenantAssignmentTasks();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public PbxTenantAssignmentTask AddTenantAssignmentTask(PbxTenantAssignmentTask task)
        {
            ClassTrace.TraceVerbose("AddTenantAssignmentTask", "()");

            CallContext context = null;
            try
            {
                context = GetCallContext();

                // The task returned by the service is passed back. This wrapper does not update
                // the argument object.
                return context.m_Client.AddTenantAssignmentTask(task);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public bool LockTenantAssignmentTask(int taskId, IPAddress address)
        {
            // Neither taskId nor the address is traced, so a lock attempt is logged only by method
            // name.
            ClassTrace.TraceVerbose("LockTenantAssignmentTask", "()");

            CallContext context = null;
            try
            {
                context = GetCallContext();

                // The address travels as its string form. A null address throws inside the try, so
                // it is wrapped like a service error. The unlock call should send the same address
                // string that took the lock.
                return context.m_Client.LockTenantAssignmentTask(taskId, address.ToString());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public bool UnlockTenantAssignmentTask(int taskId, IPAddress address)
        {
            ClassTrace.TraceVerbose("UnlockTenantAssignmentTask", "()");

            CallContext context = null;
            try
            {
                context = GetCallContext();

                // address.ToString gives the same text each time for one IPAddress, so locking and
                // unlocking with the same instance sends matching strings.
                return context.m_Client.UnlockTenantAssignmentTask(taskId, address.ToString());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public bool DeleteTenantAssignmentTask(int taskId)
        {
            ClassTrace.TraceVerbose("DeleteTenantAssignmentTask", "()");

            CallContext context = null;
            try
            {
                context = GetCallContext();

                // The boolean result is returned without being traced.
                return context.m_Client.DeleteTenantAssignmentTask(taskId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public ICollection<PbxTenantAssignmentTask> GetTenantAssignmentTasksByTenant(int tenantId)
        {
            ClassTrace.TraceVerbose("GetTenantAssignmentTasksByTenant", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // tenantId is not traced. The verbose line records only the method name.
                return context.m_Client.GetTenantAssignmentTasksByTenant(tenantId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public PbxTenantAssignmentTask AddTenantAssignmentTaskForUserLoadBalancing(int tenantId, bool userSoftLimitExceeded, bool userHardLimitExceeded)
        {
            ClassTrace.TraceVerbose("AddTenantAssignmentTaskForUserLoadBalancing", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The two flags are forwarded unchanged. This wrapper does not check that they are
                // consistent.
                return context.m_Client.AddTenantAssignmentTaskForUserLoadBalancing(tenantId, userSoftLimitExceeded, userHardLimitExceeded);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        /// <summary>
        /// Takes no arguments and returns the service's boolean directly.
        /// </summary>
        public bool RescheduleTenantAssignmentTasksForUserLoadBalancing()
        {
            ClassTrace.TraceVerbose("RescheduleTenantAssignmentTasksForUserLoadBalancing", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                return context.m_Client.RescheduleTenantAssignmentTasksForUserLoadBalancing();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        //--------------------------------------------------------------------------
        public ICollection<PbxInstanceGoOfflineTask> GetInstanceGoOfflineTasks()
        {
            // The go-offline task methods below mirror the tenant assignment task methods: get,
            // add, lock, unlock and delete, each ending with Close.
            ClassTrace.TraceVerbose("GetInstanceGoOfflineTasks", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                return context.m_Client.GetInstanceGoOfflineTasks();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public PbxInstanceGoOfflineTask AddInstanceGoOfflineTask(PbxInstanceGoOfflineTask task)
        {
            ClassTrace.TraceVerbose("AddInstanceGoOfflineTask", "()");

            CallContext context = null;
            try
            {
                context = GetCallContext();

                // Returns the task object from the service. The argument is not updated here.
                return context.m_Client.AddInstanceGoOfflineTask(task);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public bool LockInstanceGoOfflineTask(int taskId, IPAddress address)
        {
            ClassTrace.TraceVerbose("LockInstanceGoOfflineTask", "()");

            CallContext context = null;
            try
            {
                context = GetCallContext();

                // The address is sent as a string here too. Lock and unlock for one task should
                // pass the same address.
                return context.m_Client.LockInstanceGoOfflineTask(taskId, address.ToString());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public bool UnlockInstanceGoOfflineTask(int taskId, IPAddress address)
        {
            ClassTrace.TraceVerbose("UnlockInstanceGoOfflineTask", "()");

            CallContext context = null;
            try
            {
                context = GetCallContext();

                // The address goes through ToString in the same way as in
                // LockInstanceGoOfflineTask.
                return context.m_Client.UnlockInstanceGoOfflineTask(taskId, address.ToString());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public bool DeleteInstanceGoOfflineTask(int taskId)
        {
            ClassTrace.TraceVerbose("DeleteInstanceGoOfflineTask", "()");

            CallContext context = null;
            try
            {
                context = GetCallContext();

                return context.m_Client.DeleteInstanceGoOfflineTask(taskId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        //--------------------------------------------------------------------------
        public void CreateDefaultLineKeyConfiguration(int userId)
        {
            ClassTrace.TraceVerbose("CreateDefaultLineKeyConfiguration", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // userId is forwarded unchanged and the call returns nothing, so success shows
                // only as the absence of an exception.
                context.m_Client.CreateDefaultLineKeyConfiguration(userId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }


        public void CreateUserProfileDefaultConfiguration(int userId)
        {
            // The trace name is CreateDefaultLineKeyConfiguration, shared with the two
            // neighbouring methods.
            ClassTrace.TraceVerbose("CreateDefaultLineKeyConfiguration", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // As in CreateDefaultLineKeyConfiguration, nothing comes back, and failures only
                // appear as wrapped exceptions.
                context.m_Client.CreateUserProfileDefaultConfiguration(userId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }


        public User CreateUserDefaultConfiguration(int tenantId, int locationId)
        {
            // Also traced under CreateDefaultLineKeyConfiguration, so the three methods in this
            // group cannot be told apart by trace name alone.
            ClassTrace.TraceVerbose("CreateDefaultLineKeyConfiguration", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // Returns the User produced by the service's GetUserDefaultValues for the given
                // tenant and location.
                return context.m_Client.GetUserDefaultValues(tenantId, locationId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }
      

        //--------------------------------------------------------------------------
        public void ResetConcurrencyMap()
        {
            ClassTrace.TraceVerbose("ResetConcurrencyMap", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // Forwarded with no arguments and no result.
                context.m_Client.ResetConcurrencyMap();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public Guid StartMigrationDataImport(StartMigrationParameters param)
        {
            // param is not traced, so the log shows only that an import was started. The returned
            // Guid is not traced either.
            ClassTrace.TraceVerbose("StartMigrationDataImport", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The Guid returned by the service is passed back unchanged.
                return context.m_Client.StartMigrationDataImport(param);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public ICollection<MigrationInfo> GetActiveMigrationInfos()
        {
            ClassTrace.TraceVerbose("GetActiveMigrationInfos", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // Returned directly, without being copied into a List the caller owns.
                return context.m_Client.GetActiveMigrationInfos();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        public MigrationInfo GetMigrationInfo(int tenantId)
        {
            ClassTrace.TraceVerbose("GetMigrationInfo", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // tenantId is not traced, and the MigrationInfo is returned as given with no null
                // handling here.
                return context.m_Client.GetMigrationInfo(tenantId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        #region Bulk Admin

        public Guid CreateBulkAdministrationExportFile(int tenantId)
        {
            ClassTrace.TraceVerbose("CreateBulkAdministrationExportFile", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // The Guid from the service is returned as is.
                return context.m_Client.CreateBulkAdministrationExportFile(tenantId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        /// <summary>
        /// report is an out parameter, so it reaches the caller only when the method returns
        /// normally.
        /// </summary>
        public bool ImportBulkAdministrationExportFile(BulkImportParameters importParameters, out string report)
        {
            ClassTrace.TraceVerbose("CreateBulkAdministrationExportFile", "()");

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // report is filled by the service. The trace name used here is
                // CreateBulkAdministrationExportFile.
                return context.m_Client.ImportBulkAdministrationExportFile(importParameters, out report);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }

        #endregion

        public bool EnqueueDataReloadFromDatabase(int tenantId = 0)
        {
            // Example: EnqueueDataReloadFromDatabase() traces tenantId: 0 and calls
            // NotifyInstanceReload, while EnqueueDataReloadFromDatabase(42) traces 42 and calls
            // NotifyTenantReload(42).
            ClassTrace.TraceVerbose("EnqueueDataReloadFromDatabase", "(tenantId: {0})", tenantId);

            CallContext context = null;

            try
            {
                context = GetCallContext();

                // A tenantId of 0 means the whole instance, so the reload notice goes to
                // NotifyInstanceReload. Any other value reloads only that tenant. Passing 0 by
                // accident therefore reloads everything.
                return tenantId == 0 ?
                        context.m_Client.NotifyInstanceReload() :
                        context.m_Client.NotifyTenantReload(tenantId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Close();
            }
        }
    }

}
