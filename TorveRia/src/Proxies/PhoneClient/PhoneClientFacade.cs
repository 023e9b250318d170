/*
 * Wraps each operation of a phone-client WCF service in a method that borrows a pooled client from
 * the base proxy, makes one remote call and returns the client. Nearly every method runs in the
 * same order: GetCallContext(false) hands out a CallContext whose m_Client is the generated
 * PhoneClientFacadeClient, the service call runs, any failure is passed through
 * SSoapException.getException and rethrown, and the finally block releases the context. Overloads
 * without a user ID forward 0 to the full form. Some members skip the service and delegate to
 * objects the LibManager owns: the call journal client, the number status manager and the
 * registered user data cache. The JSON helpers translate between strings and the service's phone
 * setting objects.
 */
namespace TorveRia.Proxies.PhoneClient
{
	using System;
    using System.ServiceModel;

	using TorveRia.Proxies.ComplexDataTypes;
	using TorveRia.Proxies.ChangeManagement.Subscriptions;
	using TorveRia.Proxies.Users;
	using TorveRia.WCF;
	using TorveRia.WSPhoneClientFacade;
    using IpPbx.Web.Model;

    using IpPbx.Configuration.Model;
    using IpPbx.Configuration.Model.Entities;
    using IpPbx.Configuration.Model.Info;
    using TorroTia.Data;
    using TorroTia.Exceptions;
    using TorroTia.Security;
    using TorroTia.Tracing;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// This class implements the client side proxy for using the PhoneClient facade.<br/>
    /// </summary>
	[CLSCompliant(false)]
	public class PhoneClientFacade : PhoneClientFacadeBase
	{
		/// <summary>
		/// Static trace source shared by every instance and by the static
		/// GetPhoneSettingDefaultJson. Its TraceSwitch level decides whether the verbose dump
		/// blocks further down are built at all, so string building for those dumps only happens
		/// when verbose tracing is switched on.
		/// </summary>
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.PhoneClientModule, typeof(PhoneClientFacade));
		
		/// <summary>
		/// Relative service path that the base proxy receives through the m_BaseUrl override. It is
		/// static, so every facade in the process addresses the same path, whichever constructor
		/// created it.
		/// </summary>
		private static string ms_BaseURL = "ConfigDataStore/CPhoneClientFacadeImpl";

        /// <summary>Pool size parameter.</summary>
        static int m_PoolMaxSize = 0;
				
        /// <summary>Pool size parameter.</summary>
        static int m_PoolMinSize = 0;


        #region Construction

        /// <summary>
        /// Overridden OnAfterCall method to release the phone client facade
        /// because pooled items must not be used by two threads.<br/>
        /// </summary>
        /// <param name="action">WCF release action.</param>
        /// <param name="name">Name of the current call for tracing purpose.</param>
        protected override void OnAfterCall(SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.ReleaseAction action, string name)
        {
            // The base may pass no release action. In that case one is built for this facade's
            // LibManager and registered with the LibManager under the traced call name before it
            // is started, just as a passed-in action would be.
            if (action == null)
            {
                action = new SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.ReleaseAction(m_LibManager);
                m_LibManager.AddWCFReleaseAction(ClassTrace, name, action); 
            }
            
            // Both branches end here, so the release always starts with the timeout the base keeps
            // in serverRequestTimeout, whether the action was supplied or newly built.
            action.Start(serverRequestTimeout);
        }


		/// <summary>
		/// Overridden base url to detect the applications local url.
		/// </summary>
		protected override string m_BaseUrl {
			// Returns the static path rather than per-instance state, so the URL is the same
			// whichever constructor built the facade.
			get {
				return ms_BaseURL;
			}
		}
		#endregion	
		
		#region CPhoneClientFacade
		
		#region Construction

        /// <summary>
        /// Library-internal constructor that only hands the LibManager to the base; the base's
        /// local flag is left as the base sets it.
        /// </summary>
        internal PhoneClientFacade(LibManager LibManager): base(LibManager)
        {}

        /// <summary>
        /// Same as the one-argument constructor, except that it also sets the base's local flag.
        /// That flag is the only difference between the two.
        /// </summary>
        internal PhoneClientFacade(LibManager libManager, bool local) : base(libManager)
        {
			this.local = local;
		}
		
		/// <summary>
        /// used by webservice
		/// </summary>
		public PhoneClientFacade(): base (null)
		{
        }

		#endregion

        #region Internal methodes

	    /// <summary>
	    /// Factory hook called by the base with the binding and endpoint address it has resolved.
	    /// It only builds the generated WCF client; pooling and release stay with the base.
	    /// </summary>
	    protected override PhoneClientFacadeClient CreateClient(System.ServiceModel.Channels.Binding binding, EndpointAddress endpointAdrress)
	    {
		    return new PhoneClientFacadeClient(binding, endpointAdrress);
	    }

	    /// <summary>
	    /// Liveness hook for the base: a Ping that returns is the whole check, and any exception
	    /// from it propagates to the caller in the base unchanged.
	    /// </summary>
	    protected override void PingService(PhoneClientFacadeClient cProxy)
	    {
		    cProxy.Ping();
	    }

	    protected override TimeSpan GetServerRequestTimeout(PhoneClientFacadeClient client)
	    {
		    // Unlike the service wrappers below, this method never lets a failure escape. Any
		    // exception is traced and the library minimum timeout is returned instead, so the
		    // caller always gets a usable TimeSpan.
		    try
		    {
			    return client.GetServerRequestTimeOut();
		    }
		    catch (Exception e)
		    {
			    // The converted exception is created for its tracing and LibManager handling only;
			    // it is not thrown, and execution continues with the error trace and the fallback
			    // value.
			    TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
			    ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", e.Message);

			    // Fallback when the server cannot report its timeout:
			    // LibManager.MinRequestTimeout, the same value on every failure.
			    return LibManager.MinRequestTimeout;
		    }
	    }

	    #endregion

	    #region properties

        /// <summary>
        /// Pool size parameter.
        /// </summary>
        /// <remarks>[...]</remarks>
        public static int PoolMaxSize
        {
            // Static storage, so setting the value on any facade changes it for all
            // PhoneClientFacade instances in the process; the default is 0.
            get { return PhoneClientFacade.m_PoolMaxSize; }

            set { PhoneClientFacade.m_PoolMaxSize = value; }
        }

        /// <summary>
        /// Pool size parameter.
        /// </summary>
        /// <remarks>[...]</remarks>
        public static int PoolMinSize
        {
            // Static like PoolMaxSize, process-wide and 0 until set.
            get { return PhoneClientFacade.m_PoolMinSize; }

            set { PhoneClientFacade.m_PoolMinSize = value; }
        }
		#endregion
			
		#region WebMethod encapsulations

