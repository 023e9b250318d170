/*
 * Serves four calls on one user's add-on features: listing those that could be assigned, listing
 * those assigned, assigning one and giving one back. Each action supplies only its error text and
 * its provider call. Answer runs that call and wraps its result in a 200 OK. On any exception,
 * Answer logs it and lets the shared handler build the response.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// A user's add-on features (tenant/users/{UserId}/addonfeatures/...): those the user
    /// could be given, those the user has, and assigning or giving one back, through the add-on
    /// features data provider; the licence decides what is possible.
    /// </summary>
    public class UserAddOnFeaturesController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserAddOnFeaturesController), true);

        public UserAddOnFeaturesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(AddOnFeatureInfo[]))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetPossibles(int userId)
        {
            return Answer("Cannot get the possible add-on features of the user " + userId, () => dataProvider.UserAddOnFeatures.GetPossibleUserAddOnFeatures(userId));
        }

        [ResponseType(typeof(AddOnFeatureInfo[]))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetCurrent(int userId)
        {
            return Answer("Cannot get the add-on features of the user " + userId, () => dataProvider.UserAddOnFeatures.GetCurrentUserAddOnFeatures(userId));
        }

        [ResponseType(typeof(bool))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(int userId, Guid featureId)
        {
            return Answer("Cannot assign the add-on feature " + featureId + " to the user " + userId, () => dataProvider.UserAddOnFeatures.AssignAddOnFeaturesForUser(userId, featureId));
        }

        [ResponseType(typeof(bool))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int userId, Guid featureId)
        {
            // The DELETE verb maps to the provider's Retain call for this user and feature, which
            // gives the feature back.
            return Answer("Cannot retain the add-on feature " + featureId + " of the user " + userId, () => dataProvider.UserAddOnFeatures.RetainAddOnFeaturesForUser(userId, featureId));
        }

        /// <summary>
        /// The provider call arrives as a delegate so that it runs inside the try. Evaluating it
        /// before calling Answer would let its exceptions escape without being logged or shaped
        /// into an error response.
        /// </summary>
        private HttpResponseMessage Answer<T>(string errorMessage, Func<T> read)
        {
            try
            {
                // Whatever the provider call returns becomes the body, typed as each action's
                // ResponseType states: a feature array for the reads, a bool for assigning and
                // retaining.
                return Request.CreateResponse(HttpStatusCode.OK, read());
            }
            catch (Exception exception)
            {
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
