/*
 * Uploads a hardphone import as a multipart POST to the hardphone upload route and returns a typed
 * HardphoneUploadResult. The caller fills a parameters object with import metadata in Fileinfo and
 * a data stream in Part1, and that object builds the multipart body. The client comes from the
 * factory given to the constructor, and any exception handler is forwarded to it. Part1 has to be
 * set before posting, because the multipart body is built from it.
 */
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class HardphoneUpload
        {
            IClientFactory factory;
            public HardphoneUpload(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<HardphoneUploadResult>> HardphoneUpload_PostAsync(HardphoneUploadPostParameters callParams, IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<HardphoneUploadPostParameters, HardphoneUploadResult>().PostMultipartAsync("/ippbx/api/v1.0/tenant/hardphoneupload", callParams, exceptionHandler);
            }
            public class HardphoneUploadPostParameters : RequestParametersBase
            {
                public ImportParameters? Fileinfo { get; set; }
                public Stream? Part1 { get; set; }
                protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
                {
                    return [
                        new KeyValuePair<string, string>("fileinfo", JsonSerialize(Fileinfo)),
                    new KeyValuePair<string, string>("part1", JsonSerialize(Part1)),
                    ];
                }


                /// <summary>
                /// Starts from the content the base helper builds for Fileinfo, then appends Part1
                /// as a stream part with the fixed form name "part1name" and file name
                /// "part1fileName". The null-forgiving operator does not stop a null Part1 from
                /// reaching StreamContent, whose constructor then throws ArgumentNullException.
                /// </summary>
                public override HttpContent GetMultipartContent()
                {
                    var content = this.GetMultipartContent(Fileinfo);
                    content.Add(new StreamContent(Part1!), "part1name", "part1fileName");

                    return content;
                }
            }

        }
    }
}
