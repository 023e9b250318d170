using System.Runtime.InteropServices;

namespace IpPbx.Client.Interop.ClientLineManager
{
    /// <summary>
    /// Outgoing interface of the line manager's presence connection point: the sink advised with
    /// IClientPresenceInformation's cookie hears the presence changes of the users it subscribed.
    /// The interface id of the line manager's type library is not in this tree.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IClientPresenceInformationEvents
    {
        [DispId(1)]
        void OnSubscribedUserPresenceStateChanged(int userId, int siteId, string username, int status, string statusText);
    }
}
