/*
 * Reports which entries of an uploaded personal phonebook file already exist in a user's personal
 * phonebook, without importing them. ProcessFile handles the multipart request and calls the
 * lambda with a file info and the file content. The lambda passes the user id and that content to
 * the personal phonebook provider's GetDuplicateEntries. The Swagger attributes describe a string
 * part named fileName and an octet-stream part named part1.
 */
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
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using System.Net.Http;
using System.Web.Http;
using System.Collections.Generic;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class PersonalPhonebookImportValidationController : IpPbxUserController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PersonalPhonebookImportValidationController), true);

        public PersonalPhonebookImportValidationController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Obtains a list of entries from a personal phonebook import file that are duplicate with existing ones from the personal phonebook of a user.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the user.</param>
        /// <returns>An array of <see cref="PersonalPhonebookEntry"/> for the duplicates.</returns>
        [TokenAuthorization]
        [ResponseType(typeof(IEnumerable<PersonalPhonebookEntry>))]
        [MultipartParameter("fileName", typeof(string))]
        [OctetStreamParameter(ParameterName = "part1")]
        [IpPbxRedirect(RedirectContext.User)]
        public async Task<HttpResponseMessage> Post(int userId)
        {
            try
            {
                // fileInfo is ignored; only the file content is compared. The call is awaited
                // inside the try, so a failure while reading the upload or while finding
                // duplicates lands in the catch below instead of escaping as a faulted task.
                return await this.Request.ProcessFile<string>((fileInfo, fileContent) =>
                    this.dataProvider.PersonalPhonebook.GetDuplicateEntries(
                        userId,
                        fileContent));
            }
            catch (Exception exception)
            {
                // The same message covers both reading and comparing failures, so the log alone
                // does not tell which step failed.
                var errorMessage = string.Format("Cannot process phonebook file for user with id {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
