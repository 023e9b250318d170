/*
 * Client-side proxy for a global configuration service that stores values under a section,
 * subsection and key triple. The typed write overloads all funnel into _WriteGlobalConfigItem and
 * the typed readers into _ReadGlobalConfigItem. Those helpers pick the binary or the general
 * service operation from the runtime type of the value or default, and a read returns the caller's
 * default when the service returns null. Each typed reader then checks the exact type of the
 * returned object and throws SSystemException on a mismatch, with no conversion. Properties bind
 * fixed key triples to these helpers, while the license server and server type settings use their
 * own service operations.
 */
using System;
using System.Data.SqlTypes;

using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.Security;

using TorveRia.WCF;
using TorveRia.WSConfigManager;

using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;

namespace TorveRia.Proxies.GlobalConfig
{
    /// <summary>
    /// Derives from the generic WCF proxy base, which supplies GetCallContext, m_LibManager and the
    /// local flag. This class adds the config-specific client creation, ping, timeout lookup and
    /// service operations.
    /// </summary>
    public class GlobalConfigItems : TorveRia.WCF.SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>, System.IDisposable
    {
        protected static STraceInfo ClassTrace = new STraceInfo (TraceModules.ConfigData, typeof(GlobalConfigItems));
        /// <summary>
        /// Relative service path handed to the base proxy through m_BaseUrl; it is static, so every
        /// instance targets the same service path.
        /// </summary>
        private static string ms_BaseURL = "ConfigDataStore/CGlobalConfigEnumImpl";
        protected override string m_BaseUrl { get { return ms_BaseURL; } }

        /// <summary>
        /// Factory hook for the base proxy: it wraps the binding and endpoint the base chooses into
        /// the generated GlobalConfigEnumClient.
        /// </summary>
        protected override GlobalConfigEnumClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return new GlobalConfigEnumClient(binding, endpointAdrress);
        }

        /// <summary>
        /// Hook the base proxy uses to probe the service; it forwards to the service's Ping
        /// operation and lets any failure propagate to the caller.
        /// </summary>
        protected override void PingService(GlobalConfigEnumClient client)
        {
            client.Ping();
        }

        public bool GetIsLocal ()
        {
            // The flag value is traced on every call before it is returned.
            ClassTrace.Trace("GetIsLocal", string.Format(": {0}", local));
            return (local);
        }

        /// <summary>
        /// Asks the service for its own request timeout, so the proxy can adopt the server's limit
        /// rather than a fixed local one.
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(GlobalConfigEnumClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (System.Exception exc)
            {
                // The exception is passed to SSoapException.getException for its handling, but the
                // returned exception is not thrown, so execution goes on to the fallback below.
                SSoapException.getException(exc, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", exc.Message);
                // On any failure the caller gets LibManager.MinRequestTimeout instead of an
                // exception, so a service that cannot report its timeout does not stop the proxy
                // from being used.
                return LibManager.MinRequestTimeout;
            }
        }


        #region constructors
        /// <summary>
        /// Passes a null LibManager to the base; members here that use m_LibManager, such as the
        /// ServerType getter, rely on one being present.
        /// </summary>
        public GlobalConfigItems() : base(null)
        {
        }

        #region throught LibManager
        internal GlobalConfigItems(LibManager libManager) : base(libManager)
        {
        }

        /// <summary>
        /// Same as the LibManager constructor but also sets the base class's local flag from the
        /// argument, which GetIsLocal later reports.
        /// </summary>
        internal GlobalConfigItems(LibManager libManager, bool locale): base(libManager)
        {
            local = locale;
        }
        #endregion
        #endregion

        #region overrides
        /// <summary>
        /// Called when removing from the proxy cache
        /// </summary>
        public override void FreeForReuse()
        {
            // nothing here since this one doesn't have objects to free
        }
        #endregion

        #region system wide config values

        #region read value

        /// <summary>
        /// Shared write path for every typed setter. A byte array goes to
        /// WriteGlobalConfigBinaryItem; any other value, including the bool written by
        /// SetFallbackEnabledStatus, is boxed and sent through WriteGlobalConfigItem.
        /// </summary>
        internal void _WriteGlobalConfigItem(string section, string subsection, string key, object value)
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;
            try
            {
                // The context is taken inside the try so that a failure here is translated like
                // any other; the null check in finally covers the case where no context was
                // obtained.
                callContext = GetCallContext(false);
                // The pattern match tests the runtime type, so a null byte[] argument does not
                // match and is sent through the general WriteGlobalConfigItem operation.
                if (value is byte[] _bytes)
                    callContext.m_Client.WriteGlobalConfigBinaryItem(section, subsection, key, _bytes);
                else
                    callContext.m_Client.WriteGlobalConfigItem(section, subsection, key, value);
            }
            catch (Exception exc)
            {
                // Every failure, including one from the service call, reaches the caller as the
                // exception built by SSoapException.getException.
                throw SSoapException.getException (exc, ClassTrace, m_LibManager);
            }
            finally
            {
                // Releasing in finally returns the context whether the write succeeded or threw.
                if (callContext != null)
                    callContext.Release();
            }
        }

