/*
 * Fetches a user's key from a web service client and keeps each call on that client one at a time.
 * setUrl builds the client's address from OriginalUrl, host, port, protocol and authentication
 * mode, and initSecurity then sets up security for that mode. Each guarded call runs MonitorEnter,
 * then the remote call, then MonitorExit. The remote call runs either directly or through a work
 * item that is enqueued and awaited, chosen by UseAdditionalTimeoutMechanism. Any failure is
 * rethrown through SSoapException.getException, and the pair of monitor methods also runs the SCT
 * manager steps once NextSCTRenewal has passed.
 */
using System;
using System.Threading;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorveRia.Proxies.PSK.WorkItems;

namespace TorveRia.Proxies.PSK
{
	internal class PSKFacade : PSKFacadeBase
	{
        /// <summary>
        /// These limits are static, so every instance shares them through PoolMaxSize and
        /// PoolMinSize.
        /// </summary>
        private static int m_PoolMaxSize = 10;
        private static int m_PoolMinSize = 0;

        /// <summary>
        /// The protocol defaults to HTTP when none is given.
        /// </summary>
        internal PSKFacade()
            :
            base(BaseProtocol.HTTP)
        {
        }

        internal PSKFacade(BaseProtocol baseProtocol)
            :
            base(baseProtocol)
        {
        }

        internal PSKFacade(string host, int port, BaseProtocol baseProtocol)
            :
            base(host, port, baseProtocol)
        {
        }

        internal override void initSecurity(AuthenticationMode mode, bool check)
        {
            // The mode is stored before setUrl runs because setUrl picks the address suffix from
            // it.
            this.authenticationMode = mode;
            setUrl();

            switch (authenticationMode)
            {
                // Kerberos, UsernamePassword and Plain take the username/password path, and the
                // three trusted modes take the trusted path, all with the same policy name;
                // NoAuthentification and unknown modes set up no security.
                case AuthenticationMode.Kerberos:
                case AuthenticationMode.UsernamePassword:
                case AuthenticationMode.Plain:
                    initUsernamePasswordSecurity(check, "ClientUsernamePolicySec");
                    break;
                case AuthenticationMode.Trusted:
                case AuthenticationMode.TrustedLocal:
                case AuthenticationMode.TrustedPlain:
                    initTrustedSecurity(check, "ClientUsernamePolicySec");
                    break;
                case AuthenticationMode.NoAuthentification:
                    break;
                default:
                    break;
            }
        }

        protected override void setUrl()
        {
            ProxyClassTrace.TraceInfo("SetUrl", "..-");

            /// Construct system part of link.
            System.UriBuilder b_system = new System.UriBuilder(this.OriginalUrl);
            b_system.Host = host;
            b_system.Port = port;

            /// Construct HTTP part of link.
            System.UriBuilder b_http = new System.UriBuilder("http://" +
                b_system.Host +
                ":" +
                this.port+
                b_system.Path);

            /// Construct Wse part of link.
            string str_wse = "soap:/" + b_system.Path;

            /// Construct TCP part of link.
            System.UriBuilder b_tcp;
            // TCP uses the soap.tcp scheme without a trailing slash, and any other protocol uses
            // http with a trailing slash; this address becomes the transport (Via) address of
            // Destination.
            if (this.protocol == BaseProtocol.TCP)
            {
                b_tcp = new System.UriBuilder("soap.tcp://" +
                    b_system.Host +
                    ":" +
                    port +
                    "/ConfigDataStore");
            }
            else
            {
                b_tcp = new System.UriBuilder("http://" +
                    b_system.Host +
                    ":" +
                    port +
                    "/ConfigDataStore/");
            }

            /// Complete individual parts
            switch (this.authenticationMode)
            {
                case AuthenticationMode.Kerberos:
                case AuthenticationMode.UsernamePassword:
                case AuthenticationMode.Trusted:
                case AuthenticationMode.TrustedLocal:
                case AuthenticationMode.Plain:
                case AuthenticationMode.TrustedPlain:
                    str_wse += ".UserPwdSec";
                    b_http = new System.UriBuilder(b_http.ToString() + ".UserPwdSec/");
                    break;

                case AuthenticationMode.NoAuthentification:
                default:
                    // Only without authentication is the proxy's Url set directly, to the same
                    // transport address.
                    _proxy.Url = b_tcp.ToString();
                    b_http = new UriBuilder(b_http.ToString() + "/");
                    break;
            }

            if (this.protocol == BaseProtocol.HTTP)
            {
                // MTOM is turned off only for HTTP; for other protocols the proxy's existing
                // setting is kept.
                _proxy.RequireMtom = false;
            }

            // The logical WSE address is the To value and b_tcp is the Via value, both traced
            // below.
            _proxy.Destination = new Microsoft.Web.Services3.Addressing.EndpointReference(new System.Uri(str_wse), b_tcp.Uri);
            
            ProxyClassTrace.TraceVerbose("SetUrl", "To: {0}", ((Microsoft.Web.Services3.Xml.OpenAttributeUriElement)_proxy.Destination.Address).Value);
            ProxyClassTrace.TraceVerbose("SetUrl", "Via: {0}", _proxy.Destination.TransportAddress);
        }

