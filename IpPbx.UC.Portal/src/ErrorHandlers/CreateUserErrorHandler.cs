/*
 * Supplies BaseUserErrorHandler with its default create failure message, built by inserting the
 * localized word for a user into the unsuccessful create resource text.
 */
using System.Web.Mvc;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.Portal.Models;
using IpPbx.UC.Portal.Resources;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;

namespace IpPbx.UC.Portal.ErrorHandlers
{
    internal class CreateUserErrorHandler : BaseUserErrorHandler
    {
        protected override string DefaultCreateErrorMessage
        {
            get { return string.Format(Resources.Resources.Common_UnsuccessfullCreate, Resources.Resources.Users_User); }
        }
    }
}
