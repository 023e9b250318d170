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
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Checks an internal number for tenant administrators (tenant/internalnumber/validate).
    /// </summary>
    [UsedImplicitly]
    public class TenantNameOrNumberValidationController : IpPbxTenantController
    {
        #region Constructor

        public TenantNameOrNumberValidationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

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
                var outcome = this.dataProvider.PhoneNumbers.ValidateInternalNumber(internalNumber, internalNumberId);
                return Request.CreateResponse(System.Net.HttpStatusCode.OK, outcome.ToString());
            }
            catch (System.Exception ex)
            {
                string message = "Cannot validate internal number.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        #endregion
    }
}