        public void WriteGlobalConfigItem (string section, string subsection, string key, string value)
        {
            _WriteGlobalConfigItem(section, subsection, key, value);
        }

        public void WriteGlobalConfigItem(string section, string subsection, string key, int value)
        {
            _WriteGlobalConfigItem(section, subsection, key, value);
        }

        public void WriteGlobalConfigItem(string section, string subsection, string key, long value)
        {
            _WriteGlobalConfigItem(section, subsection, key, value);
        }

        public void WriteGlobalConfigItem(string section, string subsection, string key, byte [] value)
        {
            _WriteGlobalConfigItem(section, subsection, key, value);
        }

        public void WriteGlobalConfigItem (string section, string subsection, string key, decimal value)
        {
            _WriteGlobalConfigItem(section, subsection, key, value);
        }

        public void WriteGlobalConfigItem (string section, string subsection, string key, DateTime value)
        {
            _WriteGlobalConfigItem(section, subsection, key, value);
        }

        public void WriteGlobalConfigItem(string section, string subsection, string key, Guid value)
        {
            _WriteGlobalConfigItem(section, subsection, key, value);
        }

        /// <summary>
        /// Shared read path for every typed getter. The default decides both the fallback value and
        /// which service operation is used, so callers must pass a default of the expected type.
        /// </summary>
        internal object _ReadGlobalConfigItem(string section, string subsection, string key, object defaultValue)
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                object item = null;
                // The binary operation is chosen only when the default is a non-null byte array.
                // For example, ReadGlobalConfigBinaryItem(s, sub, k, null) fails this test and
                // reads through ReadGlobalConfigItem instead.
                if (defaultValue is byte[] _bytes)
                    item = callContext.m_Client.ReadGlobalConfigBinaryItem(section, subsection, key);
                else
                    item = callContext.m_Client.ReadGlobalConfigItem(section, subsection, key);

                // A null result from the service is treated as "no value stored" and the default
                // is returned; any non-null object is returned as is, whatever its type.
                if (item != null)
                    return item;

