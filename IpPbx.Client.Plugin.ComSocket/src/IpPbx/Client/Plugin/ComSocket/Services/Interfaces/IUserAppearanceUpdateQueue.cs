using IpPbx.Client.Plugin.ComSocket.Model;

namespace IpPbx.Client.Plugin.ComSocket.Services.Interfaces
{
    /// <summary>Collects user appearance changes and sends them out together.</summary>
    public interface IUserAppearanceUpdateQueue
    {
        void AddAppearanceUpdate(VelvodexUserAppearance appearance);

        void SendAll();
    }
}
