/*
 * Keeps per-connection application data in a concurrent dictionary keyed by connection id, and
 * answers whether a connection's client application is known and, for MS Teams, licensed. SetAppId
 * creates or updates the entry, and GetAppId and CheckApp read it back. A missing entry, a null
 * entry or an AppId of Unknown all count as "not defined". MsTeamsIsLicensed is set from outside
 * and is read only by CheckApp, when the license check is not skipped.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using NLog;

namespace ComSocketToken
{
    public class ConnectionDataBase
    {
        public SupportedAppId AppId { get; set; }
    }

    public class ConnectionDataStoreBase : IConnectionTokenStore
    {
        protected static readonly Logger Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType?.FullName);

        public const string MsTeamsConnectorProgId = "IpPbx.Client.Feature.MsTeamsConnector";

        public bool MsTeamsIsLicensed { get; set; }

        /// <summary>
        /// Protected so subclasses can store their own ConnectionDataBase-derived entries, created
        /// through CreateConnectionData.
        /// </summary>
        protected readonly ConcurrentDictionary<string, ConnectionDataBase> connDataDictionary =
            new ConcurrentDictionary<string, ConnectionDataBase>();

        #region IConnectionTokenStore impl.

        /// <summary>
        /// Rejects a blank id or Unknown. An existing entry is updated in place; otherwise a new
        /// entry is created and added. Exceptions are logged and give false.
        /// </summary>
        public bool SetAppId(string connectionId, SupportedAppId appId)
        {
            try {
                if (string.IsNullOrWhiteSpace(connectionId) || appId == SupportedAppId.Unknown) {
                    Log.Error($"Invalid args: {nameof(this.SetAppId)}({nameof(connectionId)}:{connectionId}, {nameof(appId)}:{appId})");
                    return false;
                }

                if (connDataDictionary.TryGetValue(connectionId, out var connectionData)) {
                    Log.Trace("SetAppId: Updating AppId for an existing connection");
                    connectionData.AppId = appId;
                    return true;
                }
                Log.Debug("SetAppId: Setting AppId for a new connection");
                var connData = CreateConnectionData();
                connData.AppId = appId;
                // TryAdd returns false if another call added the same id between the lookup above
                // and this line; the new app id is then not stored.
                return connDataDictionary.TryAdd(connectionId, connData);
            } catch (Exception ex) {
                Log.Error(ex);
            }

            return false;
        }

        public SupportedAppId GetAppId(string connectionId)
        {
            if (string.IsNullOrWhiteSpace(connectionId))
            {
                Log.Error("Invalid args: GetAppId(connectionId:" + connectionId + ")");
                return SupportedAppId.Unknown;
            }

            if (!connDataDictionary.TryGetValue(connectionId, out var connectionData) ||
                connectionData == null ||
                connectionData.AppId == SupportedAppId.Unknown)
            {
                Log.Error("GetAppId: Client application is not defined for the connection.");
                return SupportedAppId.Unknown;
            }

            return connectionData.AppId;
        }

        /// <summary>
        /// checkAppOnly skips only the license test. For an MsTeams connection with
        /// MsTeamsIsLicensed false, CheckApp(id, true) returns true and CheckApp(id, false) returns
        /// false. Other apps pass whenever their AppId is defined.
        /// </summary>
        public bool CheckApp(string connectionId, bool checkAppOnly)
        {
            try {
                if (string.IsNullOrWhiteSpace(connectionId)) {
                    Log.Error("Invalid args: CheckApp(connectionId:" + connectionId + ")");
                    return false;
                }

                if (!connDataDictionary.TryGetValue(connectionId, out var connectionData) ||
                    connectionData == null ||
                    connectionData.AppId == SupportedAppId.Unknown) {
                    Log.Error("CheckApp: Client application is not defined for the connection.");
                    return false;
                }

                if (checkAppOnly) {
                    Log.Debug("CheckApp: Skip check license.");
                } else if (connectionData.AppId == SupportedAppId.MsTeams && !MsTeamsIsLicensed) {
                    Log.Debug("CheckApp: Returning false as Connector for MS Teams is not licensed.");
                    return false;
                }

                Log.Debug($"{nameof(this.CheckApp)}: succeeded for App {connectionData.AppId}.");
                return true;
            } catch (Exception ex) {
                Log.Error(ex);
            }

            return false;
        }
        
        #endregion IConnectionTokenStore impl.

        /// <summary>
        /// Called by SetAppId only for connections not yet in the dictionary; override it to return
        /// a derived type.
        /// </summary>
        protected virtual ConnectionDataBase CreateConnectionData()
        {
            return new ConnectionDataBase();
        }
    }
}
