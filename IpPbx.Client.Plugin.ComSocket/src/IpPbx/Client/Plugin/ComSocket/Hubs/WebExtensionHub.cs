using ComSocket.Api.Types.Hubs;
using IpPbx.Client.Plugin.ComSocket.Exceptions;
using IpPbx.Client.Plugin.ComSocket.HubConnectionData;

namespace IpPbx.Client.Plugin.ComSocket.Hubs
{
    /// <summary>The hub of browser web extensions, at WebExtensionHubConst.HubPath: read access and call control.</summary>
    public class WebExtensionHub : HubBase, IWebExtensionHub
    {
        public WebExtensionHub(ConnectionDataStoreForComSocketForVelvodex store) : base(store)
        {
        }

        public string GetLanguage() => throw new NotSupportedByClientException(nameof(GetLanguage));
    }
}
