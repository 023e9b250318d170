/*
 * Supplies BaseUserErrorHandler's DefaultCreateErrorMessage with the unsuccessful edit resource
 * text, formatted with the localized word for a user, for use when editing users.
 */
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.Portal.Models;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;

namespace IpPbx.UC.Portal.ErrorHandlers
{
    using Resources = IpPbx.UC.Portal.Resources.Resources;

    internal class EditUserErrorHandler : BaseUserErrorHandler
    {
        protected override string DefaultCreateErrorMessage
        {
            get { return string.Format(Resources.Common_UnsuccessfullEdit, Resources.Users_User); }
        }
    }
}
