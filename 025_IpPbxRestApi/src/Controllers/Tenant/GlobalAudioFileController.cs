#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;
using TorveRia.Proxies.Files;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.UserDomain;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// The global music on hold and voice portal audio files of one category
    /// (tenant/globalaudiofile), read through the global audio files data provider.
    /// </summary>
    public class GlobalAudioFileController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GlobalAudioFileController), true);

        public GlobalAudioFileController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(IEnumerable<SelectableFile>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(PreDefinedFileCategory fileCategory)
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, this.dataProvider.GlobalAudioFiles.GetGlobalAudioFiles(fileCategory));
            }
            catch (Exception ex)
            {
                string message = "Cannot get the global audio files";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
