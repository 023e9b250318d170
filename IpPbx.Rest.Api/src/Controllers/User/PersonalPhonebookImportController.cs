using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System.Net.Http;
using System.Web.Http;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Controller for importing a CSV personal phonebook for one user; the import itself is done by
    /// the shared ImportFile extension against the personal phonebook provider.
    /// </summary>
    [UsedImplicitly]
    public class PersonalPhonebookImportController : IpPbxUserController
    {
        /// <summary>
        /// One static tracer per controller type, shared by all requests; every controller here
        /// uses the same "Mgmt" switch.
        /// </summary>
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof (PersonalPhonebookImportController), true);

        public PersonalPhonebookImportController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Imports a personal phonebook file. The import expects a CSV formatted file. See the product documentation
        /// for the structure of the CSV file and how to create one from Outlook.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the user.</param>
        /// <returns>A <see cref="PhoneBookImportReport"/> object containing information about the import process</returns>
        [TokenAuthorization]
        [ResponseType(typeof(PhoneBookImportReport<PersonalPhonebookEntry>))]
        [MultipartParameter("importParams", typeof(PersonalPhonebookImportParameters))]
        [OctetStreamParameter(ParameterName = "part1")]
        [IpPbxRedirect(RedirectContext.User)]
        public async Task<HttpResponseMessage> Post(int userId)
        {
            try
            {
                // The multipart body carries the import parameters and the file stream under the
                // names declared on the attributes above; the report type returned here must match
                // the ResponseType attribute.
                return await this.Request.ImportFile<PersonalPhonebookImportParameters, PhoneBookImportReport<PersonalPhonebookEntry>>(this.dataProvider.PersonalPhonebook, userId);
            }
            catch (Exception exception)
            {
                // Any failure, including parsing of the multipart body, ends here and is turned
                // into an HTTP error response instead of being rethrown.
                var errorMessage = string.Format("Could not import personal phonebook file for user with id {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
