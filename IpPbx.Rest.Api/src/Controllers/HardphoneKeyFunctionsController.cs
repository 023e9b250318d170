/*
 * Serves a tenant-scoped GET that returns the key function infos of one hardphone in a given
 * culture. Both query parameters and the culture's validity are checked before the hardphones data
 * provider is asked. A bad input throws a ValidationException inside the try, so the shared catch
 * logs it and turns it into an error response through ExceptionHandler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    public class HardphoneKeyFunctionsController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof (HardphoneKeyFunctionsController), true);

        public HardphoneKeyFunctionsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {}

        [ResponseType(typeof(ICollection<DcfPhoneKeyFunctionInfo>))]
        [TokenAuthorization]
        public HttpResponseMessage Get([FromUri] string culture, [FromUri] string phone)
        {
            try
            {
                if (string.IsNullOrEmpty(culture))
                {
                    throw new ValidationException("Culture is missing");
                }
                if (string.IsNullOrEmpty(phone))
                {
                    throw new ValidationException("Phone is missing");
                }
                // Presence is checked before validity, so an empty culture is reported as missing
                // rather than as an invalid culture.
                if (!new Domain.Extensions.DataAnnotations.CultureAttribute().IsValid(culture))
                {
                    throw new ValidationException(string.Format("{0} is not valid culture", culture));
                }

                var phoneKeyFunctionInfos = dataProvider.Hardphones.GetPhoneKeyFunctions(culture, phone);

                return Request.CreateResponse(HttpStatusCode.OK, phoneKeyFunctionInfos);
            }
            catch (Exception ex)
            {
                // The same text is logged and handed to ExceptionHandler, so the trace entry and
                // the response message match.
                const string message = "Cannot get hardphone key function infos";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
