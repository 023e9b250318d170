/*
 * Produces a downloadable file of all personal phonebook entries of a user. The action collects
 * the export options (culture, header flag and file name) and reads every entry through the data
 * provider. The provider's export turns the entries and options into bytes, which are returned as
 * a file response. Failures are logged with the user id and answered by the shared exception
 * handler.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Export people personal phonebook.
    /// </summary>
    [UsedImplicitly]
    public class PersonalPhonebookExportController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PersonalPhonebookExportController), true);

        /// <inheritdoc />
        public PersonalPhonebookExportController(Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        { 
        }

        /// <summary>
        /// Export phonebook entries.
        /// </summary>
        [TokenAuthorization]
        [ResponseType(typeof(byte[]))]
        [IpPbxRedirect(RedirectContext.User)]
        [OctetStreamResponse]
        public HttpResponseMessage Get(int userId, string fileName, bool includeHeaders, CultureInfo culture)
        {
            try
            {
                // The user id is not part of the export options; it only selects which entries are
                // read below.
                var exportDetails = new PhoneBookExportDetails
                {
                    CultureInfo = culture,
                    IncludeHeaders = includeHeaders,
                    FileName = fileName
                };

                var entries = dataProvider.PersonalPhonebook.GetPersonalPhonebook(userId);
                // The whole export is held in memory as one byte array before being wrapped in a
                // memory stream, so its size grows with the phonebook.
                var readyExport =
                    dataProvider.PersonalPhonebook.Export(entries, exportDetails);

                return Request.CreateFileResponse(exportDetails.FileName, new MemoryStream(readyExport));
            }
            catch (Exception exception)
            {
                var errorMessage = $"Cannot export personal phonebook entries for user with id {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
