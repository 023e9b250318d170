/*
 * Extends the connection store with the local user's site id, user id, name, chat user id and MS
 * Teams license state. These are read once during construction from the shared client
 * configuration. The constructor rejects null dependencies and then runs the initialisation. Any
 * exception there is logged and swallowed, so some properties may keep their defaults (0, null, or
 * unlicensed).
 */
using System;
using System.Collections.Concurrent;
using IpPbx.Client.Plugin.ComSocket.DataMapper;
using IpPbx.Client.Plugin.ComSocket.Services;
using IpPbx.Client.Plugin.ComSocket.Services.Model;
using IpPbx.CLMgrLib;
using IpPbx.Client.Plugin.ComSocket.Services.Interfaces;
using IpPbx.Client.Plugin.ComSocket.Hubs.Interfaces;
using IpPbx.Client.Plugin.ComSocket.EventHandlers.ClientLineMgr;
using CalbeVel;
using CalbeVel.TokenRetrieval;
using TinyIoC;

namespace IpPbx.Client.Plugin.ComSocket.HubConnectionData
{
	public class ConnectionDataStoreForComSocketForVelvodex : global::ComSocketToken.ConnectionDataStoreBase
    {
	    public readonly IClientLineManagerProvider ClmProvider;
	    
	    public readonly ICdsRestApiAccess CdsAccess;

	    public int LocalSiteId { get; private set; }

	    public int LocalUserId { get; private set; }

	    public string LocalUserName { get; private set; }
        
        public string LocalChatUserId { get; set; }

        public ConnectionDataStoreForComSocketForVelvodex(
            IClientLineManagerProvider aClientLineManagerProvider,
            ICdsRestApiAccess aCdsAccess
        ) {
	        ClmProvider = aClientLineManagerProvider ?? throw new ArgumentNullException(nameof(aClientLineManagerProvider));
	        CdsAccess = aCdsAccess ?? throw new ArgumentNullException(nameof(aCdsAccess));

	        InitLocalUserIdAndMsTeamsFeature();
	    }

		private void InitLocalUserIdAndMsTeamsFeature()
		{
			try
			{
				// The properties are assigned only inside this callback; if it does not run, they
				// keep their defaults.
				ClmProvider?.DoWithSharedClientConfig((clm, clientConfig) =>
				{
					LocalSiteId = clientConfig.GetLocalSiteID();
					LocalUserId = (int)clientConfig.userId;
					LocalUserName = clm.DispGetCurrentUser;

					// Assigned before the chat user id lookup on the next line, which uses the
					// same site id.
					CdsAccess.LocalSiteId = LocalSiteId;
					LocalChatUserId = CdsAccess.GetCachedChatUserIdFor(LocalSiteId, LocalUserId, false);
					// Any nonzero result from IsPluginLicensed counts as licensed.
					MsTeamsIsLicensed = clientConfig.IsPluginLicensed(MsTeamsConnectorProgId) != 0;
				});

				Log.Trace($"Setting MsTeamsIsLicensed to {MsTeamsIsLicensed}");
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}
    }
}
