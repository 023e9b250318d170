// Stand-in of the desktop client's line manager coclass (outside code that can't be had): its
// presence interface for the Office add-in and the connection point that reports presence changes.
using System;
using System.Runtime.InteropServices.ComTypes;
using ClientHost;
using IpPbx.Client.Interop.ClientLineManager;

namespace IpPbx.CLMgrLib
{
    public partial class ClientLineMgrClass : IClientPresenceInformation
    {
        private const int S_OK = 0;
        private const int S_FALSE = 1;

        public int GetUserPresenceInfo(string bstrId, out int piUserId, out int piSiteId, out string pbstrUsername, out int piStatus, out string pbstrStatusText)
        {
            var user = server.FindPresenceUser(bstrId);
            piUserId = user?.UserId ?? 0;
            piSiteId = user?.SiteId ?? 0;
            pbstrUsername = user?.Name ?? string.Empty;
            piStatus = user?.Status ?? 0;
            pbstrStatusText = user?.StatusText ?? string.Empty;
            return user != null ? S_OK : S_FALSE;
        }

        public int SubscribeUserPresence(uint uiCookie, int iUserId, int iSiteId) => server.SubscribePresence(uiCookie, iUserId, iSiteId, true) ? S_OK : S_FALSE;

        public int UnsubscribeUserPresence(uint uiCookie, int iUserId, int iSiteId) => server.SubscribePresence(uiCookie, iUserId, iSiteId, false) ? S_OK : S_FALSE;

        public int GetOwnEmailAddress(out string pbstrEmailAddress)
        {
            pbstrEmailAddress = server.OwnEmailAddress;
            return S_OK;
        }

        public int GetStatusNames(out object pvStatusNames, out int piLocaleId)
        {
            pvStatusNames = server.StatusNames.Clone();
            piLocaleId = server.LocaleId;
            return S_OK;
        }

        public int UnsubscribeAll(uint dwCookie)
        {
            server.UnsubscribeAllPresence(dwCookie);
            return S_OK;
        }

        public int LookupUserEmailAddress(string bstrId) => server.FindPresenceUser(bstrId) != null ? S_OK : S_FALSE;

        /// <summary>Hands the presence changes of the subscribed users to the advised IClientPresenceInformationEvents sinks.</summary>
        private sealed class PresenceConnectionPoint : IConnectionPoint
        {
            private readonly ClientLineMgrClass container;

            public PresenceConnectionPoint(ClientLineMgrClass container)
            {
                this.container = container;
            }

            public void GetConnectionInterface(out Guid pIID) => pIID = typeof(IClientPresenceInformationEvents).GUID;

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = container;

            public void Advise(object pUnkSink, out int pdwCookie) => pdwCookie = container.server.AdvisePresence((IClientPresenceInformationEvents)pUnkSink);

            public void Unadvise(int dwCookie) => container.server.UnadvisePresence(dwCookie);

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }
    }
}
