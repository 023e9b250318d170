/*
 * Accepts an uploaded import file of phones and answers what the import extension reads from it,
 * typed as HardphoneUploadResult, without creating anything itself. The single async POST passes
 * the request and the hardphones data provider to the ImportFile extension, with ImportParameters
 * as the parameters type. Any exception is logged and mapped to a reply by the shared exception
 * handler.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Reads an import file of phones (tenant/hardphoneupload: multipart, the import parameters, then
    /// the CSV file) and answers its valid and failed entries; nothing is created until they are assigned.
    /// </summary>
    public class HardphoneUploadController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneUploadController), true);

        public HardphoneUploadController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(HardphoneUploadResult))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public async Task<HttpResponseMessage> Post()
        {
            try
            {
                // Awaiting inside the try makes faults raised while the file is read
                // asynchronously surface in this catch. They are then logged and answered like
                // synchronous ones instead of escaping the action.
                return await Request.ImportFile<ImportParameters, HardphoneUploadResult>(dataProvider.Hardphones);
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot read the uploaded hardphones file.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