        internal override void checkSecurity()
        {
            try
            {
                if (this.UseAdditionalTimeoutMechanism == false)
                    this.wsPSKEnum.checkSecurity();
                else
                {
                    CheckSecurityWorkItem wItem = new CheckSecurityWorkItem(this.wsPSKEnum);
                    // EnqueueAndWait(true) blocks until the work item has run the same
                    // checkSecurity call.
                    wItem.EnqueueAndWait(true);
                }
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, PSKFacadeBase.ClassTrace);
            }
        }
        #region Pool Size Settings
        /// <summary>
        /// Max. number of web service proxies. Default is 10.
        /// </summary>
        public static int PoolMaxSize
        {
            get
            {
                return m_PoolMaxSize;
            }
            set
            {
                m_PoolMaxSize = value;
            }
        }

        /// <summary>
        /// Min. number of web service proxies. Default is 0.
        /// </summary>
        public static int PoolMinSize
        {
            get
            {
                return m_PoolMinSize;
            }
            set
            {
                m_PoolMinSize = value;
            }
        }
        #endregion

        #region Public Members
        public override void Dispose()
        {
            base.Dispose();
            // The proxy reference is cleared only after the base class has disposed.
            this._proxy = null;
        }
        #endregion

        #region Thread Safe
		#region Thread Safe methods, return simple types with string and int params
		/// <summary>
		/// Returns this as a token that the caller must hand to MonitorExit. The "W_" trace times
		/// only the wait for the lock, and PTrace then times the call itself.
		/// </summary>
		internal virtual Object MonitorEnter(String methodName)
		{
			// check for null object
			if (this == null)
				return null;
			// start performance trace
			PerfTracer t = new PerfTracer(this.GetType(), "W_" + methodName, this.ProxyNumber);
			// enter synchronized block
			Monitor.Enter(this);
			// stop performance trace
			t.EndTimer();
			this.PTrace = new PerfTracer(this.GetType(), methodName, this.ProxyNumber);
            if (NextSCTRenewal < DateTime.Now)
            {
                try
                {
                    PreRequestSCTManager();
                }
                catch
                {
                    // The caller's try has not started yet when this throws, so the lock is
                    // released here before rethrowing.
                    Monitor.Exit(this);
                    throw;
                }
            }
			return this;
		}

		/// <summary>
		/// A null token means no lock is held, so nothing is released.
		/// </summary>
		internal virtual void MonitorExit(Object mutex)
		{
			// check for null object
			if (mutex == null)
				return;
			try
			{
				// stop performance trace
				this.PTrace.EndTimer();
				if (NextSCTRenewal < DateTime.Now)
				{
					PostRequestSCTManager();
				}
			}
			finally
			{
				// leave synchronized block
				Monitor.Exit(mutex);
			}
		}
		#endregion

		#region Thread safe methods, return specific types
		internal String GetPSK(int UserID)
		{
			// MonitorEnter is outside the try, so a failure there never reaches MonitorExit.
			Object mutextest = this.MonitorEnter("GetPSK");
			try
			{
				SCrypt cript = new SCrypt();
                Byte[] ret;
                if (this.UseAdditionalTimeoutMechanism == false)
                    ret = this.wsPSKEnum.GetCurrentPSKEx(UserID);
                else
                {
                    GetCurrentPSKExWorkItem wItem = new GetCurrentPSKExWorkItem(this.wsPSKEnum, UserID);
                    wItem.EnqueueAndWait(true);
                    // RetVal holds the bytes only after EnqueueAndWait has returned.
                    ret = wItem.RetVal;
                }
                // The service returns encrypted bytes, and they are decrypted with DES into the
                // returned string.
                return cript.DecryptDES(ret);
			}
			catch (Exception exc)
			{
                throw SSoapException.getException(exc, PSKFacadeBase.ClassTrace);
			}
			finally
			{
				this.MonitorExit(mutextest);
			}
		}
		#endregion
		#endregion
		}
}
