/*
 * Returns the key function entries for one phone in one culture to any token-authorized user. The
 * culture and phone from the request are checked in turn, and each failure is thrown as
 * ValidationException, so the single catch logs it and lets ExceptionHandler build the response.
 * Valid input goes to the PhoneKeys lookup of the inherited user data provider.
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

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserHardphoneKeyFunctionsController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof (UserHardphoneKeyFunctionsController), true);

        public UserHardphoneKeyFunctionsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {}

        /// <summary>
        /// Same validation order as the tenant key function controller: culture, then phone, then
        /// the culture format.
        /// </summary>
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
                // The phone is checked only after the culture passes its empty check, so a request
                // that lacks both reports the missing culture.
                if (string.IsNullOrEmpty(phone))
                {
                    throw new ValidationException("Phone is missing");
                }
                // Only a non-empty culture reaches this check, because of the checks above.
                if (!new Domain.Extensions.DataAnnotations.CultureAttribute().IsValid(culture))
                {
                    // A rejected value abc gives the message "abc is not valid culture".
                    throw new ValidationException(string.Format("{0} is not valid culture", culture));
                }

                // This reads through PhoneKeys on the user provider rather than through
                // Hardphones.
                var phoneKeyFunctionInfos = dataProvider.PhoneKeys.GetPhoneKeyFunctions(culture, phone);

                return Request.CreateResponse(HttpStatusCode.OK, phoneKeyFunctionInfos);
            }
            catch (Exception ex)
            {
                // The same fixed message is logged and returned for validation failures and lookup
                // failures alike, so only the exception logged with it shows which case happened.
                const string message = "Cannot get hardphone key function infos";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
