/*
 * Internal contract for caches: reload everything after a reconnect, and describe state as text.
 */
namespace TorveRia.Proxies.ChangeManagement
{
    interface IDataCache
    {
        void LoadAllAfterReconnect();

        string Verbose();
    }
}
