/*
 * Passes logoff-device requests from inside the library to handlers the application registers. One
 * static instance holds the event. The static AddCallback and RemoveCallback attach and detach
 * handlers, and OnLogoffDevice invokes them and returns their answer.
 */
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
    public class ServerControlCallbacks
    {
	    protected event OnLogoffDeviceCallback OnLogoffDeviceCallback;

	    private static readonly STraceInfo ClassTrace = new STraceInfo(TraceModules.TRACE_SERVER_FACADE, typeof(ServerControlCallbacks));
        private static ServerControlCallbacks _singleton = new ServerControlCallbacks();


        /*
         * Constructor
         */
	    public ServerControlCallbacks()
	    {
	    }

	    /*
         * Add callback
         */
        public static void AddCallback(OnLogoffDeviceCallback callback)
	    {
		    ClassTrace.Trace("AddCallback", "OnLogoffDeviceCallback");
		    _singleton.OnLogoffDeviceCallback += callback;
	    }

		/// <summary>
		/// Removes only the handler passed in.
		/// </summary>
		public static void RemoveCallback(OnLogoffDeviceCallback callback)
		{
			_singleton.OnLogoffDeviceCallback -= callback;
		}

		internal static bool OnLogoffDevice(int userId, string deviceId)
	    {
		    ClassTrace.Trace("OnLogoffDevice", string.Format("(UserId: {0}, DeviceId: {1})", userId, deviceId));

		    // With several handlers attached, only the last one's return value is passed back.
		    // With none, a warning is traced and false is returned.
		    if (_singleton.OnLogoffDeviceCallback != null)
		        return _singleton.OnLogoffDeviceCallback(userId, deviceId);

		    ClassTrace.TraceWarning("OnLogoffDevice", string.Format("(UserId: {0}, DeviceId: {1}) No event handler registered!", userId, deviceId));
		    return false;
    	}
    }
}
