/*
 * Contract returning the web extension assignments of one user as a DomainList.
 */
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IWebExtensionDP
    {
        DomainList<WebExtensionUserAssignment> GetUserWebExtension(int userId);
    }
}
