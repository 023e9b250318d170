/*
 * Each action hands one candidate value from the query to a validation call, mostly on the data
 * provider, and returns that call's result with status 200. Get formats its outcome with ToString
 * and has its own try/catch. Every other action goes through Check, which runs the validation
 * inside a try, logs any exception under a message naming the value type, and passes it to
 * ExceptionHandler.HandleIt for the error response.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using TorroTia.Tracing;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// The tenant administrators' checks of a name or number before it is saved (tenant/internalnumber/validate,
    /// publicnumber/validate, number/validate, namevalidate, locationvalidate, pap/validate, adaccountvalidate,
    /// pmcaddressrangevalidate); each action is chosen by the query values it takes.
    /// </summary>
    [UsedImplicitly]
    public class TenantNameOrNumberValidationController : IpPbxTenantController
    {
        #region Constructor

        public TenantNameOrNumberValidationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        /// <summary>
        /// One static trace source for all requests; it is not readonly, so it could be reassigned.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantNameOrNumberValidationController), true); 

        #endregion

        #endregion

        #region Member Methods

        /// <summary>The outcome's name (OK, NotFree, OutOfRange, ...); an internal number id names the number being edited.</summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(string))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(string internalNumber, int? internalNumberId = null)
        {
            try
            {
                // A null internalNumberId is passed through unchanged, so the provider decides
                // what null means.
                var outcome = this.dataProvider.PhoneNumbers.ValidateInternalNumber(internalNumber, internalNumberId);
                // The outcome is sent as its ToString text rather than as the serialized object.
                return Request.CreateResponse(System.Net.HttpStatusCode.OK, outcome.ToString());
            }
            catch (System.Exception ex)
            {
                string message = "Cannot validate internal number.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(PublicNumberValidationResult))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetPublicNumber(string publicNumber, int? internalNumberId = null)
        {
            // The result object is serialized as it is, as the PublicNumberValidationResult
            // response type.
            return Check("public number", () => this.dataProvider.PhoneNumbers.ValidatePublicNumber(publicNumber, internalNumberId));
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(bool))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetNumber(string number)
        {
            // This is a static check that does not touch the data provider, but it still goes
            // through Check, so an exception becomes an error response.
            return Check("number", () => IpPbx.Rest.Domain.Extensions.DataAnnotations.NumberAttribute.IsValidNumber(number));
        }

        /// <summary>Whether no other entity of the type (User, Group, Trunk, TrunkGroup, PhonebookEntry, SipUser) than id has the name.</summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(bool))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetName(string name, TorveRia.WSAdminFacade.EntityIdentifierType entityType, int? id = null)
        {
            // A missing id is sent as 0, so GetName("Sales", User) calls IsNameUnique("Sales",
            // User, 0).
            return Check("name", () => this.dataProvider.IsNameUnique(name, entityType, id ?? 0));
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(bool))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetLocationName(string locationName, int? locationId = null)
        {
            // Unlike GetName, a missing locationId stays null, and the id comes before the name
            // here.
            return Check("location name", () => this.dataProvider.Locations.IsValidLocationName(locationId, locationName));
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(PublicAccessPrefixValidationResult))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetPublicAccessPrefix(string publicAccessPrefix)
        {
            return Check("public access prefix", () => this.dataProvider.Locations.ValidatePublicAccessPrefixes(publicAccessPrefix));
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(bool))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetAdAccount(string adAccount)
        {
            return Check("directory account", () => this.dataProvider.Users.IsValidAdAccount(adAccount));
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(bool))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetAddressRange(string fromAddress, string toAddress, int? addressRangeId = null)
        {
            // The range id comes first, followed by the from and to addresses in that order.
            return Check("address range", () => this.dataProvider.PhoneManager.IsValidIpAddressRange(addressRangeId, fromAddress, toAddress));
        }

        /// <summary>
        /// The validation is passed in as a delegate so it runs inside this try, and T lets each
        /// action return its own result type.
        /// </summary>
        private HttpResponseMessage Check<T>(string what, System.Func<T> validate)
        {
            try
            {
                // validate() runs here, so any exception it throws is caught below rather than at
                // the action.
                return Request.CreateResponse(System.Net.HttpStatusCode.OK, validate());
            }
            catch (System.Exception ex)
            {
                // For example, what = "address range" gives "Cannot validate address range."
                string message = "Cannot validate " + what + ".";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        #endregion
    }
}
