/*
 * Client proxy for the server's global configuration service, reached over WCF at the relative
 * path ConfigDataStore/CGlobalConfigEnumImpl. Most remote methods follow one pattern: get a call
 * context, call the generated client, turn any exception into the one thrown by
 * SSoapException.getException, and release the context in finally. GetCurrentObject loads the
 * server's entries once into the inherited object list and caches the first in theEntry. Clear
 * drops that cache, and GlobalConfigEntry's update methods set it again. Server descriptions go
 * through GlobalConfigItems from the LibManager; the other methods pass server properties,
 * directories, roles, remote connector settings and retention limits through unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using TorveRia.WCF;
using TorveRia.WSConfigManager;
using TorroTia;
using TorroTia.ConfigData;
using TorroTia.Exceptions;
using TorroTia.Security;

using System.Runtime.ExceptionServices;
using System.Security.Principal;

using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;

namespace TorveRia.Proxies.GlobalConfig
{
    /// <summary>
    /// Keeps one cached editable entry in theEntry. The entry list itself, the lock helpers and the
    /// call-context handling come from the base class.
    /// </summary>
    public class GlobalConfigEnum : GlobalConfigEnumBase
    {
        /// <summary>
        /// Null means nothing is loaded yet, so the next GetCurrentObject fetches from the server.
        /// Clear resets it, and GlobalConfigEntry.Update and UpdateResellerGlobalConfigEntry set it
        /// back to the entry they worked on.
        /// </summary>
        internal GlobalConfigEntry theEntry;
        internal GlobalConfigEntry theReadOnlyEntry;

        protected override string m_BaseUrl { get { return GlobalConfigEnum.ms_BaseURL; } }
        /// <summary>
        /// Returned through m_BaseUrl. Because it is static, every instance targets the same
        /// service path.
        /// </summary>
        private static string ms_BaseURL = "ConfigDataStore/CGlobalConfigEnumImpl";

        /// <summary>
        /// Override used by the base proxy to build the generated WCF client for a binding and
        /// endpoint.
        /// </summary>
        protected override GlobalConfigEnumClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return new GlobalConfigEnumClient(binding, endpointAdrress);
        }

        protected override void PingService(GlobalConfigEnumClient client)
        {
            client.Ping();
        }

        public Boolean IsLocal
        {
            get
            {
                return local;
            }
        }

        /// <summary>
        /// A failing timeout query does not propagate. The exception goes to
        /// SSoapException.getException, whose result is dropped, the failure is traced, and
        /// LibManager.MinRequestTimeout is returned instead.
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(GlobalConfigEnumClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception ex)
            {
                SSoapException.getException(ex, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
                return LibManager.MinRequestTimeout;
            }
        }

        #region Constructors
        /// <summary>
        /// Creates an empty enum.
        /// </summary>
        public GlobalConfigEnum()
            :
            base(null)
        {
            theEntry = null;
        }

        /// <summary>
        /// Creates a new GlobalConfigEnum.
        /// </summary>
        /// <param name="libManager"></param>
        /// <param name="isLocal"></param>
        internal GlobalConfigEnum(LibManager libManager, Boolean isLocal)
            :
            base(libManager)
        {
            theEntry = null;
            // local is inherited and exposed through IsLocal. The parameterless constructor leaves
            // it at its default value.
            local = isLocal;
        }

        public override void Clear()
        {
            object lockObject = MonitorEnter("Clear");
            try
            {
                // DataRowId stays empty when no entry is cached. The remote clear below is skipped
                // for an empty id, so in that case only the local state is reset.
                Guid DataRowId = Guid.Empty;
                if (theEntry != null)
                {
                    DataRowId = theEntry.TGlobalConfigEntry.m_DataRowId;
                }

                // A remote failure is only traced as a warning, so base.Clear and the reset of
                // theEntry still run whatever the server does.
                try
                {
                    // delete in memory
                    if (!DataRowId.Equals(Guid.Empty))
                    {
                        SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
                        try
                        {
                            // Every context obtained here must be released, which is why the
                            // release sits in its own finally inside the warning catch.
                            m_CallContext = GetCallContext(false);
                            m_CallContext.m_Client.Clear(DataRowId);
                        }
                        finally
                        {
                            if (m_CallContext != null)
                            {
                                m_CallContext.Release();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClassTrace.TraceWarning("Remote Clear of GlobalConfigEnum failed: " + ex.Message);
                }
                // The inherited state is reset first. theEntry is cleared last, so the next
                // GetCurrentObject reloads from the server.
                base.Clear();
                theEntry = null;
            }
            finally
            {
                MonitorExit(lockObject);
            }
        }

        /// <summary>
        /// Gets the current object.
        /// </summary>
        /// <returns></returns>
        public override GlobalConfigEntry GetCurrentObject()
        {
            object lockObject = MonitorEnter("GetCurrentObject");
            try
            {
                SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
                try
                {
                    // The server is contacted only when nothing is cached. Later calls return the
                    // same instance until Clear runs.
                    if (theEntry == null)
                    {
                        m_CallContext = GetCallContext(false);
                        // Each returned transport entry is wrapped and appended to objectList,
                        // with this enum as its owner, so those entries can later call back into
                        // Update.
                        TGlobalConfigEnum transportEnum = m_CallContext.m_Client.getEnum(Guid.Empty);
                        foreach (TGlobalConfigEnum.TGlobalConfigEntry tTGlobalConfigEntry in transportEnum.GlobalConfigEntries)
                        {
                            objectList.Add(new GlobalConfigEntry(this, tTGlobalConfigEntry));
                        }

                        // An empty server reply is an error. The SConfigException thrown here also
                        // passes through SSoapException.getException in the catch below.
                        if (Count() == 0)
                        {
                            throw new SConfigException("Not Found");
                        }
                        MoveFirst();
                        // The first entry becomes the cached one. If the server returns several
                        // entries, the others stay only in objectList.
                        theEntry = base.GetCurrentObject();
                    }
                    return theEntry;

                }
                catch (Exception e)
                {
                    // Every failure leaves through the exception that getException returns. The
                    // call context is released in the inner finally and the lock in the outer one.
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (m_CallContext != null)
                    {
                        m_CallContext.Release();
                    }
                }
            }
            finally
            {
                MonitorExit(lockObject);
            }
        }

        public GlobalConfigEntry GetGlobalConfigReadOnlyEntry()
        {
            // Fetches a fresh read-only copy on every call; nothing is cached or added to
            // objectList. An empty reply returns null here, where GetCurrentObject throws instead.
            object lockObject = MonitorEnter("GetGlobalConfigReadOnlyEntry");
            try
            {
                SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
                try
                {
                    m_CallContext = GetCallContext(false);
                    TGlobalConfigEnum transportEnum = m_CallContext.m_Client.GetEnumReadOnly(Guid.Empty);
                    TGlobalConfigEnum.TGlobalConfigEntry tTGlobalConfigEntry = transportEnum.GlobalConfigEntries.FirstOrDefault();
                    if (tTGlobalConfigEntry == null)
                    {
                        return null;
                    }
                    return new GlobalConfigEntry(this, tTGlobalConfigEntry);
                }
                catch (Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (m_CallContext != null)
                    {
                        m_CallContext.Release();
                    }
                }
            }
            finally
            {
                MonitorExit(lockObject);
            }
        }

        #endregion

        #region CRUD operations
        public override void Update()
        {
            // The enumeration must hold exactly one entry before the base save runs. An unloaded
            // list (count 0) and a list with two entries are both rejected before anything is
            // sent.
            if (PrimaryCollection.Count != 1)
            {
                throw new SArgumentException("The GlobalConfig item enumeration must have exactly one entry.");
            }

            base.Update();

        }

        /// <summary>
        /// Updates the passed entry in the table.
        /// </summary>
        /// <param name="entry"></param>
        /// <param name="validateAndSave"></param>
        internal override void Update(GlobalConfigEntry entry, Boolean validateAndSave)
        {
            // Takes no lock of its own. GlobalConfigEntry.Update calls it while holding the
            // entry's lock.
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);

                // copy entry to Net datatype
                TGlobalConfigEnum.TGlobalConfigEntry net = entry.TGlobalConfigEntry;

                // call WS
                m_CallContext.m_Client.updateEntry(ref net, validateAndSave);

                // actualizar dicionario, antes quitamos el valor anterior del diccionario
                try
                {
                    // The entry is removed before its transport object is replaced, so the removal
                    // uses the old key values. It is added again after SetTransportObject so that
                    // lookups use the server's values. A failure in either step is ignored.
                    PrimaryCollection.RemoveFromKeyDictionaries(entry);
                }
                catch (Exception)
                {
                    // si no estubo en el diccionario no pasa nada.
                }


                // save transport entry
                entry.SetTransportObject(net);

                // añadir
                try
                {
                    // Because this failure is swallowed, the update still counts as successful
                    // even if the entry could not be added back to the dictionaries.
                    PrimaryCollection.AddToKeyDictionaries(entry);
                }
                catch (Exception)
                {
                    // si no estubo en el diccionario no pasa nada.
                }


            }
            catch (Exception e)
            {
                // If updateEntry throws, SetTransportObject is never reached. The entry's
                // transport object is replaced only after the server call succeeds, and the
                // converted exception is thrown.
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        internal void UpdateResellerGlobalConfigEntry(ResellerGlobalConfigEntry entry)
        {
            // Takes no lock; the calling GlobalConfigEntry method holds its own. The DTO is passed
            // to the server as it is.
            ClassTrace.Trace("UpdateResellerGlobalConfigEntry");
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                m_CallContext.m_Client.UpdateResellerGlobalConfigEntry(entry);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }
        #endregion

        #region Custom operations

        /// <summary>
        /// Empty override: calling it leaves theEntry and the loaded entries as they are.
        /// </summary>
        public override void FreeForReuse()
        {

            return;
        }

        public void SetServerDescription(string Description)
        {
            // The server name defaults to the local machine name, so each host reads and writes
            // its own description.
            SetServerDescription(System.Environment.MachineName, Description);

        }

        public void SetServerDescription(
            string ServerName,
            string Description)
        {
            // Goes through the LibManager's GlobalConfigItems rather than this enum's WCF client,
            // under GLOBAL and SERVER_DESCRIPTION for the given server name.
            GlobalConfigItems _GlobalConfigItems = m_LibManager.GetGlobalConfigItems();
            _GlobalConfigItems.WriteGlobalConfigItem("GLOBAL", "SERVER_DESCRIPTION", ServerName, Description);
        }


        public string GetServerDescription()
        {
            return GetServerDescription(System.Environment.MachineName);
        }

        /// <summary>
        /// Reads the item that SetServerDescription writes, with the same section, key and server
        /// name. The last argument passed is an empty string.
        /// </summary>
        public string GetServerDescription(String ServerName)
        {
            // Obtiene el directorio raiz de los datos del servidor configurado en el GlobalConfig
            GlobalConfigItems _GlobalConfigItems = m_LibManager.GetGlobalConfigItems();
            return _GlobalConfigItems.ReadGlobalConfigStringItem(
                "GLOBAL",
                "SERVER_DESCRIPTION",
                ServerName,
                "");
        }


        /// <summary>
        /// Returns the server's answer unchanged, with nothing cached. Any failure is converted and
        /// thrown, and the context is released.
        /// </summary>
        public String GetServerDataDirectoryUNC()
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                return m_CallContext.m_Client.GetServerDataDirectoryUNC();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        /// <summary>
        /// Same pass-through pattern as GetServerDataDirectoryUNC, with no local caching.
        /// </summary>
        public String GetUserRootDirectoryUNC()
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                return m_CallContext.m_Client.GetUserRootDirectoryUNC();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }


        /// <summary>
        /// Only the server call is made; no local state changes. Failures are converted and thrown.
        /// </summary>
        public void GrantRoleInstallAdministrator()
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                m_CallContext.m_Client.GrantRoleInstallAdministrator();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }
        /// <summary>
        /// Counterpart of GrantRoleInstallAdministrator, following the same pattern.
        /// </summary>
        public void RevokeRoleInstallAdministrator()
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                m_CallContext.m_Client.RevokeRoleInstallAdministrator();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        /// <summary>
        /// Each call wraps a new server transport object in a new ServerPropertiesGeneralEntry.
        /// Nothing is cached, so edits reach the server only through SetGeneralServerProperties.
        /// </summary>
        public ServerPropertiesGeneralEntry GetGeneralServerProperties()
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);

                return new ServerPropertiesGeneralEntry(m_CallContext.m_Client.GetServerPropertiesGeneral());

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        /// <summary>
        /// Sends the entry's transport object as it stands. Nothing from the server is read back
        /// into the entry.
        /// </summary>
        public void SetGeneralServerProperties(
            ServerPropertiesGeneralEntry entry)
        { // are a factored copy of Same function elswhere in this file
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                // call WS
                m_CallContext.m_Client.SetServerPropertiesGeneral(entry.m_TServerPropertiesGeneralEntry);

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        /// <summary>
        /// Issues a server-side Clear keyed by the entry's data row id. Neither this enum nor the
        /// entry object is disposed, and the same Clear operation that the enum's own Clear uses is
        /// called.
        /// </summary>
        public void Dispose(
            ServerPropertiesGeneralEntry entry)
        { // are a factored copy of Same function elswhere in this file
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                // Clear WS
                m_CallContext.m_Client.Clear(entry.m_TServerPropertiesGeneralEntry.m_DataRowId);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns a new wrapper around the server's recording properties on every call, with no
        /// caching.
        /// </summary>
        public ServerPropertiesRecordingEntry GetRecordingServerProperties()
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);

                return new ServerPropertiesRecordingEntry(m_CallContext.m_Client.GetServerPropertiesRecording());

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        /// <summary>
        /// Sends the recording entry's transport object unchanged. The entry is not refreshed from
        /// the server.
        /// </summary>
        public void SetRecordningServerProperties(
            ServerPropertiesRecordingEntry entry)
        { // are a Near-copy of Same function elswhere in this file
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                // call WS
                m_CallContext.m_Client.SetServerPropertiesRecording(entry.m_TServerPropertiesRecordingEntry);

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        /// <summary>
        /// Server-side Clear keyed by the recording entry's data row id. The entry object stays in
        /// use.
        /// </summary>
        public void Dispose(
            ServerPropertiesRecordingEntry entry)
        { // are a Near-copy of Same function elswhere in this file
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                // Clear WS
                m_CallContext.m_Client.Clear(entry.m_TServerPropertiesRecordingEntry.m_DataRowId);

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        /// <summary>
        /// Returns a new wrapper around the server's SIP properties on every call.
        /// </summary>
        public ServerPropertiesSipEntry GetSipServerProperties()
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);

                return new ServerPropertiesSipEntry(m_CallContext.m_Client.GetServerPropertiesSip());

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        /// <summary>
        /// Sends the SIP entry's transport object unchanged, with no read-back.
        /// </summary>
        public void SetSipServerProperties(
            ServerPropertiesSipEntry entry)
        { // are a Near-copy of Same function elswhere in this file
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                // call WS
                m_CallContext.m_Client.SetServerPropertiesSip(entry.m_TServerPropertiesSipEntry);

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        /// <summary>
        /// Server-side Clear keyed by the SIP entry's data row id. Both this enum and the entry
        /// remain usable.
        /// </summary>
        public void Dispose(
            ServerPropertiesSipEntry entry)
        { // are a Near-copy of Same function elswhere in this file
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                // Clear WS
                m_CallContext.m_Client.Clear(entry.m_TServerPropertiesSipEntry.m_DataRowId);

            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }
        #endregion

        /// <summary>
        /// Static, so the value is shared by every GlobalConfigEnum. The setter stores any value,
        /// with no range check.
        /// </summary>
        public static int PoolMaxSize
        {
            get
            {
                return GlobalConfigEnum.m_PoolMaxSize;
            }
            set
            {
                GlobalConfigEnum.m_PoolMaxSize = value;
            }
        }

        /// <summary>
        /// Static and unchecked, like PoolMaxSize.
        /// </summary>
        public static int PoolMinSize
        {
            get
            {
                return GlobalConfigEnum.m_PoolMinSize;
            }
            set
            {
                GlobalConfigEnum.m_PoolMinSize = value;
            }
        }

        /// <summary>
        /// Starting values when nothing sets them: a maximum of 10 and a minimum of 0.
        /// </summary>
        private static int m_PoolMaxSize = 10;
        private static int m_PoolMinSize = 0;


        /// <summary>
        /// Returns the server's configuration object directly, with no copy or caching here.
        /// </summary>
        public RemoteConnectorConfig GetRemoteConnectorConfig()
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                return m_CallContext.m_Client.GetRemoteConnectorConfig();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        public bool SaveRemoteConnectorConfig(RemoteConnectorConfig config)
        {
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                // An endpoint whose Host is null or empty is replaced by null before sending, so a
                // blank endpoint reaches the server as absent. For example, an
                // AuthenticationEndpoint with Host "" is sent as null. The caller's config object
                // is changed in place.
                if (config.AuthenticationEndpoint != null && string.IsNullOrEmpty(config.AuthenticationEndpoint.Host))
                {
                    config.AuthenticationEndpoint = null;
                }
                if (config.ConnectorEndpoint != null && string.IsNullOrEmpty(config.ConnectorEndpoint.Host))
                {
                    config.ConnectorEndpoint = null;
                }
                if (config.AuthenticationFallbackEndpoint != null && string.IsNullOrEmpty(config.AuthenticationFallbackEndpoint.Host))
                {
                    config.AuthenticationFallbackEndpoint = null;
                }
                if (config.ConnectorFallbackEndpoint != null && string.IsNullOrEmpty(config.ConnectorFallbackEndpoint.Host))
                {
                    config.ConnectorFallbackEndpoint = null;
                }
                // The server's boolean result is returned unchanged. The endpoint nulling above
                // stays on the caller's object even if this call fails.
                return m_CallContext.m_Client.SaveRemoteConnectorConfig(config);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        /// <summary>
        /// Get the Max number of days to save Cdrs
        /// </summary>
        /// <returns></returns>
        public int GetMaxCdrRetentionDays()
        {
            // Calls the service operation GetMaxRetentionDays; only the name of this public method
            // mentions CDRs.
            ClassTrace.Trace("GetMaxCdrRetentionDays");
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                return m_CallContext.m_Client.GetMaxRetentionDays();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        public MaxRetentions GetMaxRetentionDaysInfo()
        {
            // Returns the server's retention-limit object as received.
            ClassTrace.Trace("GetMaxRetentionDaysInfo");
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                return m_CallContext.m_Client.GetMaxRetentionDaysInfo();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }

        public SystemConfigurationInfo GetSystemConfigurationInfo()
        {
            // Traces the call, then returns the server's configuration info as received,
            // converting any failure.
            ClassTrace.Trace("GetSystemConfigurationInfo");
            SWCFProxy<GlobalConfigEnumClient, IGlobalConfigEnum>.CallContext m_CallContext = null;
            try
            {
                m_CallContext = GetCallContext(false);
                return m_CallContext.m_Client.GetSystemConfigurationInfo();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_CallContext != null)
                {
                    m_CallContext.Release();
                }
            }
        }
    }
}