		/// <summary>
		/// Syncron call of GetSupportedClientVersions
		/// </summary>
		/// <returns>Array containing supported client version strings</returns>
		public SStringList GetSupportedClientVersions()
		{
			// Starts as null so the finally block can tell whether GetCallContext succeeded. If
			// acquiring the client throws, ctx?.Release() does nothing and only the conversion in
			// the catch block runs.
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

			try
			{
				// Borrows a pooled client. From here on the finally block releases the context on
				// every exit path: normal return, service fault or transport error.
				ctx = GetCallContext(false);

				// The service returns a plain string array. It is wrapped into the library list
				// type on the next line, before the context is released.
				var result = ctx.m_Client.GetSupportedClientVersions();

				// Wraps the service's string array in an SStringList through its array
				// constructor.
				return new SStringList(result); // String[] overloaded Constructor
			}
			catch (Exception e)
			{
				// Every failure, including transport errors and faults raised by the service,
				// leaves through SSoapException.getException. That call maps the exception using
				// this class's trace and the LibManager, and its result is what the caller
				// catches.
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Returns the user ID the service reports for the current session. IsUserSelf and
        /// GetAccessTokens build on it, and each use costs a separate round trip.
        /// </summary>
        public int GetCurrentUserID()
        {
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);

                // The ID comes straight from the service, with no local caching, so two calls can
                // return different values if the session's user changes in between.
                var result = ctx.m_Client.GetCurrentUserID();

                return result;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        public bool IsUserSelf(int userId)
        {
            // PowerCloud users always get false without contacting the server, even when userId
            // would match.
            if (m_LibManager.IsPowerCloudUser)
            {
                return false;
            }
            // Compares the service's current user ID with userId. Example: with the current user
            // at 17, userId 17 gives true and 18 gives false.
            try
            {
                return GetCurrentUserID() == userId;
            }
            catch (TorroTia.Exceptions.SSecurityAccessException )
            {
                // A security access failure while fetching the current ID counts as not-self
                // instead of an error. Every other exception converted by GetCurrentUserID
                // propagates to the caller.
                return false;
            }
        }

        /// <summary>
        /// Gibt die Loginnamen aller bisher während der Session eingelogten User zurück.
        /// </summary>
		public string GetCurrentUserName()
		{
			// Keeps only the name delivered through the out argument and discards the service's
			// int result. The ref overload below is the one that returns that result.
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);

                string UserName;
            
                // The local is passed as the service's out argument, so it holds whatever the
                // service wrote once the call returns.
                ctx.m_Client.GetCurrentUserName(out UserName);

                return UserName;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Gibt die Loginnamen aller bisher während der Session eingelogten User zurück.
        /// </summary>
		public int GetCurrentUserName(ref string UserName)
		{
			// Same service operation as the parameterless overload, but it returns the service's
			// int result and writes the name into the caller's variable.
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // The caller's ref variable is passed on as the service's out argument, so its
                // previous value is ignored and replaced by the service's value.
                var result = ctx.m_Client.GetCurrentUserName(out UserName);
                
                return result;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
		/// Synchroner Aufruf von CheckVersion
		/// </summary>
        public void CheckClientVersion()
        {
            // Pure alias: it forwards to CheckVersion, so both names reach the same service
            // operation with the same conversion of failures.
            this.CheckVersion();
        }

        /// <summary>
		/// Synchroner Aufruf von CheckVersion
		/// </summary>        
        public void CheckVersion()
        {
			// Has no return value. The outcome is signalled only by whether the service call
			// throws, and a thrown failure reaches the caller converted by
			// SSoapException.getException.
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);

                ctx.m_Client.CheckVersion();
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
		
		/// <summary>
		/// Prüft, ob der aktuell eingeloggte Benutzer die angegebene Systemrolle besitzt. Zusätzlich wird dann
		/// ermittelt, ob das PasswordPolicyFeature lizensiert und freigegeben ist, sowie, ob das Password des 
		/// Benutzers abgelaufen ist.
		/// </summary>
		public bool HasRoleAndCheckAccess(BuildInRoles role, out bool passwordExpired, out bool passwordPolicyEnabled)
		{
		    // Unlike most wrappers here, this one never throws for service errors: the catch block
		    // turns any failure into false with both flags cleared.
		    SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
			// The role is traced before a client is borrowed, so the request appears in the trace
			// even when no client can be obtained.
			ClassTrace.TraceInfo("HasRoleAndCheckAccess", "{0}", role.ToString());

            try
            {
                ctx = GetCallContext(false);
				
				// Role membership and both password flags come from a single service call, so the
				// three values describe one server answer.
				bool bHasRole = ctx.m_Client.HasRoleAndCheckAccess(out passwordExpired, out passwordPolicyEnabled, role);

				// The Info trace lists the role together with all three results from that single
				// answer.
				ClassTrace.TraceInfo("HasRoleAndCheckAccess", "({0}) : {1}, password expired: {2}, password policy enabled: {3}", role.ToString(), bHasRole, passwordExpired, passwordPolicyEnabled);
				
                return bHasRole;
            }
            catch (Exception e)
            {
				// Uses the two-argument getException, without the LibManager. Its result is only
				// traced at Info level and never thrown.
				Exception sSoapEx = SSoapException.getException(e, ClassTrace);
				ClassTrace.TraceException(TraceLevel.Info, sSoapEx, true);

				// Flags setzen:
				passwordExpired = false;
				// Out parameters must be assigned on every path. On failure both flags are forced
				// to false, so the false result never comes with a leftover true flag.
				passwordPolicyEnabled = false;

				return false; // Role ist defintiv nicht vorhanden           
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		/// <summary>
		/// Prüft, ob der aktuell eingeloggte Benutzer die angegebene Systemrolle besitzt. 
		/// </summary>
		public bool HasRole(BuildInRoles eRole)
		{
		    // Same failure policy as HasRoleAndCheckAccess: any exception yields false after an
		    // Info trace, so a caller cannot tell a missing role from a failed call.
		    SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
			ClassTrace.TraceInfo("HasRole", "{0}", eRole.ToString());
            
            try
            {
                ctx = GetCallContext(false);
				
				// The answer comes from the service; the class keeps no role cache, so every check
				// is a round trip.
				bool bHasRole = ctx.m_Client.HasRole(eRole);

				ClassTrace.TraceInfo("HasRole", "({0}) : {1}", eRole.ToString(), bHasRole);
				
                return bHasRole;
            }
            catch (Exception e)
            {
				// The exception is converted without the LibManager and only traced, as in
				// HasRoleAndCheckAccess.
				Exception sSoapEx = SSoapException.getException(e, ClassTrace);
				ClassTrace.TraceException(TraceLevel.Info, sSoapEx, true);

				return false; // Role ist defintiv nicht vorhanden           
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		/// <summary>
		/// Cached UserId to AlternativeUserName(name, email, etc)
		/// </summary>
		/// <returns>all logged in UserIPbxUserNames</returns>
		public SStringList GetPossibleIpPbxUserNames()
		{
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                // One round trip; the names are computed on the server and this wrapper adds only
                // pooling and exception conversion.
                ctx = GetCallContext(false);

                // The service array is wrapped in an SStringList inside the try, so a failure
                // while wrapping is converted like a service error.
                return new SStringList(ctx.m_Client.GetPossibleIpPbxUserNames());
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        public UserInfo GetUserInfo()
        {
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);
				
                // Returns the service's UserInfo object unchanged; nothing is copied or checked
                // here.
                var result = ctx.m_Client.GetUserInfo();

                return result;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Returns the user id to the corresponding ipPbx user name.
        /// </summary>
        public int GetUserIdByUserName(string userName)
        {
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                // The lookup is done entirely by the service. This wrapper traces nothing and only
                // adds pooling and exception conversion.
                ctx = GetCallContext(false);
                
                return ctx.m_Client.GetUserIdByUserName(userName);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
		/// Returns the user id to the corresponding ipPbx Internal Name.
        /// </summary>
        public int GetUserIdByInternalName(string internalName)
        {
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
			
			// Traces the name before a client is borrowed, so the request shows up even when
			// acquiring the client fails.
			ClassTrace.TraceInfo("GetUserIdByInternalName", "({0})", internalName);

			try
            {
                ctx = GetCallContext(false);
                
                return ctx.m_Client.GetUserIDByInternalName(internalName);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Ruft die UniqueServerID ab.
        /// </summary>
        /// <returns>Die UniqueServerID.</returns>
        public Guid GetUniqueServerID()
        {
            // The Info trace runs before GetCallContext, so it appears even when no client can be
            // obtained.
            ClassTrace.TraceInfo("GetUniqueServerID");
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

			try
            {
                ctx = GetCallContext(false);
                // The Guid is returned straight from the service without validation.
                return ctx.m_Client.GetUniqueServerID();
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// Wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Gets the newest client info.
        /// </summary>
        /// <returns>Xml of client infos</returns>
        public string[] GetNewestClientInfo(string deviceId)
        {
            // Traces only the method name; deviceId is not logged.
            ClassTrace.TraceInfo("GetNewestClientInfo");
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
				ctx = GetCallContext(false);
				// deviceId is passed unchanged, and the service's string array is returned as is,
				// not wrapped into an SStringList as other list getters do.
				return ctx.m_Client.GetNewestClientInfo(deviceId);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// Wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		#endregion

		public override void FreeForReuse()
		{
			// Closes the current connection through CloseAConnection before tracing, the same step
			// CloseConnection performs; this override replaces the base's reuse hook.
			this.CloseAConnection();
			ClassTrace.Trace("FreeForReuse");
		}
		

		public virtual void Dispose()
		{ }

        #region Internal methodes

        internal void CheckSecurity()
        {
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                // The verbose trace is the first step inside the try, so it is written even if
                // borrowing the client then fails.
                ClassTrace.TraceVerbose("CheckSecurity");

                ctx = GetCallContext(false);

                // The check itself runs entirely in the service. Success returns nothing, and a
                // rejected check reaches the caller as the exception converted in the catch block.
                ctx.m_Client.checkSecurity();
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// Wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Changes users personal password. An exception is thrown if user's current IpPbx password does not equal OldPassword.
        /// Empty or null new password is allowed.
        /// </summary>
        /// <param name="OldPassword">Current IpPbx password.</param>
        /// <param name="NewPassword"> Users new IpPbx password.</param>
        /// <exception cref="SArgumentException">Thrown if old and new password are the same</exception>
        /// <exception cref="SDataAccessException">Thrown on database error.</exception>
        /// <exception cref="SSoapException">Thrown on soap communication error.</exception>
        public void ChangePassword(String OldPassword, String NewPassword)
        {
			// Before any client is borrowed, and outside the try so the SArgumentException is not
			// converted, equal passwords are rejected only when both are non-empty. Examples:
			// ("abc","abc") throws, while ("","") and (null,"abc") pass on to the service.
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            // old and new password must not be equal
            if (!String.IsNullOrEmpty(OldPassword) && !String.IsNullOrEmpty(NewPassword) && OldPassword.Equals(NewPassword))
                throw new TorroTia.Exceptions.SArgumentException(SMessageResources.ChnageIpPbxPwdPasswordsSame);

            try
            {
                // The trace names only the method; neither password is written to the log.
                ClassTrace.TraceInfo("ChangePassword");

                ctx = GetCallContext(false);
                
                // The server-side change runs first. If it throws, ApplyNewPassword is never
                // reached and the LibManager keeps the old password.
                ctx.m_Client.ChangePassword(OldPassword, NewPassword);
                // Hands NewPassword to the LibManager, which answers with a UserLoginResult. A
                // null result only skips the trace line.
                UserLoginResult res = m_LibManager.ApplyNewPassword(NewPassword);
                if (res != null)
                {
	                // Only the user name and result type are traced, never the password.
	                ClassTrace.TraceInfo("ChangePassword", String.Format("ApplyCredentials for {0} Result: {1}", res.UserName, res.ResultType));
                }                
            }
            catch (Exception e)
            {
                // Failures from the service call and from ApplyNewPassword alike are converted
                // here, so the caller cannot tell which step failed from the exception type alone.
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// Wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
        }

        public void SetPassword(int userID, String newPassword, bool passwordExpired)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
			// The password is written as **** in the trace; only userID and the expired flag are
			// logged.
			ClassTrace.TraceInfo("SetPassword", "(userID: {0}, newPassword: ****, passwordExpired: {1})", userID, passwordExpired);

            try
            {
                ctx = GetCallContext(false);
                
                // Goes straight to the admin operation for any userID. Unlike ChangePassword there
                // is no old-password comparison and no local credential update.
                ctx.m_Client.SetIpPbxPasswordByAdminPlain(userID, newPassword, passwordExpired);
              
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Returns the refresh token of the given user.
        /// </summary>
        /// <param name="userId">Id of the user.</param>
        /// <returns>Refresh token of the user.</returns>
        public string GetUserRefreshToken(int userId)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            // Logs only the userId; the token the service returns is passed back without being
            // traced.
            ClassTrace.TraceInfo("GetUserRefreshToken", "{0}", userId);

            try
            {
                ctx = GetCallContext(false);
                
                return ctx.m_Client.GetUserRefreshToken(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                // Wichtig: die Verbindung muss wieder freigegeben werden.
                ctx?.Release();
            }
        }

        /// <summary>
        /// Tries to increase status of internal user account counted as failed login count.  
        /// </summary>
        /// <param name="ipPbxUsername">IpPbx username of internal user account.</param>
        /// <param name="locked">Id internal user account is locked.</param>
        /// <returns>Indicating if login count has been increased - user account is not locked.</returns>
        public bool IncreaseFailedLoginAttempts(string ipPbxUsername, out bool locked)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            // An ippbx: prefix is removed before tracing and before calling the service; for
            // example "ippbx:alice" becomes "alice", and names without the prefix pass unchanged.
            // ipPbxUsername must not be null, because this test runs outside the try.
            if (ipPbxUsername.StartsWith("ippbx:", StringComparison.InvariantCultureIgnoreCase))
            {
                ipPbxUsername = ipPbxUsername.Replace("ippbx:", "");
            }
            // The trace shows the name after the prefix has been removed, which is the form the
            // service receives.
            ClassTrace.TraceInfo("IncreaseFailedLoginAttempts", "{0}", ipPbxUsername);

            try
            {
                ctx = GetCallContext(false);
                                
                // Both the return value and locked are set by the service in one call; nothing
                // about the lockout is derived locally.
                bool increased = ctx.m_Client.IncreaseFailedLoginAttempts(out locked, ipPbxUsername);
                
                return increased;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                // Wichtig: die Verbindung muss wieder freigegeben werden.
                ctx?.Release();
            }
        }

        public AccessTokens GetAccessTokens()
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                // The client is borrowed before deciding which credential path applies, so even
                // the pure JWT path holds a pooled client until the finally block.
                ctx = GetCallContext(false);
                               
                // Chooses the token source. A null result from GetEncodedJasonWebToken selects the
                // password-based branch; a non-null JWT selects one of the two federated branches
                // below.
                String sJwt = m_LibManager.GetEncodedJasonWebToken();
                if (sJwt == null)
                {
                    //ipPbx userpassword authentication
                    String sAccessTokens = ctx.m_Client.GetVelvodexAccessToken();

                    // Password branch: the one service token fills both slots. Example: service
                    // token "t1" gives CurrentAccessToken = VelvodexWareAccessToken = "t1". UserId
                    // comes from the facade the LibManager hands out, which makes its own
                    // GetCurrentUserID call.
                    return new AccessTokens
                    {
                        CurrentAccessToken = sAccessTokens,
                        VelvodexWareAccessToken = sAccessTokens,
                        UserId = m_LibManager.GetPhoneClientFacade().GetCurrentUserID()
                    };
                }
                else
                {
                    //federated authentication
                    if (m_LibManager.UserFederationIdentityInfo?.TenantInfo.FederationEndpointType ==
                        FederationEndpointType.PowerCloud)
                    {
                        // PowerCloud tenants reuse the JWT for both tokens with no token service
                        // call. Because of the null-conditional on UserFederationIdentityInfo, a
                        // missing identity does not reach this branch and falls through to the
                        // generic federated case.
                        return new AccessTokens
                        {
                            CurrentAccessToken = sJwt,
                            VelvodexWareAccessToken = sJwt,
                            UserId = m_LibManager.GetPhoneClientFacade().GetCurrentUserID()
                        };
                    }

                    // Other federated logins send the JWT as the current token but still fetch the
                    // service's own access token for VelvodexWareAccessToken.
                    return new AccessTokens
                    {
                        CurrentAccessToken = sJwt,
                        VelvodexWareAccessToken = ctx.m_Client.GetVelvodexAccessToken(),
                        UserId = m_LibManager.GetPhoneClientFacade().GetCurrentUserID()
                    };
                }
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                // Wichtig: die Verbindung muss wieder freigegeben werden.
                ctx?.Release();
            }
        }

        /// <summary>
        /// Rufen die Funktion getPhoneClientConfigurationView des Servers auf, weiss
        /// aus dem Ergebnisfeld kein Basisobjekt <c>PhoneClientView</c> zusammensetzen,
        /// welches dann zurueck gegeben wird.
        /// </summary>
        public PhoneClientViewEntry GetPhoneClientConfigurationView()
        {
            // Forwards 0 as the user ID, the value every short overload in this class passes on.
            return GetPhoneClientConfigurationView(0);
        }

        /// <summary>
        /// Rufen die Funktion getPhoneClientConfigurationView des Servers auf, weiss
        /// aus dem Ergebnisfeld kein Basisobjekt <c>PhoneClientView</c> zusammensetzen,
        /// welches dann zurueck gegeben wird.
        /// </summary>
        public PhoneClientViewEntry GetPhoneClientConfigurationView(int UserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // Traces the requested UserID before the client is borrowed.
            ClassTrace.TraceInfo("GetPhoneClientConfigurationView", "UserID: {0}", UserID);

            try
            {
                PhoneClientViewPrimaryCollection coll;

                #region Aufruf des ServerWebservices und Ergebniss verarbeiten

                // After this call the service entries are copied into a
                // PhoneClientViewPrimaryCollection. An empty collection raises SSystemException
                // inside the try, so even that case leaves through SSoapException.getException
                // like a transport error.
                ctx = GetCallContext(false);
                
                // nun den Webservicecall durchführen...
                coll = new PhoneClientViewPrimaryCollection(ctx.m_Client.GetPhoneClientView(UserID).PhoneClientViewEntries);
                // d. Aufruf muss ja mit Rueckgabewerten genau ein Eintrag in die Collection geschrieben sein.
                if (coll.Count == 0)
                    throw new TorroTia.Exceptions.SSystemException("No PhoneClient configuration data avaiable.");

                #endregion

                #region debug message block
                // The dump is guarded by the switch so that coll[0].Verbose() is only evaluated
                // when verbose tracing is on.
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceVerbose("GetPhoneClientConfigurationView","Returns:");
                    STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, coll[0].Verbose()); // Kann hier nur einmal im Ergebniss auftauchen muessen.
                }
                #endregion

                // Only the first entry is returned and any further entries are ignored. Index 0 is
                // safe because the empty case has already thrown.
                return coll[0]; // Rueckgabe des einzelnen Objekes
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// Wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Updates a user
        /// </summary>
        /// <param name="entry"></param>
        public void UpdateUser(UserEntry entry)
        {
            // Forwards 0 as UserID, as the other short overloads do.
            UpdateUser(0, entry);
        }

        /// <summary>
        /// Updates a user
        /// </summary>
        /// <param name="entry"></param>
        public void UpdateUser(int UserID, UserEntry entry)
        {
            // The UserID trace and the optional entry dump run before any client is borrowed and
            // outside the try.
            ClassTrace.TraceInfo("UpdateUser", "UserID: {0}", UserID);

            // entry.Verbose() is called only under verbose tracing, and it sits outside the try,
            // so a failure here is not converted.
            if (ClassTrace.TraceSwitch.TraceVerbose)
            {
                STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, entry.Verbose());
            }

            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                #region Aufruf des ServerWebservices und Ergebniss verarbeiten

                ctx = GetCallContext(false);
                // Only entry.TUsersEntry, the transport form carried by the UserEntry, is sent to
                // the service.
                ctx.m_Client.UpdateUserData(UserID, entry.TUsersEntry);
                #endregion
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        public void SetAppMode(int userId, AppMode mode)
        {
            // The message is pre-formatted with string.Format and passed as a single argument,
            // unlike most traces here.
            ClassTrace.TraceInfo("SetAppMode", string.Format("UserID: {0} :{1}", userId, mode));

            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                // The library's AppMode is cast to the service enum, so members map by numeric
                // value, not by name. Example: a library member with value 2 arrives as whatever
                // the service enum defines for 2.
                ctx.m_Client.SetAppMode(userId, (WSPhoneClientFacade.AppMode)mode);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                // The release happens even when the cast or the call fails.
                ctx?.Release();
            }
        }

        public UserAppMode GetAppMode(int userId)
        {
            ClassTrace.TraceInfo("GetAppMode", string.Format("UserID: {0}", userId));

            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // Returns the service's UserAppMode unchanged; no mapping back to the library
                // AppMode happens here, unlike the cast in SetAppMode.
                return ctx.m_Client.GetAppMode(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Rufen die Funktion getUserAndGroupMappings des Servers auf, weiss
        /// aus dem Ergebnisfeld kein Basisobjekt 
        /// <c>UserNumberMappingViewPrimaryCollection</c> zusammensetzen, 
        /// welches dann zurueck gegeben wird.
        /// </summary>
        public UserNumberMappingViewPrimaryCollection GetUserAndGroupMappings()
        {
            // The parameterless form asks GetNumberMappings for user 0 and adds a verbose dump
            // that the int overload leaves out.
            ClassTrace.TraceInfo("GetUserAndGroupMappings", "()");
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                #region Aufruf des ServerWebservices und Ergebnis verarbeiten
                ctx = GetCallContext(false);
                // The entries array of the service result is wrapped in a
                // UserNumberMappingViewPrimaryCollection, which is then both dumped and returned.
                UserNumberMappingViewPrimaryCollection coll = new UserNumberMappingViewPrimaryCollection(ctx.m_Client.GetNumberMappings(0).UserNumberMappingViewEntries);                
                #endregion

                #region debug message block
                // Builds one line per mapping only under verbose tracing. Example: a mapping named
                // Sales with internal number 200 and public number 555 produces a line that starts
                // "Mapping: Sales, 200(555".
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    foreach (UserNumberMappingViewEntry una in coll)
                    {
                        sb.AppendLine(String.Format("Mapping: {0}, {1}({2}, IsGroup: {3}, IsSubstituteNumber: {4}", una.Name, una.InternalNumber, una.PublicNumber, una.GroupNumber, una.IsSubstituteNumber));
                    }

                    ClassTrace.TraceVerbose("GetUserAndGroupMappings", "()");
                    // The whole block is written as one trace entry, after a separate verbose
                    // header line.
                    STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, sb.ToString());
                }
                #endregion

                return coll; // Rueckgabe der Collection
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
        }

        /// <summary>
        /// Rufen die Funktion getUserAndGroupMappings des Servers auf, weiss
        /// aus dem Ergebnisfeld kein Basisobjekt 
        /// <c>UserNumberMappingViewPrimaryCollection</c> zusammensetzen, 
        /// welches dann zurueck gegeben wird.
        /// </summary>
        public UserNumberMappingViewPrimaryCollection GetUserAndGroupMappings(Int32 UserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            // Same service call as the parameterless overload but with the given UserID, and
            // without the verbose dump.
            ClassTrace.TraceInfo("GetUserAndGroupMappings", "UserID: {0}", UserID);
            
            try
            {
                #region Aufruf des ServerWebservices und Ergebnis verarbeiten
                
                ctx = GetCallContext(false);
                
                // The service's entries array is wrapped exactly as in the parameterless overload.
                UserNumberMappingViewPrimaryCollection coll = new UserNumberMappingViewPrimaryCollection(ctx.m_Client.GetNumberMappings(UserID).UserNumberMappingViewEntries);                
                #endregion

                return coll; // Rueckgabe der Collection
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
        }

        /// <summary>
        /// Rufen die Funktion getNumberMappings des Servers auf, weiss
        /// aus dem Ergebnisfeld kein Basisobjekt 
        /// <c>GroupNumberMappingView</c> zusammensetzen, 
        /// welches dann zurueck gegeben wird.
        /// </summary>
        /// <param name="groupId">Group to get the numbers for.</param>
        /// <returns>Complex user number mapping view object.</returns>
        public GroupNumberMappingView GetGroupNumberMappings(Int32 groupId)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // Traces the groupId before the client is borrowed.
            ClassTrace.TraceInfo("GetGroupNumberMappings", "GroupId: {0}", groupId);

            #region Aufruf des ServerWebservices und Ergebnis verarbeiten            

            try
            {
                ctx = GetCallContext(false);
                
                // The raw server result is wrapped in a GroupNumberMappingView inside the try, so
                // a failure while wrapping is converted too.
                return new GroupNumberMappingView(ctx.m_Client.GetGroupNumberMappings(groupId));
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
			#endregion
        }

        /// <summary>
        /// Returns the number mapping for the user.
        /// </summary>
        /// <param name="userId">Id of the user.</param>
        /// <returns>complex user number mapping view object.</returns>
        public List<UserNumberViewEntry> GetUserNumberMappings(Int32 userId)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("GetUserNumberMappings", "userId: {0}", userId);

            #region Aufruf des ServerWebservices und Ergebnis verarbeiten

            try
            {
				ctx = GetCallContext(false);

                // ToList copies the service result into a new List, so changes made by the caller
                // do not touch the proxy's collection.
                return ctx.m_Client.GetUserNumberMappings(userId).ToList();
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
			#endregion
        }

        /// <summary>
        /// op_GetNumbers
        ///
        /// ruft die Liste der vom Benutzer erreichbaren Nummern ab
        /// </summary>	
        public ICollection<Number> GetNumbers(Int32 userId)
        {
            // Traces only the method name; the userId is not logged.
            ClassTrace.TraceInfo("GetNumbers");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                
                // The collection from the client call is returned as is, typed as
                // ICollection<Number>.
                return ctx.m_Client.GetNumbers(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);                
            }
            finally
            {
                // wichtig: die Verbindung muss wieder freigegeben werden.
                ctx?.Release();
            }
        }

        /// <summary>
        /// op_GetInternalNumber
        ///
        /// ruft die Liste der vom Benutzer erreichbaren Nummern ab
        /// </summary>	
	    public Number GetInternalNumber(String internalNumber)
	    {
            // Traces only the method name, not internalNumber; the lookup itself is done by the
            // service.
            ClassTrace.TraceInfo("GetInternalNumber");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                return ctx.m_Client.GetInternalNumber(internalNumber);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                // wichtig: die Verbindung muss wieder freigegeben werden.
                ctx?.Release();
            }
        }

        /// <summary>
        /// Correctly operates with BoolList ReferenceItems, so check them after using.
        /// </summary>
		public void CheckFeatureList(FeatureList featureList)
		{
            // Forwards 0 as UserID; the caller's featureList is updated in place by the full
            // overload.
            CheckFeatureList(0, featureList);
		}
        
		/// <summary>
		/// correctly operates with BoolList ReferenceItems, so check them after using.
		/// </summary>
        public void CheckFeatureList(Int32 UserID, FeatureList featureList)
		{
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            ClassTrace.TraceInfo("CheckFeatureList", "UserID: {0}", UserID);
            
            try
            {
                // The client is borrowed first. The list is then reset with SetEnabled(false) and
                // converted for sending, so entries the service does not report back keep the
                // state that reset gave them.
                ctx = GetCallContext(false);
                
                // FeatureList, die in den Server gesendet wird, erstmal ohne Featureflag erzeugen.
                featureList.SetEnabled(false);

                // The array produced by agarmeLorFeatureList is what travels to the service. It is
                // built after the reset, so it reflects the disabled state.
                TFeature[] Aoasend = featureList.agarmeLorFeatureList();
            
                // The array is passed by ref, so the service can hand back a replaced or refilled
                // array; the loop below reads the returned array, not the one that was sent.
                ctx.m_Client.FillFeatureList(UserID, ref Aoasend);

                // Copies Enabled and Licensed back onto the matching feature, found by its Guid
                // through the IDictionary view of featureList. This is how the caller's own list
                // receives the result.
                foreach (TFeature of in Aoasend)
                {
                    ((IDictionary<Guid,TorroTia.Config.Feature>)featureList)[of.Feature].Enabled = of.Enabled;
                    ((IDictionary<Guid,TorroTia.Config.Feature>)featureList)[of.Feature].Licensed = of.Licensed;
                }
                
                // The merged list is traced after all entries have been updated.
                ClassTrace.TraceVerbose("CheckFeatureList", "{0}", featureList.Verbose());
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Correctly operates with BoolList ReferenceItems, so check them after using.
        /// </summary>
		public FeatureProfile GetFeatureProfile(Int32 UserID)
		{
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // Traces the UserID before borrowing a client.
            ClassTrace.TraceInfo("GetFeatureProfile", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);
                
                // Returns the FeatureProfile the service sends. Unlike CheckFeatureList, nothing
                // is merged into caller-owned state.
                FeatureProfile result = ctx.m_Client.GetFeatureProfile(UserID);

                return result;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		public void DeleteUserPhoneCalls()
		{
            // Forwards 0 as UserID.
            DeleteUserPhoneCalls(0);
		}

        /// <summary>
        /// Löscht alle im Client gespeicherten anrufe, bis auf "New"
        /// </summary>
        public void DeleteUserPhoneCalls(Int32 UserID)
		{            
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            ClassTrace.TraceInfo("DeleteUserPhoneCalls", "UserID: {0}", UserID);
            
            try
            {
                ctx = GetCallContext(false);
                
                // Server-side deletion comes first; if it throws, the local journal below is never
                // told to delete.
                ctx.m_Client.DeleteUserPhoneCallsEx(UserID);
                // Runs only after DeleteUserPhoneCallsEx returned, so the local call journal
                // client for the same UserID drops its entries only once the server has. A failure
                // here is converted like a service error.
                m_LibManager.GetCallJournalClient(UserID).DeleteUserPhoneCalls();
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		/// <summary>
		/// Gibt die PhoneCalls des Benutzers zurück
		/// </summary>
		public UserPhoneCallListPrimaryCollection GetUserPhoneCallList()
		{
            // Defaults to all calls, not only new ones.
            return GetUserPhoneCallList(false);
		}

        /// <summary>
        /// Gibt die PhoneCalls des Benutzers zurück
        /// </summary>
        /// <param name="OnlyNew">Falls true, wird nur nach user=0 oder user=contextUser -> new gefiltert</param>
        public UserPhoneCallListPrimaryCollection GetUserPhoneCallList(Boolean OnlyNew)
        {
            // Forwards 0 as UserID together with the caller's OnlyNew flag.
            return GetUserPhoneCallList(0, OnlyNew);
        }

        /// <summary>
        /// Gibt die PhoneCalls des Benutzers zurück
        /// </summary>
        /// <param name="OnlyNew">Falls true, wird nur nach user=0 oder user=contextUser -> new gefiltert</param>
        public UserPhoneCallListPrimaryCollection GetUserPhoneCallList(Int32 UserID, Boolean OnlyNew)
        {
            // Reads from the LibManager's call journal client for this user instead of calling the
            // service, so no pooled client is borrowed and no conversion through
            // SSoapException.getException happens here.
            return m_LibManager.GetCallJournalClient(UserID).GetUserPhoneCallList(UserID, OnlyNew);
        }

        public Boolean HasUserNewPhoneCalls()
        {
            // Forwards 0 as UserID.
            return HasUserNewPhoneCalls(0);
        }

		/// <summary>
		/// Returns whether there's any new entries to the user phonecall list.
		/// 
		/// op_HasUserNewPhoneCallsEx
		/// </summary>
		/// <returns>Returns true, if there are new entries to the user phonecall list, otherwise false.</returns>
        public Boolean HasUserNewPhoneCalls(Int32 UserID)
		{
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            // The trace is written before the client is borrowed.
            ClassTrace.TraceInfo("HasUserNewPhoneCalls", "UserID: {0}", UserID);

			try
            {
                ctx = GetCallContext(false);
                
                // Answered by the service directly, whereas GetUserPhoneCallList reads the
                // LibManager's call journal client.
                return ctx.m_Client.HasUserNewPhoneCallsEx(UserID);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		public void SetUserPhoneCallbackRequestState(int IpPbxPhoneCallID, SPCBState CallBackState)
		{
			// Forwards 0 as UserID.
			SetUserPhoneCallbackRequestState(0, IpPbxPhoneCallID, CallBackState);
		}

        /// <summary>
        /// Ändert den Status eines Anrufes in der Liste
        /// </summary>
        public void SetUserPhoneCallbackRequestState(Int32 UserID, int IpPbxPhoneCallID, SPCBState CallBackState)
		{            
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            // The trace label says SetCallbackRequestState and prints the state by name, while the
            // wire carries its number.
            ClassTrace.TraceInfo("SetCallbackRequestState", "UserID: {0} / CallID: {1} / CBState: {2}", UserID, IpPbxPhoneCallID, CallBackState.ToString());

            #region Aufruf des ServerWebservices

            try
            {
                ctx = GetCallContext(false);
                
                // SPCBState is narrowed to short for the wire, so the enum's numeric value is
                // sent; for example a state with value 1 goes out as (short)1.
                ctx.m_Client.SetUserPhoneCallbackRequestStateEx(UserID, IpPbxPhoneCallID, (short)CallBackState);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
			#endregion
		}

		public void DeleteUserPhoneCall(int IpPbxPhoneCallID)
		{
            // Forwards 0 as UserID.
            DeleteUserPhoneCall(0, IpPbxPhoneCallID);
		}

        /// <summary>
        /// Löscht einen einzelnen Anruf in der Liste
        /// </summary>
        public void DeleteUserPhoneCall(Int32 UserID, int IpPbxPhoneCallID)
		{
			// A single ID becomes a one-element SIntList, so single and bulk deletes share
			// DeleteUserPhoneCallList and its service operation.
			DeleteUserPhoneCallList(UserID, new SIntList(new[] {IpPbxPhoneCallID}));
		}

		/// <summary>
		/// Deletes a list of calls from the current user phonecall list
		/// </summary>
		/// <remarks>
		/// Before deleting the calls they are checked for existence against the user phonecall list.
		/// Nonexisting call ids are ignored silently.
		/// </remarks>
		/// <param name="userid"></param>
		/// <param name="callIds"></param>
		public void DeleteUserPhoneCallList(Int32 userid, SIntList callIds)
		{
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
				// The SIntList is flattened to an array inside the try, so a null callIds fails
				// here and is converted like a service error.
				ctx.m_Client.DeleteUserPhoneCallList(userid, callIds.ToArray());
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		/// <summary>
		/// Ändert ob der Phonecalllist-Link viewed ist oder nicht.
		/// </summary>
		/// <param name="value">Wert des Links wenn true, dann wurde der Link angesehen.</param>
		public void SetUserPhoneCallListAsViewed(Boolean value)
		{
			// Forwards 0 as UserID.
			SetUserPhoneCallListAsViewed(0, value);
		}

		/// <summary>
		/// Ändert ob der Phonecalllist-Link viewed ist oder nicht.
		/// </summary>
		/// <param name="value">Wert des Links wenn true, dann wurde der Link angesehen.</param>
        public void SetUserPhoneCallListAsViewed(Int32 UserID, Boolean value)
		{
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            ClassTrace.TraceInfo("SetUserPhoneCallListAsViewed", "UserID: {0} / Value: {1}", UserID, value);

            try
            {
                ctx = GetCallContext(false);
                
                // Sets the viewed flag for the user's whole list in one call; the overload below
                // restricts it to given call IDs.
                ctx.m_Client.SetUserPhoneCallsViewedEx(UserID, value);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		public void SetUserPhoneCallListAsViewed(Int32 UserID, SIntList lPhoneCallIDs, Boolean value)
		{
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            // The log line records only UserID and value, not which call IDs were sent.
            ClassTrace.TraceInfo("SetUserPhoneCallListAsViewed", "UserID: {0} / Value: {1}", UserID, value);

            try
            {
                ctx = GetCallContext(false);
				// The Ex2 variant carries the explicit call IDs, flattened from the SIntList.
				ctx.m_Client.SetUserPhoneCallsViewedEx2(UserID, lPhoneCallIDs.ToArray(), value);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		public void GetCallListStatistics( Int32 iUserID, out Int32 iNewSimpleCalls, out Int32 iTotalSimpleCalls, out Int32 iNewCallbackRequests, out Int32 iTotalCallbackRequests, out Int32 iVoiceMails, out Int32 iRedialEntries)
		{
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);
                
                // The service returns the new simple call count as its result and the five other
                // counters through out parameters, all from one round trip.
                iNewSimpleCalls = ctx.m_Client.GetCallListStatistics(out iTotalSimpleCalls, out iNewCallbackRequests, out iTotalCallbackRequests, out iVoiceMails, out iRedialEntries, iUserID);
               
                // All six counters are traced together under verbose tracing, after the call has
                // filled them.
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceVerbose("GetCallListStatistics",
                                            "UserID: {0} / NewSimpleCalls: {1} / TotalSimpleCalls: {2} / NewCallbackRequests: {3} / TotalCallbackRequests: {4} / VoiceMails: {5} / RedialEntries: {6}",
                                            iUserID, iNewSimpleCalls, iTotalSimpleCalls, iNewCallbackRequests,iTotalCallbackRequests, iVoiceMails, iRedialEntries);
                }
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
		
		public void DeleteUserPhoneCallbackRequests()
		{
            // Forwards 0 as UserID.
            DeleteUserPhoneCallbackRequests(0);
		}

        /// <summary>
        /// Löscht alle im Client gespeicherten CallbackRequests, bis auf "New"
        /// </summary>
        public void DeleteUserPhoneCallbackRequests(Int32 UserID)
		{
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("DeleteCallbackRequests", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);
                
                // Server-side only. Unlike DeleteUserPhoneCalls, the local call journal client is
                // not told to clear anything here.
                ctx.m_Client.DeleteUserPhoneCallbackRequestsEx(UserID);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		public UserPhoneCallbackRequestPrimaryCollection GetUserPhoneCallbackRequests()
		{
			// Forwards 0 as the user ID.
			return GetUserPhoneCallbackRequests(0);
		}

        public UserPhoneCallbackRequestPrimaryCollection GetUserPhoneCallbackRequests(int userId)
		{
            // Traces the userId through an interpolated string before delegating.
            ClassTrace.TraceInfo("GetUserPhoneCallbackRequests", $"(UserId: {userId})");
            // Served by the LibManager's call journal client: no service call and no pooled
            // client, so exceptions reach the caller unconverted by this class.
            return m_LibManager.GetCallJournalClient(userId).GetUserPhoneCallbackRequests(userId);
		}

		public void DeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID)
		{
            // Forwards 0 as UserID.
            DeleteUserPhoneCallbackRequest(0, IpPbxPhoneCallID);
		}

        /// <summary>
        /// Löscht einen einzelnen CallbackRequest in der Liste
        /// </summary>
        public void DeleteUserPhoneCallbackRequest(Int32 UserID, int IpPbxPhoneCallID)
		{
			// Wraps the single ID in a one-element SIntList so the bulk path does the work.
			DeleteUserPhoneCallbackRequestList(UserID, new SIntList(new[] {IpPbxPhoneCallID}));
		}

		/// <summary>
		/// Deletes a list of callbackrequest from the current user phonecall list
		/// </summary>
		/// <remarks>
		/// Before deleting the callbackrequest they are checked for existence against the user phonecall list.
		/// Nonexisting call ids are ignored silently.
		/// </remarks>
		/// <param name="UserID"></param>
		/// <param name="callIds"></param>
		public void DeleteUserPhoneCallbackRequestList(Int32 UserID, SIntList callIds)
		{
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
				// The ID list is flattened to an array inside the try; callbacks are deleted on
				// the server only.
				ctx.m_Client.DeleteUserPhoneCallbackRequestList(UserID, callIds.ToArray());
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		public void DeleteRedialItem(int RedialItemID)
		{
            // Forwards 0 as UserID.
            DeleteRedialItem(0, RedialItemID);
		}

        /// <summary>
        /// Löscht einen einzelnen RedialItem in der Liste
        /// </summary>
        public void DeleteRedialItem(Int32 UserID, int RedialItemID)
		{
			// A single redial ID becomes a one-element SIntList for the bulk operation.
			DeleteRedialItemList(UserID, new SIntList(new[] {RedialItemID}));
		}

		/// <summary>
		/// Deletes a list of redial entries from the current user redial list
		/// </summary>
		/// <remarks>
		/// Before deleting the redial entries they are checked for existence against the user redial list.
		/// Nonexisting redial item ids are ignored silently.
		/// </remarks>
		/// <param name="UserID"></param>
		/// <param name="redialItemIds"></param>
		public void DeleteRedialItemList(Int32 UserID, SIntList redialItemIds)
		{
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
				// The IDs are flattened to an array for the service; the local journal is not
				// updated here.
				ctx.m_Client.DeleteRedialItemList(UserID, redialItemIds.ToArray());
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
		
		public void DeleteRedialItems()
		{
            // Forwards 0 as UserID.
            DeleteRedialItems(0);
		}

        /// <summary>
        /// Löscht alle im Client gespeicherten RedialItem, bis auf "New"
        /// </summary>
        public void DeleteRedialItems(Int32 UserID)
		{
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("DeleteRedialItems", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);
                
                // Server-side only, like DeleteUserPhoneCallbackRequests.
                ctx.m_Client.DeleteRedialItemsEx(UserID);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		public RedialItemPrimaryCollection GetRedialItems()
		{
			// Forwards 0 as UserID.
			return GetRedialItems(0);
		}

        public RedialItemPrimaryCollection GetRedialItems(Int32 UserID)
		{
			// Read from the LibManager's call journal client, not from the service.
			return m_LibManager.GetCallJournalClient(UserID).GetUserRedialItemList(UserID);
		}

        public void SetUserConfigData(Byte[] configData)
        {
            // Logged here and again by the two-argument overload, so each call of this form leaves
            // two Info lines.
            ClassTrace.TraceInfo("SetUserConfigData", "(ConfigData only)");
            SetUserConfigData(0, configData);
        }

        /// <summary>
        /// SetUserConfigData
        /// </summary>
        /// <param name="UserId">Id of the user that owns the profile data.</param>
        /// <param name="ConfigData">profile data. Should not be empty or null.</param>
        public void SetUserConfigData(Int32 userID, Byte[] configData)
        {
			// Null and empty blobs are rejected before any client is borrowed and outside the try,
			// so the SArgumentException reaches the caller unconverted. Example: new byte[0]
			// throws with "ConfigData should not be empty".
			if (configData == null)
				throw new TorroTia.Exceptions.SArgumentException("ConfigData should not be null");

			if (configData.Length == 0)
				throw new TorroTia.Exceptions.SArgumentException("ConfigData should not be empty");

            ClassTrace.TraceInfo("SetUserConfigData", "UserID: {0}", userID);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                // The blob is sent as is; the method does not inspect or compress it.
                ctx.m_Client.setUserProfileData(userID, configData);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        public void SetUserConfigData(Byte[] configData, SUserProfileElementList elementList)
        {
            // Forwards 0 as UserID; elementList may be null here, since the full overload replaces
            // it.
            SetUserConfigData(0, configData, elementList);
        }

        /// <summary>
        /// SetUserConfigData
        /// </summary>
        /// <param name="UserId">Id of the user that owns the profile data.</param>
        /// <param name="ConfigData">profile data. Should not be empty or null.</param>
        public void SetUserConfigData(Int32 userID, Byte[] configData, SUserProfileElementList elementList)
        {
            if (configData == null)
				throw new TorroTia.Exceptions.SArgumentException("ConfigData should not be null");

            if (configData.Length == 0)
                throw new TorroTia.Exceptions.SArgumentException("ConfigData should not be empty");

	        // A null element list is allowed here and replaced by an empty one, so only the blob
	        // is saved; the blob itself must still be non-empty.
	        if (elementList == null)
                elementList = new SUserProfileElementList();

            // Traces blob length and element count, not contents. Example: a 2048-byte blob with 3
            // elements logs "Blob: 2048, Elements: 3".
            ClassTrace.TraceInfo("SetUserConfigData", "UserID: {0}, Blob: {1}, Elements: {2}", userID, configData.Length, elementList.Count);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                // Each element's Key is overwritten with its dictionary key before sending, so the
                // array the service receives carries the keys even for elements created without
                // them. Example: the element stored under "Theme" gets Key = "Theme".
                foreach (String key in elementList.Keys)
                {
                    elementList[key].Key = key;
                }
                // The values are copied into a List only to produce the array the proxy expects.
                var elements = new List<TUserProfileElement>(elementList.Values);
                
                // The client is borrowed only after the elements are prepared, so preparing them
                // never holds a pooled client.
                ctx = GetCallContext(false);
                ctx.m_Client.setUserProfileDataWithElements(userID, configData, elements.ToArray());
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public void SetUserConfigDataSync(Int32 UserID, Byte[] ConfigData)
		{
			// Same validation as SetUserConfigData, but done before tracing, so invalid input
			// leaves no Info line and its exception is not converted.
			if (ConfigData == null)
				throw new TorroTia.Exceptions.SArgumentException("ConfigData should not be null");
			
			if (ConfigData.Length == 0)
				throw new TorroTia.Exceptions.SArgumentException("ConfigData should not be empty");

            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            ClassTrace.TraceInfo("SetUserConfigDataSync", "UserID: {0}", UserID);

			try
            {
                ctx = GetCallContext(false);
                // Calls the separate setUserProfileDataSync operation with the same blob rules.
                ctx.m_Client.setUserProfileDataSync(UserID, ConfigData);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// GetUserConfigData holt den Userkonfigblob für den aktuellen Benutzer.
        /// </summary>
        public Byte[] GetUserConfigData()
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // Traces without a UserID, because this form passes 0 directly instead of forwarding
            // to the int overload.
            ClassTrace.TraceInfo("GetUserConfigData");

            try
            {
                ctx = GetCallContext(false);
                
                // 0 is passed straight to getUserProfileData, the value the other short overloads
                // forward.
                Byte[] result = ctx.m_Client.getUserProfileData(0);

                return result;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// GetUserConfigData holt den Userkonfigblob für den angegebenen Benutzer.
        /// </summary>
        public Byte[] GetUserConfigData(Int32 UserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("GetUserConfigData", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);
                
                // The blob is returned exactly as the service delivered it, possibly empty.
                Byte[] result = ctx.m_Client.getUserProfileData(UserID);

                return result;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        public void SetUserProfileElements(SUserProfileElementList elementList)
        {
            // Forwards 0 as UserID.
            SetUserProfileElements(0, elementList);
        }

        public void SetUserProfileElements(Int32 UserID, SUserProfileElementList elementList)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // Unlike the blob overload of SetUserConfigData, a null elementList is not replaced
            // here; the key loop then fails inside the try and is converted.
            ClassTrace.TraceInfo("SetUserProfileElements", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);

                // Same key stamping as in SetUserConfigData: each element receives its dictionary
                // key, here after the client has already been borrowed.
                foreach (String key in elementList.Keys)
                {
                    elementList[key].Key = key;
                }
                var elements = new List<TUserProfileElement>(elementList.Values);

                // Only the elements are sent; no blob accompanies them in this operation.
                ctx.m_Client.SetUserProfileElements(UserID, elements.ToArray());
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                // wichtig: die Verbindung muss wieder freigegeben werden.
                ctx?.Release();
            }
        }

        public SUserProfileElementList GetUserProfileElements(SStringList elementKeys)
        {
            // Forwards 0 as UserID.
            return GetUserProfileElements(0, elementKeys);
        }

        public SUserProfileElementList GetUserProfileElements(Int32 UserID, SStringList elementKeys)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("GetUserProfileElements", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);

				// The key list is flattened to an array, and the service answer is wrapped in a
				// new SUserProfileElementList.
				var result = new SUserProfileElementList( ctx.m_Client.GetUserProfileElements(UserID, elementKeys.ToArray()) );

                return result;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Return the found public number owner.
        /// </summary>
        /// <param name="PublicNumber">number to search for the owner.</param>
        /// <param name="UserFound">op_GetPublicNumberOwner, True, when UserEntry was found.</param>
        /// <param name="GroupFound">op_GetPublicNumberOwner, True, when when GroupEntry was found, this != op_GetPublicNumberOwnerEx, This range 
        ///                   checking is not possible with this implementation on Server side.</param>
        /// <param name="FoundEntryID">op_GetPublicNumberOwner, ID of the UserEntry/GroupEntry, SPhoneProfile</param>
        /// <param name="FoundName">UserName of the UserEntry/GroupEntry, SPhoneProfile</param>
        public void GetPublicNumberOwner(String PublicNumber, out Boolean UserFound, out Boolean GroupFound, out Int32 FoundEntryID, out String FoundName)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                
                // All four outputs come from one service call: the return value says whether a
                // user owns the number, and the out parameters carry the group flag, the entry ID
                // and the name.
                UserFound = ctx.m_Client.GetPublicNumberOwner(out GroupFound, out FoundEntryID, out FoundName, PublicNumber);

                // The verbose trace writes all five values once the call has assigned them.
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceVerbose("GetPublicNumberOwner", 
                                            "PublicNumber: {0} / UserFound: {1} / GroupFound: {2} / FoundEntryID: {3} / FoundName: {4}",
                                            PublicNumber, UserFound, GroupFound, FoundEntryID, FoundName);
                }
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// GIB-315.
        /// </summary>
        public String GetPublicNumberOwner2(String PublicNumber, out Boolean UserFound, out Boolean GroupFound, out Int32 FoundEntryID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                String FoundName;
                // Same service operation as GetPublicNumberOwner. The found name lands in a local
                // here and becomes the return value instead of an out parameter.
                UserFound = ctx.m_Client.GetPublicNumberOwner(out GroupFound, out FoundEntryID, out FoundName, PublicNumber);
                
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceVerbose("GetPublicNumberOwner", 
                                            "PublicNumber: {0} / UserFound: {1} / GroupFound: {2} / FoundEntryID: {3} / FoundName: {4}",
                                            PublicNumber, UserFound, GroupFound, FoundEntryID, FoundName);
                }
                return FoundName;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        public String MakeNumberCanonical(String Number, Int32 LocationID)
        {
            // Number and location are logged before the client is borrowed; the canonical form is
            // computed entirely by the service for the given LocationID.
            ClassTrace.TraceInfo("MakeNumberCanonical", "Number: {0} / LocationID: {1}", Number, LocationID);
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

			try
            {
                ctx = GetCallContext(false);
                return ctx.m_Client.MakeNumberCanonical(Number, LocationID);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}


        /// <summary>
        /// Makes user narrow user list 
        /// Consider that each narrow user list entry has UserId, UserName, and DisplayName(e-mail address, etc) 
        /// </summary>
        /// <returns>collection of narrow uses (used for self-service portal)</returns>
        public NarrowUserListPrimaryCollection GetNarrowUserList()
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            ClassTrace.TraceInfo("GetNarrowUserList");
            
            try
            {
                ctx = GetCallContext(false);
                // The entries array of the service result is wrapped in a
                // NarrowUserListPrimaryCollection.
                return new NarrowUserListPrimaryCollection(ctx.m_Client.GetNarrowUserList().NarrowUserListEntries);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        public SStringList GetUserParallelCalls()
        {
            // Forwards 0 to GetParallelCalls. The naming differs from the
            // SetUserParallelCalls/SetParallelCalls pair, but both pairs reach the same service
            // operations.
            return this.GetParallelCalls(0);
        }

        /// <summary>
        /// Returns the content of the UserPhoneNumberParallelCalling node in the UserProfile Xml.
        /// </summary>
        /// <param name="UserID">UserID.</param>
        /// <returns>Content of the UserPhoneNumberParallelCalling node in the UserProfile Xml.</returns>
        public SStringList GetParallelCalls(Int32 UserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("GetParallelCalls", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);
                
                // The service's numbers are wrapped in an SStringList.
                return new SStringList(ctx.m_Client.GetUserParallelCalls(UserID));
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Fills the UserPhoneNumberParallelCalling node in the UserProfile Xml with a list of numbers.
        /// </summary>
        /// <param name="Numbers">Numbers to be filled into the UserPhoneNumberParallelCalling node in the UserProfile Xml.</param>
        public void SetUserParallelCalls(SStringList Numbers)
        {
            // Forwards 0 as UserID.
            SetParallelCalls(0, Numbers);
        }

        /// <summary>
        /// Fills the UserPhoneNumberParallelCalling node in the UserProfile Xml with a list of numbers.
        /// </summary>
        /// <param name="UserID">UserID.</param>
        /// <param name="Numbers">Numbers to be filled into the UserPhoneNumberParallelCalling node in the UserProfile Xml.</param>
        public void SetParallelCalls(Int32 UserID, SStringList Numbers)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // Numbers.Count is read for the trace before the try, so a null list throws there
            // without conversion.
            ClassTrace.TraceInfo("SetParallelCalls", "UserID: {0} / Numbers Count: {1}", UserID, Numbers.Count);

            try
            {
                ctx = GetCallContext(false);
                
                // The list is flattened to an array; the service replaces the stored numbers with
                // this set.
                ctx.m_Client.SetUserParallelCalls(UserID, Numbers.ToArray());
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Returns the content of the UserPhoneNumberParallelCalling node in the UserProfile Xml.
        /// </summary>
        /// <param name="UserID">UserID.</param>
        /// <returns>Content of the UserPhoneNumberParallelCalling node in the UserProfile Xml.</returns>
        public SStringList GetEnabledCRMRules()
        {
            // Forwards 0 as UserID.
            return this.GetEnabledCRMRules(0);
        }

        /// <summary>
        /// Returns the content of the UserPhoneNumberParallelCalling node in the UserProfile Xml.
        /// </summary>
        /// <param name="UserID">UserID.</param>
        /// <returns>Content of the UserPhoneNumberParallelCalling node in the UserProfile Xml.</returns>
        public SStringList GetEnabledCRMRules(Int32 UserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("GetEnabledCRMRules", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);
                
                // The service's rule names are wrapped in an SStringList.
                return new SStringList(ctx.m_Client.GetEnabledCRMRules(UserID));
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Fills the /UserProfile/PhoneProfiles/SPhoneProfileSettings/Calling/CRMRules/ node in the UserProfile Xml with a list of crm rule names.
        /// </summary>
        /// <param name="Numbers">Numbers to be filled into the CRMRules node in the UserProfile Xml.</param>
        public void SetUserEnabledCRMRulesCalls(SStringList Numbers)
        {
            // Forwards 0 as UserID.
            SetUserEnabledCRMRulesCalls(0, Numbers);
        }

        /// <summary>
        /// Fills the /UserProfile/PhoneProfiles/SPhoneProfileSettings/Calling/CRMRules/ node in the UserProfile Xml with a list of crm rule names.
        /// </summary>
        /// <param name="UserID">UserID.</param>
        /// <param name="RuleNames">CRM rule names to be filled into the CRMRules node in the UserProfile Xml.</param>
        public void SetUserEnabledCRMRulesCalls(Int32 UserID, SStringList RuleNames)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // RuleNames.Count is read for the trace outside the try, as in SetParallelCalls.
            ClassTrace.TraceInfo("SetUserEnabledCRMRulesCalls", "UserID: {0} / RuleNames Count: {1}", UserID, RuleNames.Count);

            try
            {
                ctx = GetCallContext(false);
                
                // The rule names are flattened to an array for the service.
                ctx.m_Client.SetEnabledCRMRules(UserID, RuleNames.ToArray());
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}


        /// <summary>
        /// Returns the content of the UserPhoneNumberMINs node in the UserProfile Xml.
        /// </summary>
        public SStringList GetUserMINs()
        {
            // Forwards 0 as UserID.
            return this.GetUserMINs(0);
        }

        /// <summary>
        /// Returns the content of the UserPhoneNumberMINs node in the UserProfile Xml.
        /// </summary>
        /// <param name="UserID">UserID.</param>
        /// <returns>Content of the UserPhoneNumberMINs node in the UserProfile Xml.</returns>
        public SStringList GetUserMINs(Int32 UserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("GetUserMINs", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);
                
                // Wraps the service's MIN strings in an SStringList.
                return new SStringList(ctx.m_Client.GetUserMINs(UserID));
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Fills the UnitPhoneNumberMINs node in the UserProfile Xml with a list of MINs.
        /// </summary>
        /// <param name="MINs">MINs to be filled into the UserPhoneNumberMINs node in the UserProfile Xml.</param>
        public void SetUserMINs(SStringList MINs)
        {
            // Forwards 0 as UserID.
            SetUserMINs(0, MINs);
        }

        /// <summary>
        /// Fills the UnitPhoneNumberMINs node in the UserProfile Xml with a list of MINs.
        /// </summary>
        /// <param name="UserID">UserID.</param>
        /// <param name="MINs">MINs to be filled into the UserPhoneNumberMINs node in the UserProfile Xml.</param>
        public void SetUserMINs(Int32 UserID, SStringList MINs)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // MINs.Count is read for the trace before the try.
            ClassTrace.TraceInfo("SetUserMINs", "UserID: {0} / MINs Count: {1}", UserID, MINs.Count);

            try
            {
                ctx = GetCallContext(false);
                
                // The MIN list is sent as an array.
                ctx.m_Client.SetUserMINs(UserID, MINs.ToArray());
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        #region "Additional Fos from startype UserProfile"

        /// <summary>
        /// Gibt die LoginID für den aktuellen Benutzer zurück.
        /// </summary>
        public Guid GetLoginID()
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // The parameterless form calls GetUserLoginID, a different service operation from the
            // GetUserLoginIDEx used with a UserID, instead of forwarding 0.
            ClassTrace.TraceInfo("GetLoginID");

            try
            {
                ctx = GetCallContext(false);
                
                Guid LoginID = ctx.m_Client.GetUserLoginID();

                return LoginID;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Gibt die LoginID für den angegebenen Benutzer zurück.
        /// </summary>
        public Guid GetLoginID(Int32 UserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("GetLoginID", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);
                
                // The Ex operation takes the explicit UserID.
                Guid LoginID = ctx.m_Client.GetUserLoginIDEx(UserID);

                return LoginID;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
        }
        
        /// <summary>
		/// Gibt die LoginID für den angegebenen Benutzer zurück.
		/// </summary>
        public Guid GetLoginID(Int32 UserID, IpPbx.Model.Info.LoginIdType type)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // The trace does not include the LoginIdType, so the two UserID overloads produce
            // identical log lines.
            ClassTrace.TraceInfo("GetLoginID", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);
                
                // The third variant, GetUserLoginIDEx2, also passes the requested LoginIdType.
                Guid LoginID = ctx.m_Client.GetUserLoginIDEx2(UserID, type);

                return LoginID;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        // BEGIN  #6608 - SIP Stack
        /// <summary>
        /// GIB-107.
        /// Returns the PreSharedKey credential of the user, used for SIP Stack.
        /// </summary>
        public String GetPreSharedKey()
        {
            // Forwards 0 as UserID.
            return GetPreSharedKey(0);
        }

        /// <summary>
        /// GIB-107.
        /// Returns the PreSharedKey credential of the user, used for SIP Stack.
        /// </summary>
        public String GetPreSharedKey(Int32 UserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // Only the UserID is traced; the key value never goes to the log.
            ClassTrace.TraceInfo("GetPreSharedKey", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);
                
                SCrypt Crypt = new SCrypt();

                // The service returns the key in encrypted form, and it is decrypted locally by
                // SCrypt.DecryptDES before being returned; a decryption failure is converted like
                // a service error.
                return Crypt.DecryptDES( ctx.m_Client.GetCurrentPSKEx(UserID));
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
        // END    #6608 - SIP Stack

        /// <summary>
        /// GIB-107.
        /// Returns the ClientIDs of all UnitPhones assigned to the user.
        /// </summary>
        public SStringList GetCurrentUserDevices()
        {   
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("GetCurrentUserDevices");

            try
            {
                ctx = GetCallContext(false);
                // The device IDs are wrapped in an SStringList.
                return new SStringList(ctx.m_Client.GetCurrentUserDevices());
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        public UserDeviceList GetCurrentUserDevicesEx()
        {
            // Forwards 0 as UserID.
            return this.GetCurrentUserDevicesEx(0);
        }
        /// <summary>
        /// GIB-107.
        /// Returns the Uufi at work information of all UnitPhones assigned to the user.
        /// Sorted by Sessions count desc.
        /// </summary>
        public UserDeviceList GetCurrentUserDevicesEx(Int32 UserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("GetCurrentUserDevicesEx", "UserID: {0}", UserID);

            try
            {
                ctx = GetCallContext(false);
                // The service returns typed device records, which are wrapped in a UserDeviceList
                // in the order they were delivered.
                TUserDevice[] res = ctx.m_Client.GetCurrentUserDevicesEx(UserID);

                return new UserDeviceList(res);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
        }

        /// <summary>
        /// GIB-107.
        /// </summary>
        public UserObleRoPINMACListPrimaryCollection GetObleRoPinMACAddressList()
        {
            // Traces the method name before the client is borrowed.
            ClassTrace.TraceInfo("GetObleRoPinMACAddressList");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);
                // The entries array of the service result is wrapped in a
                // UserObleRoPINMACListPrimaryCollection.
                return new UserObleRoPINMACListPrimaryCollection(ctx.m_Client.GetObleRoPinAndMACList().
                                           UserObleRoPINMACListEntries);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Setzt die MAC Addresse für Autoanmeldung.
        /// </summary>
        public void SetAutologinMACAddress(Int32 iUserID, String strMACAddress)
        {            
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            // Both the UserID and the MAC address are written to the Info trace.
            ClassTrace.TraceInfo("SetAutologinMACAddress", "UserID: {0} / MAC: {1}", iUserID, strMACAddress);

            try
            {
                ctx = GetCallContext(false);
                // The MAC string is sent unchanged; no format check happens here.
                ctx.m_Client.SetAutoLoginMACAddress(iUserID, strMACAddress);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        #endregion

        #region SCNA

        /// <summary>
        /// Setzt die Nummernstate für diesen Benutzer. Falls die Methode nicht aufgerufen wird, dann Publizieren wir die Nummern mit verfügbar.
        /// Die dienst soll kurz nach dem erfolgreichen LogIn aufgerufen werden.
        /// </summary>
        /// <param name="iUserID"></param>
        /// <param name="sDeviceSessionID"></param>
        /// <param name="aStatusList"></param>
        internal void SetUserPhonenumberAvailableStates(Int32 iUserID, String sDeviceSessionID, TNumberStatus[] aStatusList)
        {
            // Internal and traced only at verbose level.
            ClassTrace.TraceVerbose("SetUserPhonenumberAvailableStates", "DeviceSessionID: {0} / UserID: {1}", sDeviceSessionID, iUserID);

            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // The fourth argument to the service is always true from this wrapper.
                ctx.m_Client.SetUserPhonenumberAvailableStates(iUserID, sDeviceSessionID, aStatusList, true);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
        
        internal void SetBusyLineInfo(Int32 iUserID, String sDeviceSessionID, Boolean value)
        {
            // Verbose-only trace of session, user and value.
            ClassTrace.TraceVerbose("SetBusyLineInfo", "DeviceSessionID: {0} / UserID: {1} / Value: {2}", sDeviceSessionID, iUserID, value);

            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // Forwards session, user and flag to the service unchanged.
                ctx.m_Client.SetBusyLineInfo(iUserID, sDeviceSessionID, value);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Configure the device-state (available)
        /// </summary>
        public void SetDeviceStateAvailable(Int32 iUserID, String sSessionID, Boolean bAvailable)
        {
            // Verbose-only trace before the client is borrowed.
            ClassTrace.TraceVerbose("SetDeviceStateAvailable", "UserId:{0} SessionId:{1} DeviceState:{2}", iUserID, sSessionID, bAvailable);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                // The session ID is passed without the unknown:<machine> fallback that the
                // publishing methods apply.
                ctx.m_Client.SetDeviceStateAvailable(iUserID, sSessionID, bAvailable);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Setzt alle Publkationen zurück, die mit diesem Client gemacht worden sind.
        /// </summary>
        public void ResetPublicatedLines(String sDeviceSessionID, Int32 iUserID)
        {
            // Never rethrows: any exception inside is traced and swallowed, so the caller
            // continues even when the reset failed.
            try
            {

                // An empty or null session ID is replaced by "unknown:" followed by the machine
                // name, for example unknown:PC01, so every reset names some session.
                if (String.IsNullOrEmpty(sDeviceSessionID))
                    sDeviceSessionID = "unknown:" + Environment.MachineName;

                ClassTrace.TraceVerbose("ResetPublicatedLines", "DeviceSessionID: {0} / UserID: {1}", sDeviceSessionID, iUserID);

                // Delegated to the LibManager's number status manager; no pooled client is used
                // here.
                m_LibManager.GetNumberStatusManager().ResetPublicatedLines(sDeviceSessionID, iUserID);
            }
            catch (Exception e)
            {
                // Only the message is traced as an error, followed by the full exception.
                ClassTrace.TraceError("ResetPublicatedLines", "Failed with {0}", e.Message);
                ClassTrace.TraceException(e, true);
            }
        }

        /// <summary>
        /// Veröffentlicht den Status einer Leitung.
        /// </summary>
        public void PublicateLineState(String sDeviceSessionID, Int32 iUserID, Int32 iLine, Boolean bAllNumbers,
                                                Boolean bAllGroupNumbers, String sNumber,
                                                ENumberStatus eStatus)
        {

            // Same swallow-and-trace policy as ResetPublicatedLines: a failed publication never
            // reaches the caller.
            try
            { 
                // Same empty-session fallback as ResetPublicatedLines, so the reset and the
                // publication use matching IDs for the same machine.
                if (String.IsNullOrEmpty(sDeviceSessionID))
                    sDeviceSessionID = "unknown:" + Environment.MachineName;

                // All seven values are formatted only under verbose tracing.
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceVerbose("PublicateLineState", "DeviceSessionID: {0} / UserID: {1} / Line: {2} / AllNumbers: {3} / AllGroupNumbers: {4} / Number: {5} / Status: {6}",
                                            sDeviceSessionID, iUserID, iLine, bAllNumbers, bAllGroupNumbers, sNumber, eStatus);
                }

                // Handed to the number status manager, not to the service client.
                m_LibManager.GetNumberStatusManager().PublicateLineState(sDeviceSessionID, iUserID, iLine, bAllNumbers, bAllGroupNumbers, sNumber, eStatus);
            }
            catch (Exception e)
            {
                // The error trace is followed by the full exception trace, and then the method
                // returns normally.
                ClassTrace.TraceError("PublicateLineState", "Failed with {0}", e.Message);
                ClassTrace.TraceException(e, true);
            }
        }

        #endregion

        #region RichPresence

        /// <summary>
        /// Gibt die Absenz und DND zurück
        /// </summary>
        /// <param name="iUserID">ID des Benutzers</param>
        public String GetUserPresenceData(Int32 iUserID, out Boolean bIsAway, out Boolean bDoNotDisturb)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                // The initial empty string is overwritten by the second service call.
                String sStatusText = String.Empty;

                ctx = GetCallContext(false);
                // Two service calls on the same pooled client: first the away and do-not-disturb
                // flags, then the status text. If the second call fails, the flags already set are
                // dropped along with the converted exception.
                bIsAway = ctx.m_Client.GetRichPresenceInfo(out bDoNotDisturb, iUserID);
                // The text comes from GetRichPresenceInfoText, the same operation
                // GetUserPresenceDataEx uses.
                sStatusText = ctx.m_Client.GetRichPresenceInfoText(iUserID);
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceVerbose("GetUserPresenceData", "UserID: {0} / Away: {1} / DND: {2} / StatusText: {3}", iUserID, bIsAway, bDoNotDisturb, sStatusText);
                }

                return sStatusText;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Gibt die Absenz und DND zurück
        /// </summary>
        /// <param name="iUserID">ID des Benutzers</param>
        public String GetUserPresenceDataEx(Int32 iUserID, out Boolean bIsAway, out Boolean bDoNotDisturb, out SDateTime dExpirationDate)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                // This initial value is overwritten by the service's out argument before it is
                // used.
                DateTime dt_ExpirationDate = new DateTime();
                String sStatusText = String.Empty;

                ctx = GetCallContext(false);
                // The Ex operation adds the expiration date to the two flags.
                bIsAway = ctx.m_Client.GetRichPresenceInfoEx(out bDoNotDisturb, out dt_ExpirationDate, iUserID);
                sStatusText = ctx.m_Client.GetRichPresenceInfoText(iUserID);

                // The plain DateTime is wrapped into the library's SDateTime before being returned
                // through the out parameter.
                dExpirationDate = new SDateTime(dt_ExpirationDate);

                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceVerbose("GetUserPresenceDataEx", "UserID: {0} / Away: {1} / DND: {2} / ExpirationDate: {3} / StatusText: {4}", iUserID, bIsAway, bDoNotDisturb, dExpirationDate.ToString(), sStatusText);
                }

                return sStatusText;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
        
        /// <summary>
        /// Setzt die Absenz und DND
        /// </summary>
        /// <param name="iUserID">ID des Benutzers</param>
        public void SetUserPresenceData(Int32 iUserID, Boolean bIsAway, Boolean bDoNotDisturb, SDateTime dExpirationDate)
        {
            // Formats the values only under verbose tracing.
            if (ClassTrace.TraceSwitch.TraceVerbose)
            {
                ClassTrace.TraceVerbose("SetUserPresenceData", "UserID: {0} / Away: {1} / DND: {2} / ExpirationDate: {3})", iUserID, bIsAway, bDoNotDisturb, dExpirationDate);
            }

            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // dExpirationDate.DateTime unwraps the SDateTime for the service; a null
                // dExpirationDate fails inside the try and is converted.
                ctx.m_Client.SetRichPresenceInfo(iUserID, bIsAway, bDoNotDisturb, dExpirationDate.DateTime);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Gibt den aktuellen Appointment text zurück.
        /// </summary>
        /// <param name="iUserID"></param>
        /// <returns></returns>
        public String GetUserAppointmentText(Int32 iUserID, out SDateTime dExpirationDate)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                String sRes;
                DateTime dt_ExpirationDate;

                // Text and expiration come from one service call.
                sRes = ctx.m_Client.GetRichPresenceAppointmentText(out dt_ExpirationDate, iUserID);
                // The plain DateTime is wrapped as SDateTime for the caller.
                dExpirationDate = new SDateTime(dt_ExpirationDate);

                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceVerbose("GetUserAppointmentText", "UserID: {0} / Text: {1} / ExpirationDate: {2}", iUserID, sRes, dExpirationDate.ToString());
                }

                return sRes;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Setzt den Appointment text.
        /// </summary>
        /// <param name="iUserID"></param>
        /// <returns></returns>
        public void SetUserAppointmentText(Int32 iUserID, String sAppointmentText, SDateTime dExpirationDate)
        {
            if (ClassTrace.TraceSwitch.TraceVerbose)
            {
                // Formats text and date only when verbose tracing is on.
                ClassTrace.TraceVerbose("SetUserAppointmentText", "UserID: {0} / Text: {1} / ExpirationDate: {2}", iUserID, sAppointmentText, dExpirationDate.ToString());
            }
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
				ctx = GetCallContext(false);
				// The SDateTime is unwrapped to a plain DateTime for the service.
				ctx.m_Client.SetRichPresenceAppointmentText(iUserID, sAppointmentText, dExpirationDate.DateTime);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Gets the personal free text of the given user.
        /// </summary>
        /// <param name="iUserID">ID of the user</param>
        /// <returns>Users free text</returns>
        public String GetUserFreeText(Int32 iUserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // Uses the Ex text operation, not the GetRichPresenceInfoText used by
                // GetUserPresenceData.
                String sFreeText = ctx.m_Client.GetRichPresenceInfoTextEx(iUserID);

                if (ClassTrace.TraceSwitch.TraceVerbose)
				{
					ClassTrace.TraceVerbose("GetUserFreeText", "UserID: {0} / Text: {1}", iUserID, sFreeText);
				}
				
                return sFreeText;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
	

        /// <summary>
        /// Setzt den personal free text für den angegebenen Benutzer
        /// </summary>
        /// <param name="iUserID">ID des Benutzers</param>
        /// <param name="sFreeStext">Freitext</param>
        public void SetUserFreeText(Int32 iUserID, String sFreeStext)
        {
            // The free text is traced at verbose level before the client is borrowed.
            ClassTrace.TraceVerbose("SetUserFreeText", "UserID: {0} / Text: {1}", iUserID.ToString(), sFreeStext);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);
                // The text is stored by GetRichPresenceInfoText's counterpart on the service.
                ctx.m_Client.SetRichPresenceInfoText(iUserID, sFreeStext);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        

        /// <summary>
        /// Veröffentlicht den AwayStatus eines Gerätes
        /// </summary>
        /// <param name="sDeviceSessionID"></param>
        /// <param name="iUserID"></param>
        /// <param name="bIsAway"></param>
        public void PublicateDeviceAwayState(String sDeviceSessionID, Int32 iUserID, Boolean bIsAway)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                // Same empty-session fallback as ResetPublicatedLines, but failures here are
                // rethrown after conversion instead of swallowed.
                if (String.IsNullOrEmpty(sDeviceSessionID))
                    sDeviceSessionID = "unknown:" + Environment.MachineName;

                ClassTrace.TraceVerbose("PublicateDeviceAwayState", "DeviceSessionID: {0} / UserID: {1} / IsAway: {2}", sDeviceSessionID, iUserID, bIsAway);
                 
                 ctx = GetCallContext(false);
                 // Sends user, session and flag to SetDeviceAwayStatus.
                 ctx.m_Client.SetDeviceAwayStatus(iUserID, sDeviceSessionID, bIsAway);
             }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Setzt den Away-Status zurück.
        /// </summary>
        /// <param name="userID"></param>
        public void ResetDeviceAwayState(Int32 userID)
        {
            ClassTrace.TraceVerbose("ResetDeviceAwayState", "UserID: {0}", userID);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);
                // Resetting reuses SetDeviceAwayStatus with the literal session ID "reset" and
                // away set to false; the service, not this class, interprets that value.
                ctx.m_Client.SetDeviceAwayStatus(userID, "reset", false);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
        #endregion

        #region Federated appointment configuration

        public UserFederatedAppointmentConfig GetFederatedAppointmentConfiguration(Int32 iUserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // Returns the service's configuration object for iUserID unchanged.
                return ctx.m_Client.GetFederatedAppointmentConfiguration(iUserID);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        public void SetFederatedAppointmentConfiguration(UserFederatedAppointmentConfig config)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // The whole configuration object is sent; no user ID is passed separately.
                ctx.m_Client.SetFederatedAppointmentConfiguration(config);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
        #endregion

        #region Recording wizard

        
        #region Recording wizard *** Obsolete ***
        /// <summary>
        /// Gibt zurück, ob das Aufnahmewizard-Popup für den aktuellen Benutzer aktiviert ist.
        /// </summary>
        /// <returns></returns>
		public bool GetRecordingWizardPopupState()
		{
			// Forwards 0 to the Ex form.
			return this.GetRecordingWizardPopupStateEx(0);
		}
        
        /// <summary>
        /// Gibt zurück, ob das Aufnahmewizard-Popup für den angegebenen Benutzer aktiviert ist.
        /// </summary>
        /// <returns></returns>
        public Boolean GetRecordingWizardPopupStateEx(Int32 iUserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("GetRecordingWizardPopupStateEx", "UserID: {0}", iUserID);

            try
            {
                ctx = GetCallContext(false);
                // The popup state is read from the service for the given user.
                return ctx.m_Client.GetRecordingWizardPopupState(iUserID);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Legt fest, ob das Aufnahme-Wizard-Popup für den aktuellen Benutzer angezeigt werden soll.
        /// </summary>
        /// <param name="bValue"></param>
		public void SetRecordingWizardPopupState(Boolean bValue)
		{
			// Forwards 0 to the Ex form.
			this.SetRecordingWizardPopupStateEx(0, bValue);
		}

        /// <summary>
        /// Legt fest, ob das Aufnahme-Wizard-Popup für den angegebenen Benutzer angezeigt werden soll.
        /// </summary>
        /// <param name="bValue"></param>
        public void SetRecordingWizardPopupStateEx(Int32 iUserID, Boolean bValue)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("SetRecordingWizardPopupStateEx", "UserID: {0} / Value: {1}", iUserID, bValue);

            try
            {
                ctx = GetCallContext(false);
                // The flag is sent unchanged for the given user.
                ctx.m_Client.SetRecordingWizardPopupState(iUserID, bValue);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
        #endregion
        #endregion

        /// <summary>
        /// Gets Id of locol site.
        /// </summary>
        /// <returns>Id of local site.</returns>
        public Int32 GetLocalSiteId()
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // The site ID is traced after the call, so only successful lookups produce the
                // Info line.
                Int32 siteId = ctx.m_Client.GetLocalSiteID();
                ClassTrace.TraceInfo("GetLocalSiteId", "SiteId: {0}", siteId);
                return siteId;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        #endregion

        internal virtual object MonitorEnter(string methodName)
        {
            // Locks on the facade instance itself and returns the locked object, which the caller
            // must pass to MonitorExit on the same thread; Monitor.Exit from a thread that does
            // not hold the lock throws SynchronizationLockException.
            object mutexObject = this;
            if (mutexObject == null)
            {
                return null;
            }
            // Monitor.Enter blocks until no other thread holds this facade's lock.
            System.Threading.Monitor.Enter(mutexObject);
            return mutexObject;
        }

        internal virtual void MonitorExit(object mutex)
        {
            // A null mutex is ignored, so whatever MonitorEnter returned can always be handed back
            // without a check.
            if (mutex == null)
            {
                return;
            }
            System.Threading.Monitor.Exit(mutex);
        }

        #region Dienste für ServerTests

        /// <summary>
        /// Allows provocating several types of server exceptions. ONLY FOR DEBUGGING PURPOSE!
        /// </summary>
        /// <param name="iType">Exception type: 0 = none; 1 = ArgumentNullException; 2 = security access violation exception; 3 = unknown exception</param>
        public void ThrowException(Int32 iType)
        {            
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // The requested exception is raised by the service and then passes through the
                // same catch block as any real failure, so the caller sees its
                // SSoapException.getException conversion.
                ctx.m_Client.ThrowException(iType);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Rufen die Funktion wait des Servers auf um einen bruteforce DoS attack zu simulieren
        /// </summary>
        public void Wait(Int32 iMilliseconds)
        {            
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                
                // Blocks for as long as the service waits; the pooled client is held for that
                // whole time and released only afterwards.
                ctx.m_Client.Wait(iMilliseconds);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
        #endregion

        /// <summary>
        /// Closes the SOAP connection for this CPhoneClientFacade instance.
        /// </summary>
        public void CloseConnection()
        {
            // Same CloseAConnection step as FreeForReuse, but without the trace line.
            this.CloseAConnection();
        }       
        
        #region Neue Funktionen für UnitPhone-Registration

        /// <summary>
        /// Register a unitphone on the server.
        /// Using default parameter.
        /// </summary>
        public void RegisterMobileDevice(String deviceName, String deviceSessionId, String ipAddress, string privateIPAddress, String version, String language, String os, String osVersion)
        {
            // Forwards 0 as userID with all device details unchanged.
            RegisterMobileDevice(0, deviceName, deviceSessionId, ipAddress, privateIPAddress, version, language, os, osVersion);
        }

        /// <summary>
        /// Register a unitphone on the server.
        /// </summary>
        /// <param name="userId">User's id.</param>
        /// <param name="deviceName">Name of the unitphone.</param>
        /// <param name="deviceSessionId">Id of the unitphone.</param>
        /// <param name="ipAddress">External IP address of the unitphone.</param>
        /// <param name="privateIPAddress">Interal IP address of the unitphone.</param>
        /// <param name="version">Version of the unitphone.</param>
        /// <param name="language">Language code of the unitphone.</param>
        /// <param name="os">Operation system of the unitphone.</param>
        /// <param name="osVersion">Operation system version of the unitphone.</param>
        public void RegisterMobileDevice(Int32 userID, String deviceName, String deviceSessionId, String ipAddress, string privateIPAddress, String version, String language, String os, String osVersion)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // Only user, device name and session ID are traced; the addresses and version details
            // go to the service but not to the log.
            ClassTrace.TraceInfo("RegisterMobileDevice", "userID: {0} / deviceName: {1} / deviceSessionId: {2}", userID, deviceName, deviceSessionId);

            try
            {
                ctx = GetCallContext(false);
                
                // All nine values are passed to the service in the order of this method's
                // parameters.
                ctx.m_Client.RegisterMobileDevice(userID, deviceName, deviceSessionId, 
                    ipAddress, privateIPAddress, version, 
                    language, os, osVersion);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Unregister an unitphone.
        /// Using default parameter.
        /// </summary>
        /// <param name="deviceSessionId">Id of the unitphone.</param>
        public void UnregisterMobileDevice(String deviceSessionId)
        {
            // Forwards 0 as userId.
            UnregisterMobileDevice(0, deviceSessionId);
        }

        /// <summary>
        /// Unregister an unitphone.
        /// </summary>
        /// <param name="userId">User's Id.</param>
        /// <param name="deviceSessionId">Id of the unitphone.</param>
        public void UnregisterMobileDevice(Int32 userId, String deviceSessionId)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            // The trace label is UnRegisterUserDevice, different from the method name.
            ClassTrace.TraceInfo("UnRegisterUserDevice", "UserID: {0} / DeviceSessionId: {1}", userId, deviceSessionId);

            try
            {
                ctx = GetCallContext(false);
                
                // Removes one device by its session ID on the server.
                ctx.m_Client.UnregisterMobileDevice(userId, deviceSessionId);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}


        /// <summary>
        /// Unregister all unitphones of an user.
        /// Using default parameter.
        /// </summary>
        public void UnregisterAllMobileDevices()
        {
            // Forwards 0 as userId.
            UnregisterAllMobileDevices(0);
        }

        /// <summary>
        /// Unregister all unitphones of an user.
        /// </summary>
        /// <param name="userId">User's Id.</param>
        public void UnregisterAllMobileDevices(Int32 userId)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("UnregisterAllMobileDevices", "UserID: {0}", userId);

            try
            {
                ctx = GetCallContext(false);
                
                // Removes all registrations of the user in a single service call.
                ctx.m_Client.UnregisterAllMobileDevices(userId);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        #region NameKey

        /// <summary>
        /// GenerateNameKeyList generiert eine NameKeyList basierend auf den privatenKontakten des Benutzers.
        /// und setzt dann den UserKey als letztes Element der Liste.
        /// Die Anzahl obliegt dem Webservice.
        /// 
        /// </summary>
        public SNameKeyList GetNameKeyList()
        {
            // Two round trips: the stored maximum is fetched first and used as the amount. A
            // stored maximum outside 0 to 250 makes the second step throw SArgumentException.
            Int32 amount = this.GetMaxNameKeyCount(0);
            return this.GetNameKeyList(0, amount);
        }

        /// <summary>
        /// GenerateNameKeyList generiert eine NameKeyList basierend auf den privatenKontakten des Benutzers.
        /// und setzt dann den UserKey als letztes Element der Liste.
        /// </summary>
        /// <param name="amount">Anzahl welche die Liste maximal haben soll.</param>
        public SNameKeyList GetNameKeyList(Int32 amount)
        {
            // Forwards 0 as userID with the caller's amount.
            return this.GetNameKeyList(0, amount);
        }

        /// <summary>
        /// GenerateNameKeyList generiert eine NameKeyList basierend auf den privatenKontakten des Benutzers.
        /// und setzt dann den UserKey als letztes Element der Liste.
        /// </summary>
        /// <param name="userID">UserID des Users für den die Liste angepasst werden soll. -> LowPriority, ersetzen durch eindeutige SessionBasierte Zuweisung.</param>
        /// <param name="amount">Anzahl welche die Liste maximal haben soll.</param>
        public SNameKeyList GetNameKeyList(Int32 userID, Int32 amount)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            ClassTrace.TraceInfo("GetNameKeyList");
            // The range check runs before the try, so its SArgumentException is not converted.
            // Examples: -1 or 251 throw, while 250 is kept as is.
            if (amount < 0 || amount > 250)
                throw new TorroTia.Exceptions.SArgumentException("Amount out of range (0-250)");
            
            // amount == 0 -> wir wollen den default Wert.
            if (amount == 0)
                amount = 60;

            // By this point an amount of 0 has become 60, so GetNameKeyList(0) asks for 60
            // entries.
            try
            {
                ctx = GetCallContext(false);

                // The raw NameKeyList from the service is handed to SNameKeyList together with
                // userID and amount. LoadNameKeyList returns the same service data without this
                // wrapping.
                SNameKeyList result = new SNameKeyList(userID, ctx.m_Client.GetNameKeyList(userID), amount);

                return result;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// Gibt die maximale Anzahl der Namekeys im Element MaxNameKeyCount
        /// zurück. Das Element befindet sich unter der RefereneID RI_MAX_NAMEKEY_COUNT
        /// als ValueInt. 
        /// Diese Zahl gibt an wieviele Namekeys maximal an das Display übertragen werden
        /// sollen.
        /// </summary>
        public Int32 GetMaxNameKeyCount()
        {
            // Forwards 0 as UserID.
            return this.GetMaxNameKeyCount(0);
        }

        /// <summary>
        /// Gibt die maximale Anzahl der Namekeys im Element MaxNameKeyCount
        /// zurück. Das Element befindet sich unter der RefereneID RI_MAX_NAMEKEY_COUNT
        /// als ValueInt. 
        /// Diese Zahl gibt an wieviele Namekeys maximal an das Display übertragen werden
        /// sollen.
        /// </summary>
        public Int32 GetMaxNameKeyCount(Int32 UserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            ClassTrace.TraceInfo("GetMaxNameKeyCount");

            try
            {
                ctx = GetCallContext(false);
                
                // Returned unchecked, even though GetNameKeyList later requires the value to lie
                // between 0 and 250.
                Int32 result = ctx.m_Client.GetMaxNameKeyCount(UserID);

                return result;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

		/// <summary>
		/// Setzt die MaxNameKeyCount und damit die NamekeyCount.
		/// </summary>
		/// <param name="MaxNameKeyCount">Anzahl.</param>
		/// <returns></returns>
        internal Boolean SetMaxNameKeyCount(Int32 MaxNameKeyCount)
        {
            // Chain: this form forwards user 0, the next forwards a null originating subscription,
            // and so all three reach the same service operation.
            return SetMaxNameKeyCount(0, MaxNameKeyCount);
        }

		/// <summary>
		/// Setzt die MaxNameKeyCount und damit die NamekeyCount.(Überlagerung die nur MaxNameKeyCount wertet.)
		/// </summary>
		/// <param name="UserID">ID des Benutzers.</param>
		/// <param name="MaxNameKeyCount">Anzahl.</param>
		/// <returns></returns>
        public Boolean SetMaxNameKeyCount(Int32 UserID, Int32 MaxNameKeyCount)
        {
            // Forwards a null originating subscription.
            return SetMaxNameKeyCount(UserID, null, MaxNameKeyCount);
        }

		/// <summary>
		/// Setzt die MaxNameKeyCount und damit die NamekeyCount.
		/// </summary>
		internal Boolean SetMaxNameKeyCount(Int32 UserID, Guid? originatingSubscription, Int32 MaxNameKeyCount)
		{
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            ClassTrace.TraceInfo("SetMaxNameKeyCount");

            try
            {
                ctx = GetCallContext(false);
                
                // originatingSubscription may be null and is sent as it is; the service returns
                // the bool result.
                return ctx.m_Client.SetMaxNameKeyCountWithOriginatingSubscription(UserID, originatingSubscription, MaxNameKeyCount);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        internal NameKeyList LoadNameKeyList(Int32 UserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            ClassTrace.TraceInfo("LoadNameKeyList");

            try
            {
                ctx = GetCallContext(false);
                
                // Returns the service's NameKeyList unwrapped, with no amount applied.
                NameKeyList result = ctx.m_Client.GetNameKeyList(UserID);

                return result;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}


        internal bool UpdateNameKeys(int UserID, List<NameKeyListEntry> nameKeys)
        {
            // Forwards a null originating subscription.
            return UpdateNameKeys(UserID, null, nameKeys);
        }

        /// <summary>
        /// Updatet die Namekeys im Client. Interessanterweise unter PhoneProfile/Calling
        /// auch unter dem Tag NameKeyList zu finden...
        /// </summary>
		/// <remarks>
		/// p_className wurde weggelassen, da es hier eigentlich nur um die PhoneProfiles geht.
		/// </remarks>
		internal bool UpdateNameKeys(int UserID, Guid? originatingSubscription, List<NameKeyListEntry> nameKeys)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            ClassTrace.TraceInfo("UpdateNameKey");

            try
            {
                ctx = GetCallContext(false);
                // nameKeys is copied to an array inside the try, so a null list fails here and is
                // converted.
                return ctx.m_Client.UpdateNameKeyListWithOriginatingSubscription(UserID, originatingSubscription, nameKeys.ToArray());
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
        #endregion
        #endregion
        #region NumberHistory
        /// <summary>
        /// New interface method for getting a list from server.
        /// <example>Example see Portal project.</example>
        /// </summary>
        public NumberHistory GetNumberHistory(String name)
        {
            // Forwards 0 as userID.
            return GetNumberHistory(0, name);
        }

        /// <summary>
        /// New interface method for getting a list from server.
        /// <example>Example see Portal project.</example>
        /// </summary>
        /// <param name="UserId">Id of the user that owns the list.</param>
        /// <param name="Name">Name of the list, @see TorveRia.WSPhoneClientFacade.NumberList for definitions.</param>
        /// <returns>Complex type to be used by callers.</returns>
        public NumberHistory GetNumberHistory(Int32 userID, String name)
        {
            ClassTrace.TraceInfo("GetNumberHistoryList");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);

                // The service may return no list; the next step handles that.
                NumberHistoryList result = ctx.m_Client.GetNumberHistoryList(userID, name);

                // A null answer becomes an empty NumberHistoryList, so callers always receive a
                // NumberHistory object.
                if (result == null)
                {
                    result = new NumberHistoryList();
                }
                
                // UserID and Name are stamped onto the list even when the service already set
                // them, so the returned history always carries the identifiers this call used.
                result.UserID = userID;
                result.Name = name;

                // The transport list is wrapped in the NumberHistory that UpdateNumberHistory
                // later reads through TransportList.
                NumberHistory res = new NumberHistory(result);

                return res;
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}

        /// <summary>
        /// New interface method for saving a list on the server.
        /// <example>Example see Portal project.</example>
        /// </summary>
        /// <param name="list">List to be saved. Must contain valid ids of user and list, etc.</param>
        public void UpdateNumberHistory(NumberHistory list)
        {
            ClassTrace.TraceInfo("UpdateNumberHistoryList");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                
                // Sends list.TransportList, the transport object inside the NumberHistory; user
                // and list ids come from that object, not from separate parameters.
                ctx.m_Client.UpdateNumberHistoryList(list.TransportList);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
        }
        #endregion

        #region CtiSettings

        /// <summary>
        /// Retrieves the CTI settings of the current User.
        /// </summary>
        /// <returns>TCtiSettings object</returns>
        public TCtiSettings GetCtiSettings(Int32 iUserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            ClassTrace.TraceInfo("GetCtiSettings", "iUserID: {0}", iUserID);

            try
            {
                ctx = GetCallContext(false);
                // Returns the service's TCtiSettings object as is.
                return ctx.m_Client.GetCtiSettings(iUserID);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}


        /// <summary>
        /// Retrieves the CTI settings of the current User.
        /// </summary>
        /// <returns>Boolean</returns>
        public TCtiSettings GetCtiSettings()
        {
            // Forwards 0 as iUserID.
            return this.GetCtiSettings(0);
        }

        /// <summary>
        /// Deletes the CtiSettings of the User.
        /// </summary>
        public bool DeleteCtiSettings(Int32 iUserID)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            ClassTrace.TraceInfo("DeleteCtiSettings", "iUserID: {0}", iUserID);

            try
            {
                ctx = GetCallContext(false);
                // The bool result comes straight from the service.
                return ctx.m_Client.DeleteCtiSettings(iUserID);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}


        /// <summary>
        /// Updates the CTI settings of the user.
        /// </summary>
        /// <param name="tCtiSettings"></param>
        /// <returns></returns>
        public bool UpdateCtiSettings(TCtiSettings tCtiSettings)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            // tCtiSettings.userID is read for the trace before the try, so a null settings object
            // throws there unconverted.
            ClassTrace.TraceInfo("UpdateCtiSettings", "iUserID: {0}", tCtiSettings.userID);

            try
            {
                ctx = GetCallContext(false);
                // The complete settings object is sent; the user is taken from inside it.
                return ctx.m_Client.UpdateCtiSettings(tCtiSettings);
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}


        /// <summary>
        /// Deletes the CtiSettings of the User.
        /// </summary>
        public bool DeleteCtiSettings()
        {
            // Forwards 0 as iUserID.
            return this.DeleteCtiSettings(0);
        }
        #endregion

        #region Prototype for new key/value pairs 

        public SStringList GetAllKeys(int userId)
        {
            ClassTrace.TraceInfo("GetAllKeys", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // Always uses the Main key/value list name, and wraps the keys in an SStringList.
                return new SStringList(ctx.m_Client.GetAllKeys(userId, UserProfileDataAdapterKeyValuePairListName.Main));
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public SProfileEntryList GetKeyValuePairs(int userId, SStringList keys)
        {
            ClassTrace.TraceInfo("GetKeyValuePairs", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);
                var result = new SProfileEntryList();

                // The keys are flattened to an array, and each returned entry is copied into a new
                // SProfileEntryList.
                foreach (var item in ctx.m_Client.GetKeyValuePairs(userId, UserProfileDataAdapterKeyValuePairListName.Main, keys.ToArray()))
                {
                    result.Add(item);
                }

                // The dump is written only when the switch level is exactly Verbose. Each line
                // shows ValueInt if present, else ValueString; an entry with key Volume and
                // ValueInt 5 logs "Key: Volume, Value='5'".
                if (ClassTrace.TraceSwitch.Level == TraceLevel.Verbose)
                {
                    var sb = new System.Text.StringBuilder();
                    result.ForEach(x => sb.AppendLine(string.Format("Key: {0}, Value='{1}'", x.Key, x.ValueInt != null ? x.ValueInt.Value.ToString() : x.ValueString)));
                    STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, sb.ToString());
                }

                return result;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public void PutKeyValuePairs(int userId, SProfileEntryList clientUserData)
        {
            ClassTrace.TraceInfo("PutKeyValuePairs", "(userId: {0})", userId);
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

			try
            {
                // The same dump format is applied to the outgoing data before any client is
                // borrowed.
                if (ClassTrace.TraceSwitch.Level == TraceLevel.Verbose)
                {
                    var sb = new System.Text.StringBuilder();
                    clientUserData.ForEach(x => sb.AppendLine(string.Format("Key: {0}, Value='{1}'", x.Key, x.ValueInt != null ? x.ValueInt.Value.ToString() : x.ValueString)));
                    STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, sb.ToString());
                }

                ctx = GetCallContext(false);
				// The entries are flattened to an array and stored under the Main list name.
				ctx.m_Client.PutKeyValuePairs(userId, UserProfileDataAdapterKeyValuePairListName.Main, clientUserData.ToArray());
            }
            catch (Exception e)
            {
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
			finally
			{
				// wichtig: die Verbindung muss wieder freigegeben werden.
				ctx?.Release();
			}
		}
        #endregion


        #region Clientdata for portal

        public ICollection<KeyValuePairInfo> GetClientKeyValuePairs(int userId, UserProfileDataAdapterKeyValuePairListName name)
        {
            ClassTrace.TraceInfo("GetClientKeyValuePairs", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                // Returns the service's collection as is.
                return ctx.m_Client.GetClientKeyValuePairs(userId, UserProfileDataAdapterKeyValuePairListName.Main);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public bool PutClientKeyValuePairs(int userId, Guid? originatingSubscription, UserProfileDataAdapterKeyValuePairListName name, ICollection<KeyValuePairInfo> keyValuePairs)
        {
            ClassTrace.TraceInfo("GetClientKeyValuePairs", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                // keyValuePairs is copied to an array; the originating subscription is passed
                // through, possibly null.
                return ctx.m_Client.PutClientKeyValuePairs(userId, originatingSubscription, UserProfileDataAdapterKeyValuePairListName.Main, keyValuePairs.ToArray());
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public KeyValuePairInfo AdminGetKeyValuePairInfo(int userId, KeyValuePairInfo.PredefinedClientDataKey key)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                // Reads a single predefined key for the given user through the admin operation.
                return ctx.m_Client.AdminGetKeyValuePairInfo(userId, key);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public bool AdminPutKeyValuePairInfo(int userId, KeyValuePairInfo value)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                // Writes one KeyValuePairInfo through the admin operation and returns the
                // service's bool.
                return ctx.m_Client.AdminPutKeyValuePairInfo(userId, value);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }
        #endregion

        #region Prototype for Groups

        /// <summary>
        /// Gets user's groups. (Implementation is limited to get user's data.)
        /// </summary>
        /// <param name="UserId">Id of user to get groups for.</param>
        /// <returns>Complex type to be used by callers.</returns>
        public ICollection<Group> GetGroups(int userId)
        {
            ClassTrace.TraceInfo("GetGroups");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);
            
                // The service's collection is returned unchanged.
                var result = ctx.m_Client.GetGroups(userId);

                return result;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Gets informations about a group.
        /// </summary>
        /// <param name="groupId">Id of group for that informations should be retrieved.</param>
        /// <returns>Complex type to be used by callers.</returns>
        public GroupEntry GetGroup(int groupId)
        {
            ClassTrace.TraceInfo("GetGroup", $"({groupId})");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                // The server's group model is converted to the client GroupEntry by ToClientModel.
                return ctx.m_Client.GetGroup(groupId).ToClientModel();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Sets group's voice mail configuration to server.
        /// </summary>
        /// <param name="groupEntry">Entry containing changed configuration information.</param>
        /// <returns>Responded group entry object.</returns>
        public GroupEntry PutGroupVoiceMailConfiguration(GroupEntry groupEntry)
        {
            // groupEntry.GroupId is read for the trace before the try, so a null entry fails
            // unconverted.
            ClassTrace.TraceInfo("PutGroupVoiceMailConfiguration", $"({groupEntry.GroupId})");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // Round trip with model conversion both ways: the client entry becomes the server
                // model for sending, and the response becomes a new client GroupEntry, so the
                // caller receives the server's version, not its own instance.
                return ctx.m_Client.PutGroupVoiceMailConfiguration(groupEntry.ToServerModel()).ToClientModel();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }
        #endregion

        #region Tenant Info

        /// <summary>
        /// Gets tenant informations.
        /// </summary>
        /// <returns>Complex type to be used by callers.</returns>
        public Tenant GetTenantInfo(int userId)
        {
            ClassTrace.TraceInfo("GetTenantInfo");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);
            
                // Returns the Tenant object from the service for the given user.
                return ctx.m_Client.GetTenantInfo(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }
        #endregion

        #region RemoteInquiryConfiguration

        /// <summary>
        /// Sets the remote inquiry setting for the given user with given PIN.
        /// </summary>
        /// <param name="userId">Id of the user.</param>
        /// <param name="enabled">Remote inquiry is enabled, so the user can be reached.</param>
        /// <param name="usePin">Whether a pin is needed to change configuration data or not.</param>
        public void SetRemoteInquiryConfiguration(int userId, bool enabled, bool usePin)
        {
            // Forwards a null pin; the cast only fixes the argument's type.
            SetRemoteInquiryConfiguration(userId, enabled, usePin, (string)null);
        }
        /// <summary>
        /// Sets the remote inquiry setting for the given user with given PIN.
        /// </summary>
        /// <param name="userId">Id of the user.</param>
        /// <param name="enabled">Remote inquiry is enabled, so the user can be reached.</param>
        /// <param name="usePin">Whether a pin is needed to change configuration data or not.</param>
        /// <param name="pin">Pin string. To be automatically generated it should be null.</param>
        public void SetRemoteInquiryConfiguration(int userId, bool enabled, bool usePin, string pin)
        {
            // Only the flags are traced, never the pin.
            ClassTrace.TraceInfo("SetRemoteInquiryConfiguration", "(userId: {0}, enabled: {1}, userPin: {2})", userId, enabled, usePin);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);
                // The pin is forwarded unchanged, possibly null.
                ctx.m_Client.SetRemoteInquiryConfiguration(userId, enabled, usePin, pin);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Retrieves remote inquiry configuration from server.
        /// </summary>
        /// <param name="userId">Id of the user.</param>
        /// <returns>Remote inquiry configuration.</returns>
        public RemoteInquiryConfiguration GetRemoteInquiryConfiguration(int userId)
        {
            ClassTrace.TraceInfo("GetRemoteInquiryConfiguration", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);

                // Returns the service's configuration object unchanged.
                return ctx.m_Client.GetRemoteInquiryConfiguration(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }
        #endregion

	    #region Static functions

        internal List<UserPinAuthEntry> GetAllUserPinAuthEntries()
        {
            ClassTrace.TraceInfo("GetAllUserPinAuthEntries");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // The returned array is copied into a new List, so callers own their collection.
                var userPins = new List<UserPinAuthEntry>(ctx.m_Client.GetAllUserPinAuthEntries());

                return userPins;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }
        #endregion

        #region Multi User Client Data Client Cache

        /// <summary>
        /// Retrieve the already registered DataCacheUserClientData.
        /// </summary>
        public DataCacheUserClientData GetMultiUserClientDataCache(LibManager libManager, TorveRia.Proxies.ChangeManagement.Subscriptions.DataCacheSubscription subscription)
        {
	        // Uses the libManager argument, not this facade's m_LibManager, both for the lookup
	        // and for the new cache.
	        var existingCache = libManager.GetRegisteredUserDataClientCache();
	        if (existingCache != null)
		        return existingCache;

	        // Only when no cache is registered is a new DataCacheUserClientData created and
	        // connected with the given subscription and the flags true and false.
	        existingCache = new DataCacheUserClientData();
	        existingCache.OnConnect(libManager, subscription, true, false);

	        return existingCache;
        }

        /// <summary>
        /// Retrieve the already registered DataCacheUserClientData.
        /// </summary>
        public DataCacheUserClientData GetUserClientDataCache()
        {
				// Unlike GetMultiUserClientDataCache, this method never creates a cache.
				var dataCache = m_LibManager.GetRegisteredUserDataClientCache();
				if (dataCache != null)
					return dataCache;

				// With none registered it throws SSystemCodeException; no service call is
				// involved.
				throw new SSystemCodeException("No registered user data client cache found.");
        }
        #endregion

        #region Line/Tab/Url key configuration


        public SLineKeyList GetLineKeyConfiguration(int userId)
        {
            ClassTrace.TraceInfo("GetLineKeyConfiguration");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                
                var result = new SLineKeyList();

                // Reads the default line key list and copies each entry into a new SLineKeyList.
                foreach (var item in ctx.m_Client.GetLineKeyConfiguration(userId, UserProfileDataAdapterLineKeyListName.@default))
                {
                    result.Add(item);
                }

                return result;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public SLineKeyList PutLineKeyConfiguration(int userId, Guid? originatingSubscriptionId, SLineKeyList lineKeys, out bool changed)
        {
            ClassTrace.TraceInfo("PutLineKeyConfiguration");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // changed is set by the service in the same call that returns the stored list; the
                // trace below fires only when it is true.
                var result = ctx.m_Client.PutLineKeyConfiguration(out changed, userId, originatingSubscriptionId, UserProfileDataAdapterLineKeyListName.@default, lineKeys.ToArray());
                var lineKeyList = new SLineKeyList();

                // The service's reply, not the caller's lineKeys, is copied into the returned
                // list.
                foreach (var item in result)
                {
                    lineKeyList.Add(item);
                }

                if (changed)
                {
                    ClassTrace.TraceInfo("PutLineKeyConfiguration", "Line key configuration changed for user {0}", userId);
                }

                return lineKeyList;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public int GetMaxLineKeyCount(int userId)
        {
            ClassTrace.TraceInfo("GetMaxLineKeyCount", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // Reads the maximum for the default line key list.
                return ctx.m_Client.GetMaxLineKeyCount(userId, UserProfileDataAdapterLineKeyListName.@default);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public ICollection<LineKey> SetMaxLineKeyCount(int userId, Guid? originatingSubscriptionId, int? maxLineKeyCount, out bool changed)
        {
            ClassTrace.TraceInfo("SetMaxLineKeyCount", "(userId: {0}, maxLineKeyCount: {1})", userId, maxLineKeyCount);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // maxLineKeyCount may be null and is sent as such; changed and the resulting keys
                // come back from the same call.
                return ctx.m_Client.SetMaxLineKeyCount(out changed, userId, originatingSubscriptionId, UserProfileDataAdapterLineKeyListName.@default, maxLineKeyCount);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        internal ICollection<TabInfo> GetTabConfiguration(int userId)
        {
            ClassTrace.TraceInfo("GetTabConfiguration");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // Reads the default tab list from the service.
                return ctx.m_Client.GetTabConfiguration(userId, UserProfileDataAdapterTabListName.@default);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        internal ICollection<TabInfo> PutTabConfiguration(int userId, Guid? originatingSubscription, ICollection<TabInfo> list)
        {
            ClassTrace.TraceInfo("PutTabConfiguration", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // The tabs are sent as an array with the default list name, and the service's
                // reply is returned.
                return ctx.m_Client.PutTabConfiguration(userId, originatingSubscription, list.ToArray(), UserProfileDataAdapterTabListName.@default);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        internal ICollection<UrlKeyInfo> GetUrlKeys(int userId, out int iLength)
        {
            ClassTrace.TraceInfo("GetTabConfiguration");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // iLength is delivered by the service alongside the keys for the default URL key
                // list.
                return ctx.m_Client.GetUrlKeys(out iLength, userId, UserProfileDataAdapterUrlKeyListName.@default);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        internal ICollection<UrlKeyInfo> PutUrlKeys(int userId, int listLength, Guid? originatingSubscription, ICollection<UrlKeyInfo> list)
        {
            ClassTrace.TraceInfo("PutUrlKeys", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // listLength travels to the service together with the keys and the subscription.
                return ctx.m_Client.PutUrlKeys(userId, listLength, originatingSubscription, list.ToArray(), UserProfileDataAdapterUrlKeyListName.@default);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        #endregion

        #region Ringing Sound
        internal ICollection<HotKeyInfo> GetHotKeys(int userId, UserProfileDataAdapterHotKeyListName name, out int numberOfHotKeys)
        {
            ClassTrace.TraceInfo("GetHotKeys");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // numberOfHotKeys comes from the service together with the list selected by name.
                return ctx.m_Client.GetHotKeys(out numberOfHotKeys, userId, name);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        [OperationContract]
        [FaultContract(typeof(TException))]
        internal ICollection<HotKeyInfo> PutHotKeys(int userId, Guid? originatingSubscription, ICollection<HotKeyInfo> list, UserProfileDataAdapterHotKeyListName name, int maxCount)
        {
            ClassTrace.TraceInfo("PutHotKeys", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // The caller's list is sent as an array with maxCount, and the service's reply is
                // returned.
                return ctx.m_Client.PutHotKeys(userId, originatingSubscription, list.ToArray(), name, maxCount);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }
        #endregion

        #region Ringind Sound Config
        internal List<RingingSoundInfo> GetRingingSounds(int userId)
        {
            ClassTrace.TraceInfo("getRingingSounds", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // Copies the service result into a new List.
                return ctx.m_Client.GetRingingSounds(userId).ToList();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        internal List<RingingSoundInfo> PutRingingSounds(int userId, Guid? originatingSubscription, List<RingingSoundInfo> ringingSoundInfos, int totalNumber)
        {
            ClassTrace.TraceInfo("PutRingingSounds", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // Array in, List out: the service's reply is copied into a new List.
                return ctx.m_Client.PutRingingSounds(userId, originatingSubscription, ringingSoundInfos.ToArray(), totalNumber).ToList();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }
        #endregion

        #region Phone settings
        public ICollection<PhoneSettingDto> GetPhoneSettings(int userId)
        {
	        PhoneClientFacade.ClassTrace.TraceInfo("GetPhoneSettings", "(userId: {0})", userId);
	        SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

	        try
	        {
		        ctx = GetCallContext(false);

		        // Copies the service's settings into a new List, typed as ICollection.
		        return ctx.m_Client.GetPhoneSettings(userId).ToList();
	        }
	        catch (Exception e)
	        {
		        throw SSoapException.getException(e, ClassTrace, m_LibManager);
	        }
	        finally
	        {
		        ctx?.Release();
	        }
        }

        public string GetPhoneSettingsJson(int userId)
        {
            // Serialises the collection GetPhoneSettings returns, using Newtonsoft.Json default
            // settings, so a service failure surfaces as the converted exception before any JSON
            // is produced.
            return Newtonsoft.Json.JsonConvert.SerializeObject(GetPhoneSettings(userId));
        }

        internal PhoneSettingDto PutPhoneSetting(int userId, PhoneSettingDto phoneSetting)
        {
	        // Forwards a null originating subscription.
	        return PutPhoneSetting(userId, null, phoneSetting);
        }

        public static string GetPhoneSettingDefaultJson(string phoneType)
        {
	        // Static and server-free: a new PhoneSettingDto is filled with defaults for phoneType
	        // by DataCacheUserClientData, then serialised.
	        var settings = new PhoneSettingDto();
            DataCacheUserClientData.SetPhoneSettingToDefault(settings, phoneType);
	        var result = Newtonsoft.Json.JsonConvert.SerializeObject(settings);

	        // TraceLevel runs Off < Error < Warning < Info < Verbose, so any level but Verbose
	        // returns early; for example Info (3) is below Verbose (4).
	        if (PhoneClientFacade.ClassTrace.TraceSwitch.Level < TraceLevel.Verbose)
		        return result;

			PhoneClientFacade.ClassTrace.TraceVerbose("GetPhoneSettingDefaultJson", "(phoneType: {0})", phoneType);

			// The verbose dump serialises a second, indented copy; the returned string stays the
			// compact one.
			STrace.WriteBlock(PhoneClientFacade.ClassTrace, TraceLevel.Verbose, Newtonsoft.Json.JsonConvert.SerializeObject(settings, Newtonsoft.Json.Formatting.Indented));

			return result;
        }

        internal PhoneSettingDto PutPhoneSetting(int userId, Guid? originatingSubscription, PhoneSettingDto phoneSetting)
        {
            ClassTrace.TraceInfo("PutPhoneSetting", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // Sends the DTO with the subscription, possibly null, and returns the service's
                // reply.
                return ctx.m_Client.PutPhoneSetting(userId, originatingSubscription, phoneSetting);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public string PutPhoneSettingJson(int userId, string phoneSettingJson)
        {
            try
            {
                // Deserialisation, the verbose dump, the service call and the serialisation of its
                // reply all share one try, so a failure in any of them ends in the catch below.
                var phoneSetting = Newtonsoft.Json.JsonConvert.DeserializeObject<PhoneSettingDto>(phoneSettingJson);

                if (ClassTrace.TraceSwitch.Level == TraceLevel.Verbose)
                {
                    ClassTrace.TraceVerbose("PutPhoneSettingJson", "(phoneType: {0})", phoneSetting.PhoneType);

                    // Parses the raw JSON again only to pretty-print it, so the log shows the
                    // input as it was sent rather than as PhoneSettingDto reads it.
                    STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, Newtonsoft.Json.JsonConvert.SerializeObject(Newtonsoft.Json.JsonConvert.DeserializeObject(phoneSettingJson), Newtonsoft.Json.Formatting.Indented));
                }

                // Goes through the two-argument PutPhoneSetting, which sends a null originating
                // subscription, and serialises the service's reply.
                return Newtonsoft.Json.JsonConvert.SerializeObject(PutPhoneSetting(userId, phoneSetting));
            }
            catch (Exception e)
            {
                // Logs the raw input at Error level before converting the exception, whichever
                // step failed.
                ClassTrace.TraceError("PutPhoneSettingJson", "Deserialization failed: {0}", e.Message);
                STrace.WriteBlock(ClassTrace, TraceLevel.Error, phoneSettingJson);

                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
        }
        #endregion

        #region Callback on busy
        internal SCallbackOnBusyRequestList GetCallbackOnBusyRequests(int userId)
        {
	        PhoneClientFacade.ClassTrace.TraceInfo("GetCallbackOnBusyRequests", "(userId: {0})", userId);
	        SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

	        try
	        {
		        ctx = GetCallContext(false);

		        // Wraps the service's requests in an SCallbackOnBusyRequestList.
		        return new SCallbackOnBusyRequestList(ctx.m_Client.GetCallbackOnBusyRequests(userId));
	        }
	        catch (Exception e)
	        {
		        throw SSoapException.getException(e, ClassTrace, m_LibManager);
	        }
	        finally
	        {
		        ctx?.Release();
	        }
        }

        internal SCallbackOnBusyRequestList PutCallbackOnBusyRequests(int userId, Guid? originatingSubscriptionId, SCallbackOnBusyRequestList list)
        {
            ClassTrace.TraceInfo("PutCallbackOnBusyRequests", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // The list is sent as an array, and the service's reply is wrapped in a new
                // SCallbackOnBusyRequestList.
                return new SCallbackOnBusyRequestList(ctx.m_Client.PutCallbackOnBusyRequests(userId, originatingSubscriptionId, list.ToArray()));
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }
        #endregion

        /// <summary>
        /// Retrives the digital certificate of the client.
        /// </summary>
        ///<param name="Certificate">Base64 encoded client certificate.</param>
        /// <returns>True if certificate was found for this client. Otherwise false.</returns>
        public bool GetClientCertificate(out string Certificate)
        {
            ClassTrace.TraceInfo("GetClientCertificate", "()");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
            
                // The certificate text arrives through the out argument together with the found
                // flag.
                var result = ctx.m_Client.GetClientCertificate(out Certificate);

                return result;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Retrives the SIP credentials of the given user.
        /// </summary>
        /// <param name="userId">Id of the user to retrieve data for.</param>
        /// <returns>SIP credentials of the user.</returns>
        public UserSipCredentials GetSipCredentials(int userId)
        {
            ClassTrace.TraceInfo("GetSipCredentials", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // The service's credentials are wrapped in a UserSipCredentials.
                return new UserSipCredentials(ctx.m_Client.GetSipCredentials(userId));
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Returns forwarding configuration information.
        /// </summary>
        /// <param name="userId">Id of the user to retrieve data for.</param>
        /// <returns>Object containing forwarding configuration data for requested user.</returns>
        public ForwardingConfiguration GetForwardingConfiguration(int userId)
        {
            ClassTrace.TraceInfo("GetForwardingConfiguration", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // Returns the service's configuration for userId unchanged.
                return ctx.m_Client.GetForwardingConfiguration(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Saves forwarding configuration information.
        /// </summary>
        /// <param name="userId">Id of the user to retrieve data for.</param>
        /// <param name="forwardingconfiguration">Forwarding configuration to be saved.</param>
        /// <returns>Whether PUT operation was successful or not.</returns>
        public bool PutForwardingConfiguration(int userId, ForwardingConfiguration forwardingconfiguration)
        {
            ClassTrace.TraceInfo("PutForwardingConfiguration", "(userId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            
            try
            {
                ctx = GetCallContext(false);

                // The bool result comes straight from the service.
                return ctx.m_Client.PutForwardingConfiguration(userId, forwardingconfiguration);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

	    public int GetDefaultMediaEncryptionType(int userId)
	    {
			ClassTrace.TraceInfo("GetDefaultMediaEncryptionType", "(userId: {0})", userId);
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

			try
			{
				ctx = GetCallContext(false);

				// Returns the service's int without mapping it to any enum.
				return ctx.m_Client.GetDefaultMediaEncryptionType(userId);
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				ctx?.Release();
			}
	    }

	    public void SetDefaultMediaEncryptionType(int userId, int defaultMediaEncryptionType)
	    {
			ClassTrace.TraceInfo("SetDefaultMediaEncryptionType", "(userId: {0}, defaultMediaEncryptionType: {1})", userId, defaultMediaEncryptionType);
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

			try
			{
				ctx = GetCallContext(false);

				// The int is sent as is; no range check happens here.
				ctx.m_Client.SetDefaultMediaEncryptionType(userId, defaultMediaEncryptionType);
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				ctx?.Release();
			}
	    }

		/// <summary>
		/// Returns federated endpoint 
		/// </summary>
		/// <returns>Object containing federation endpoint url from the server.</returns>
		public FederationConfigInfo GetFederationConfig()
		{
			ClassTrace.TraceInfo("GetFederationConfig", "()");
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

			try
			{
				ctx = GetCallContext(false);

				// Takes no arguments and returns the service's object unchanged.
				return ctx.m_Client.GetFederationConfig();
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				ctx?.Release();
			}
		}

		internal bool PutChatConfiguration(int userId, ChatConfiguration chatConfiguration)
		{
			ClassTrace.TraceInfo("PutChatConfiguration", "()");
			SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

			try
			{
				ctx = GetCallContext(false);

				// Sends the configuration for userId and returns the service's bool.
				return ctx.m_Client.PutChatConfiguration(userId, chatConfiguration);
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				ctx?.Release();
			}
		}

        /// <summary>
        /// Returns server information.
        /// </summary>
        /// <returns>Object containing server information from the server.</returns>
        public ServerInfo GetServerInfo()
        {
            ClassTrace.TraceInfo("GetServerInfo", "()");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // Returns the service's ServerInfo unchanged.
                return ctx.m_Client.GetServerInfo();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>
        /// Get users file quota configuration.
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public UserFileQuotaInfo GetUserFileQuotas(int userId)
        {
            // Read from the LibManager's call journal client, while GetUserFileQuotasForPortal
            // asks the service through GetUserFileQuotasInternal.
            return m_LibManager.GetCallJournalClient(userId).GetUserFileQuotaInfo(userId);
        }

        public UserFileQuotaInfo GetUserFileQuotasForPortal(int userId)
        {
            // Delegates to the service-backed internal method.
            return GetUserFileQuotasInternal(userId);
        }

	    internal UserFileQuotaInfo GetUserFileQuotasInternal(int userId)
	    {
            ClassTrace.TraceInfo("GetUserFileQuotas", "()");
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
				// The quota info comes straight from the service.
				var result = ctx.m_Client.GetUserFileQuotas(userId);
                return result;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

		#region updated voicemail API
        public VoiceMessageList GetVoiceMessages(int userId)
        {
            ClassTrace.TraceInfo("GetVoiceMessages", @"(UserId: {0}", userId);

            // Served by the LibManager's call journal client for the user; no pooled client is
            // borrowed.
            return m_LibManager.GetCallJournalClient(userId).GetVoiceMessageList(userId);
        }


        public void DeleteVoiceMessage(int callId)
	    {
		    // Wraps the single ID in a one-element SIntList for the bulk operation.
		    DeleteVoiceMessages(new SIntList(new []{callId}));
	    }

		public void DeleteVoiceMessages(SIntList callIds)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // The IDs are flattened to an array; no user ID is sent with them.
                ctx.m_Client.DeleteVoiceMessages(callIds.ToArray());
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public void DeleteUserVoiceMessages(int userId)
        {
            ClassTrace.TraceInfo("DeleteUserVoiceMessages", @"(UserId: {0}", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // Deletes all voice messages of the user in one service call.
                ctx.m_Client.DeleteUserVoiceMessages(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public void DeleteGroupVoiceMessages(int groupId)
        {
            ClassTrace.TraceInfo("DeleteGroupVoiceMessages", @"(GroupId: {0}", groupId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // Deletes all voice messages of the group in one service call.
                ctx.m_Client.DeleteGroupVoiceMessages(groupId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public bool SetUserVoiceMessageViewedAt(int callId, bool viewed)
        {
            ClassTrace.TraceInfo("SetUserVoiceMessageViewedAt", @"(CallId: {0}, Viewed: {1}", callId, viewed);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // Returns the service's bool for one message.
                return ctx.m_Client.SetVoiceMessageViewedAt(callId, viewed);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public bool SetAllUserVoiceMessageViewedAt(int userId, bool viewed)
        {
            ClassTrace.TraceInfo("SetAllUserVoiceMessageViewedAt", @"(UserId: {0}, Viewed: {1}", userId, viewed);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
				// The user form passes userId with a null group; the group form below passes a
				// null user with the groupId, both to SetVoiceMessageAllViewedAt.
				return ctx.m_Client.SetVoiceMessageAllViewedAt(userId, null, viewed);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public bool SetAllGroupVoiceMessageViewedAt(int groupId, bool viewed)
        {
            ClassTrace.TraceInfo("SetAllUserVoiceMessageViewedAt", @"(groupId: {0}, Viewed: {1}", groupId, viewed);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
				// Null user, given groupId.
				return ctx.m_Client.SetVoiceMessageAllViewedAt(null, groupId, viewed);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

		#endregion

        #region update call journal api

        /// <summary>
        /// The calls, faxes and voice messages of the user changed since lastModified (all of them
        /// for DateTime.MinValue), as the local call journal merges them.
        /// </summary>
        internal TCallJournalData GetCallJournalInternal(int userId, bool onlyNew, DateTime lastModified)
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                // lastModified is passed unchanged; this internal method writes no trace.
                return ctx.m_Client.GetCallJournalInternal(userId, onlyNew, lastModified);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        internal IpPbx.Configuration.Model.Info.CallJournal GetCallJournal(int userId)
        {
            ClassTrace.TraceInfo("SetUserVoiceMessageViewedAt", @"(UserId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
				// Returns the service's CallJournal object unchanged.
				return ctx.m_Client.GetCallJournal(userId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public void SubscribeForCallJournalContentChanges(CallJournalClientSubscription subscription)
        {
            // Delegated to the LibManager; the facade keeps no subscription state of its own.
            m_LibManager.SubscribeForCallJournalContentChanges(subscription);
        }

        public void UnSubscribeForCallJournalContentChanges()
        {
            // Delegated to the LibManager, like the subscribe call.
            m_LibManager.UnSubscribeForCallJournalContentChanges();
        }

        #endregion

        #region NetPromoterScore

        public NetPromoterScoreAllowed GetNetPromoterScoreAllowed()
        {
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                // Returns the service's answer unchanged.
                return ctx.m_Client.GetNetPromoterScoreAllowed();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        #endregion

        #region Web extension

        public SWebExtensionList GetWebExtensionUserAssignments(int userId)
        {
            ClassTrace.TraceInfo("GetWebExtensionUserAssignments", @"(UserId: {0})", userId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // The service's assignments are wrapped in an SWebExtensionList.
                return new SWebExtensionList(ctx.m_Client.GetWebExtensionUserAssignments(userId));
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        public string GetWebExtensionContent(int userId, int webExtensionId)
        {
            ClassTrace.TraceInfo("GetWebExtensionContent", @"(UserId: {0}, WebExtensionId: {1})", userId, webExtensionId);
            SWCFProxy<PhoneClientFacadeClient, IPhoneClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                // Returns the content string exactly as the service delivered it.
                return ctx.m_Client.GetWebExtensionContent(userId, webExtensionId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }
        #endregion

        #endregion
    }
}
