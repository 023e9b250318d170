/*
 * Declares per-connection operations to set, read and check an app id, keyed by connection id.
 */
namespace ComSocketToken
{
  public interface IConnectionTokenStore
  {
    bool SetAppId(string connectionId, SupportedAppId appId);

    bool CheckApp(string connectionId, bool checkAppOnly);

    SupportedAppId GetAppId(string connectionId);
  }
}
