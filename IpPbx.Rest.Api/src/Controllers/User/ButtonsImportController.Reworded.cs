/*
 * Accepts an uploaded buttons file for a user and hands the multipart request to the generic file
 * import helper, with the buttons data provider as the target. The Swagger attributes describe the
 * expected form: an import parameters part and a binary part. Whatever the helper returns is
 * passed straight through. Any exception is logged with the user id and turned into a response by
 * the shared exception handler.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Buttons Import. This import replaces all Buttons entries of a user.
    /// </summary>
    [UsedImplicitly]
    public class ButtonsImportController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ButtonsImportController), true);

        public ButtonsImportController(Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Buttons Entry Import. This import replaces all Buttons entries of a user
        /// </summary>
        [TokenAuthorization]
        [ResponseType(typeof(bool))]
        [MultipartParameter("importParams", typeof(ButtonsImportParameters))]
        [OctetStreamParameter(ParameterName = "part1")]
        [IpPbxRedirect(RedirectContext.User)]
        public async Task<HttpResponseMessage> Post(int userId)
        {
            try
            {
                // The type arguments fix the type the parameters part is read as and that the
                // result is a boolean; the helper builds the response itself.
                return await Request.ImportFile<ButtonsImportParameters, bool>(dataProvider.Buttons, userId);
            }
            catch (Exception exception)
            {
                var errorMessage = $"Could not import buttons file for user with id {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
