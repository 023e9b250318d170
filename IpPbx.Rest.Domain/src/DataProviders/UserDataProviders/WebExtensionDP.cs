using System.Linq;
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// The web extensions assigned to one user, taken from the tenant's assignment list.
    /// </summary>
    internal class WebExtensionDP : DataProvider, IWebExtensionDP
    {
        public WebExtensionDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public DomainList<WebExtensionUserAssignment> GetUserWebExtension(int userId)
        {
            var assignments = AdminFacade.GetWebExtensionUserAssignments().Where(assignment => assignment.UserId == userId).ToList();
            // One page holding every assignment of the user.
            return new DomainList<WebExtensionUserAssignment>(assignments, 1, assignments.Count == 0 ? 1 : assignments.Count,
                DetermineRouteForVersion("users/webextensions"), UrlHelper);
        }
    }
}
