using System.Runtime.InteropServices;

namespace IpPbx.CLMgrLib
{
    /// <summary>
    /// The coclass interface of ClientConfigClass: its default interface, IClientConfig.
    /// </summary>
    [ComImport]
    [Guid("F8E554CD-4C00-11D3-80BC-00105A653379")]
    [CoClass(typeof(ClientConfigClass))]
    public interface ClientConfig : IClientConfig
    {
    }

    /// <summary>
    /// The coclass interface of LoggedInDevicesCollectionClass.
    /// </summary>
    [ComImport]
    [Guid("F8E55598-4C00-11D3-80BC-00105A653379")]
    [CoClass(typeof(LoggedInDevicesCollectionClass))]
    public interface LoggedInDevicesCollection : ILoggedInDevicesCollection
    {
    }

    /// <summary>
    /// The result of a video start or stop request.
    /// </summary>
    public enum VIDEORESULT
    {
    }
}