                return defaultValue;
            }
            catch (Exception exc)
            {
                throw SSoapException.getException (exc, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Returns values of specified configuration item converted to string object.
        /// </summary>
        /// <param name="section">Section name of configuration item.</param>
        /// <param name="subsection">Subsection name of configuration item.</param>
        /// <param name="key">Key of configuration item.</param>
        /// <param name="defaultValue">Default value returned if no value specified in database.</param>
        /// <returns></returns>
        public string ReadGlobalConfigStringItem(string section, string subsection, string key, string defaultValue)
        {
            // Worked case: with a null default and nothing stored, the helper returns null, null
            // is not a string, and the exception below is thrown rather than null returned.
            object item = null;

            item = _ReadGlobalConfigItem(section, subsection, key, defaultValue);

            // Only an exact string passes; other types from the service are not converted to text.
            if (item is string)
                return (string)item;

            throw new SSystemException("GlobalConfigItem has other type than string.");
        }

        /// <summary>
        /// Returns values of specified configuration item converted to integer object.
        /// </summary>
        /// <param name="section">Section name of configuration item.</param>
        /// <param name="subsection">Subsection name of configuration item.</param>
        /// <param name="key">Key of configuration item.</param>
        /// <param name="defaultValue">Default value returned if no value specified in database.</param>
        /// <returns></returns>
        public int ReadGlobalConfigIntItem(string section, string subsection, string key, int defaultValue)
        {
            object item = null;

            item = _ReadGlobalConfigItem(section, subsection, key, defaultValue);

            // The unboxed type must be int exactly; a value the service returns as long or decimal
            // fails this check and throws, even when it would fit in an int.
            if (item is int)
                return (int)item;

            throw new SSystemException("GlobalConfigItem has other type than int.");
        }

        /// <summary>
        /// Returns values of specified configuration item converted to byte[] object.
        /// </summary>
        /// <param name="section">Section name of configuration item.</param>
        /// <param name="subsection">Subsection name of configuration item.</param>
        /// <param name="key">Key of configuration item.</param>
        /// <param name="defaultValue">Default value returned if no value specified in database.</param>
        /// <returns></returns>
        public byte[] ReadGlobalConfigBinaryItem(string section, string subsection, string key, byte[] defaultValue)
        {
            // A null default with no stored value yields null here, which fails the byte[] check
            // and throws.
            object item = null;

            item = _ReadGlobalConfigItem(section, subsection, key, defaultValue);

            if (item is byte[])
                return (byte[])item;

            throw new SSystemException("GlobalConfigItem has other type than byte[].");
        }

        /// <summary>
        /// Returns values of specified configuration item converted to long object.
        /// </summary>
        /// <param name="section">Section name of configuration item.</param>
        /// <param name="subsection">Subsection name of configuration item.</param>
        /// <param name="key">Key of configuration item.</param>
        /// <param name="defaultValue">Default value returned if no value specified in database.</param>
        /// <returns></returns>
        public long ReadGlobalConfigLongItem(string section, string subsection, string key, long defaultValue)
        {
            object item = null;

            item = _ReadGlobalConfigItem(section, subsection, key, defaultValue);

            // Requires a boxed long; a stored int is not widened and throws instead.
            if (item is long)
                return (long)item;

            throw new SSystemException("GlobalConfigItem has other type than long.");
        }

        /// <summary>
        /// Returns values of specified configuration item converted to decimal object.
        /// </summary>
        /// <param name="section">Section name of configuration item.</param>
        /// <param name="subsection">Subsection name of configuration item.</param>
        /// <param name="key">Key of configuration item.</param>
        /// <param name="defaultValue">Default value returned if no value specified in database.</param>
        /// <returns></returns>
        public decimal ReadGlobalConfigDecimalItem(string section, string subsection, string key, decimal defaultValue)
        {
            object item = null;

            item = _ReadGlobalConfigItem(section, subsection, key, defaultValue);

            // Requires a boxed decimal; integral or floating values from the service throw.
            if (item is decimal)
                return (decimal)item;

            throw new SSystemException("GlobalConfigItem has other type than decimal.");
        }

        /// <summary>
        /// Returns values of specified configuration item converted to DateTime object.
        /// </summary>
        /// <param name="section">Section name of configuration item.</param>
        /// <param name="subsection">Subsection name of configuration item.</param>
        /// <param name="key">Key of configuration item.</param>
        /// <param name="defaultValue">Default value returned if no value specified in database.</param>
        /// <returns></returns>
        public DateTime ReadGlobalConfigDateTimeItem(string section, string subsection, string key, DateTime defaultValue)
        {
            object item = null;

            item = _ReadGlobalConfigItem(section, subsection, key, defaultValue);

            // Requires a boxed DateTime; a date sent as a string is not parsed and throws.
            if (item is DateTime)
                return (DateTime)item;

            throw new SSystemException("GlobalConfigItem has other type than DateTime.");
        }

        /// <summary>
        /// Returns values of specified configuration item converted to Guid object.
        /// </summary>
        /// <param name="section">Section name of configuration item.</param>
        /// <param name="subsection">Subsection name of configuration item.</param>
        /// <param name="key">Key of configuration item.</param>
        /// <param name="defaultValue">Default value returned if no value specified in database.</param>
        /// <returns></returns>
        public Guid ReadGlobalConfigGuidItem(string section, string subsection, string key, Guid defaultValue)
        {
            object item = null;

            item = _ReadGlobalConfigItem(section, subsection, key, defaultValue);

            // Requires a boxed Guid; a Guid stored as text is not parsed and throws.
            if (item is Guid)
                return (Guid)item;

            throw new SSystemException("GlobalConfigItem has other type than Guid.");
        }

        #endregion read value

        /// <summary>
        /// Deletes the item for the triple on the service side; afterwards the typed readers return
        /// their defaults for that key, as the service then yields null.
        /// </summary>
        public void DeleteGlobalConfigItem(string section, string subsection, string key)
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                callContext.m_Client.DeleteGlobalConfigItem(section, subsection, key);
            }
            catch (Exception exc)
            {
                throw SSoapException.getException (exc, ClassTrace, m_LibManager);
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Reads a bool through the general read path; the false default only matters when nothing
        /// is stored, and a stored value of another type throws.
        /// </summary>
        public bool GetFallbackEnabledStatus()
        {
            object item = null;

            // Passing false as the default selects the non-binary read operation and is also the
            // result when the service has no value.
            item = _ReadGlobalConfigItem("GLOBAL", "FALLBACK", "ENABLED", false);
            if (item is bool)
                return (bool)item;

            throw new SSystemException("GlobalConfigItem has other type than bool.");
        }

        /// <summary>
        /// Writes the bool through the general write operation, as it is not a byte array.
        /// </summary>
        public void SetFallbackEnabledStatus(bool enabled)
        {
            _WriteGlobalConfigItem("GLOBAL", "FALLBACK", "ENABLED", enabled);
        }

        #region Faxing

        public string LastRegisteredFaxServer
        {
            // An empty string is returned when nothing is stored; a stored non-string value
            // throws.
            get { return ReadGlobalConfigStringItem("Server", "FaxServer", "LastRegisteredFaxServer", string.Empty); }
            set { WriteGlobalConfigItem("Server", "FaxServer", "LastRegisteredFaxServer", value); }
        }

        #endregion Faxing



        #region Conference Rooms

        /// <summary>
        /// Gets or sets the maximum number of conference rooms.
        /// </summary>
        /// <value>The maximum numbers of conference rooms.</value>
        public int MaximumNumbersOfConferenceRooms
        {
            // When no value is stored the getter returns int.MaxValue.
            get { return ReadGlobalConfigIntItem("Global", "ConferenceRooms", "MaximumNumber", int.MaxValue); }
            set { WriteGlobalConfigItem("Global", "ConferenceRooms", "MaximumNumber", value); }
        }

        #endregion Conference Rooms

        #region License and Reporting Server

        /// <summary>
        /// Unlike the other properties, the license server settings use dedicated service
        /// operations rather than the generic section, subsection and key store.
        /// </summary>
        public string LicenseAndReportingServer
        {
            get 
            {
                SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;
                try
                {
                    // Same context pattern as the generic helpers: acquire, call, translate
                    // failures through SSoapException.getException, release in finally.
                    callContext = GetCallContext(false);
                    return callContext.m_Client.GetLicenseServer();
                }
                catch (Exception exc)
                {
                    throw SSoapException.getException (exc, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (callContext != null)
                        callContext.Release();
                }
            }
            set 
            {
                SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;
                try
                {
                    callContext = GetCallContext(false);
                    // The new value goes straight to the service; this property keeps no local
                    // copy.
                    callContext.m_Client.SetLicenseServer(value);
                }
 	            catch (Exception exc)
                {
                    throw SSoapException.getException (exc, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (callContext != null)
                        callContext.Release();
                }
            }
        }

        public int LicenseAndReportingServerPort
        {
            get
            {
                SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;
                try
                {
                    callContext = GetCallContext(false);
                    // The port comes from its own service operation, so it may be stored apart
                    // from the server name.
                    return callContext.m_Client.GetLicenseServerPort();
                }
                catch (Exception exc)
                {
                    throw SSoapException.getException (exc, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (callContext != null)
                        callContext.Release();
                }
            }
            set
            {
                SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;
                try
                {
                    callContext = GetCallContext(false);
                    callContext.m_Client.SetLicenseServerPort(value);
                }
                catch (Exception exc)
                {
                    throw SSoapException.getException (exc, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (callContext != null)
                        callContext.Release();
                }
            }
        }

        /// <summary>
        /// The server type is cached on the LibManager and not read through this proxy's client
        /// when reading.
        /// </summary>
        public ServerType ServerType
        {
            get
            {
                // Lazy cache: only the first read with no cached value asks the phone client
                // facade for server info, and later reads return the cached value.
                if (!m_LibManager.ServerType.HasValue)
                {
                    // The facade's raw server type is cast to ServerType without a range check.
                    m_LibManager.ServerType = (ServerType)m_LibManager.GetPhoneClientFacade().GetServerInfo().ServerType;
                }
                return m_LibManager.ServerType.Value;
            }
            set 
            {
                SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext callContext = null;
                try
                {
                    // The setter writes through this proxy's service operation, unlike the getter,
                    // which reads through the facade.
                    callContext = GetCallContext(false);
                    callContext.m_Client.SetServerType((int)value);
                    // The cache is updated only after the service call returns, so a failed write
                    // leaves the previously cached type in place.
                    m_LibManager.ServerType = value;
                }
                catch (Exception exc)
                {
                    throw SSoapException.getException(exc, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (callContext != null)
                        callContext.Release();
                }
            }
        } // ServerType - end
        #endregion License and Reporting Server

        #region HSW Properties

        /// <summary>
        /// The client ID field in the IpPbx database table GlobalConfig.
        /// </summary>
        public Guid HSWClientID
        {
            // Guid.Empty is returned when no value is stored.
            get	{ return ReadGlobalConfigGuidItem("Server", "Licensing", "ClientID", Guid.Empty); }
        }

        /// <summary>
        /// The reseller ID field in the IpPbx database table GlobalConfig.
        /// </summary>
        public Guid HSWResellerID
        {
            get { return ReadGlobalConfigGuidItem("Server", "Licensing", "ResellerID", Guid.Empty); }
        }

        /// <summary>
        /// The last access field in the IpPbx database table GlobalConfig.
        /// </summary>
        public DateTime HSWLastRegistrationUTC
        {
            // The default is SqlDateTime.MinValue, the smallest value a SQL Server datetime column
            // holds, so it can itself be written back to such a column.
            get	{ return ReadGlobalConfigDateTimeItem("Server", "Licensing", "LastAccess", SqlDateTime.MinValue.Value); }
        }

        public IPAddress PublicServerIPAddress
        {
            // The default is IPAddress.None's text form, so a missing value parses back to
            // IPAddress.None; a stored string that is not a valid address makes IPAddress.Parse
            // throw.
            get { return IPAddress.Parse(ReadGlobalConfigStringItem("Server", "RTP", "PublicIPAddress", IPAddress.None.ToString())); }
            // The address is stored as its text form through the string overload.
            set { WriteGlobalConfigItem("Server", "RTP", "PublicIPAddress", value.ToString()); }
        }

        public string PublicServerIPAddressString
        {
            get
            {
                IPAddress _result = PublicServerIPAddress;
                // Both IPv4 and IPv6 "none" addresses are shown as an empty string, so callers see
                // "" rather than the placeholder address.
                if (_result.Equals(IPAddress.None) || _result.Equals(IPAddress.IPv6None))
                    return "";
                return PublicServerIPAddress.ToString();
            }

            set
            {
                // Null or empty input is stored as IPAddress.None. Round trip: setting "" writes
                // IPAddress.None's text, the getter parses it back to IPAddress.None, and this
                // property returns "".
                if (value == null || value.Length == 0)
                    PublicServerIPAddress = IPAddress.None;
                else
                    PublicServerIPAddress = IPAddress.Parse(value);
            }
        }

        public int IpPbxServerLocationID
        {
            // When no value is stored the getter returns 1.
            get { return ReadGlobalConfigIntItem("CDS", "GlobalConfig", "IpPbxServerLocation", 1); }
            set { WriteGlobalConfigItem("CDS", "GlobalConfig", "IpPbxServerLocation", value); }
        }

        /// <summary>
        /// When no value is stored the getter returns 1, the same default as the server location.
        /// </summary>
        public int DefautLocationID
        {
            get { return ReadGlobalConfigIntItem("CDS", "GlobalConfig", "DefaultLocation", 1); }
            set { WriteGlobalConfigItem("CDS", "GlobalConfig", "DefaultLocation", value); }
        }

        /// <summary>
        /// The getter returns 1 when nothing is stored; a non-int stored value throws.
        /// </summary>
        public int DefaultFeatureProfileID
        {
            get { return ReadGlobalConfigIntItem("CDS", "GlobalConfig", "DefaultFeatureProfile", 1); }
            set { WriteGlobalConfigItem("CDS", "GlobalConfig", "DefaultFeatureProfile", value); }
        }

        /// <summary>
        /// The getter returns 1 when nothing is stored.
        /// </summary>
        public int DefaultAdminProfileID
        {
            get { return ReadGlobalConfigIntItem("CDS", "GlobalConfig", "DefaultAdminProfile", 1); }
            set { WriteGlobalConfigItem("CDS", "GlobalConfig", "DefaultAdminProfile", value); }
        }

        /// <summary>
        /// The getter returns 1 when nothing is stored.
        /// </summary>
        public int DefaultEmptyFeatureProfileID
        {
            get { return ReadGlobalConfigIntItem("CDS", "GlobalConfig", "DefaultEmptyFeatureProfile", 1); }
            set { WriteGlobalConfigItem("CDS", "GlobalConfig", "DefaultEmptyFeatureProfile", value); }
        }

        public int DefaultCallAccessProfileID
        {
            // Unlike the other profile IDs, this one returns 0 when nothing is stored.
            get { return ReadGlobalConfigIntItem("CDS", "GlobalConfig", "DefaultCallAccessProfile", 0); }
            set { WriteGlobalConfigItem("CDS", "GlobalConfig", "DefaultCallAccessProfile", value); }
        }

        #endregion HSW Properties
        #endregion system wide config values
        #region com interface

        /// <summary>
        /// Does nothing; each service call in this class already releases its call context in its
        /// own finally block.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion com interface
    }
}
