/*
 * Exports and deletes a tenant's call detail records for one month, chosen by the year and month
 * from the request. Get fetches that month's bytes from the tenant data provider and sends them as
 * a CSV file download. Delete forwards the same pair to the provider and returns its integer
 * result. Both require tenant administration, and any failure is logged and passed to
 * ExceptionHandler.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// A month's call detail records (tenant/calldetailrecords/{year}/{month}): the files the server
    /// writes in Textfile mode, exported as one file or deleted through the tenant data provider.
    /// </summary>
    public class CallDetailRecordsController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CallDetailRecordsController), true);

        public CallDetailRecordsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(byte[]))]
        [OctetStreamResponse]
        public HttpResponseMessage Get(int year, int month)
        {
            try
            {
                // Neither year nor month is range-checked in this controller; the pair goes to the
                // provider unchanged.
                byte[] content = dataProvider.GetCallDetailRecords(year, month);
                // The file name pads the month to at least two digits but writes the year as
                // given: year 7 and month 3 give "cdr7-03.csv", and month 12 stays "12". A null
                // byte array makes the MemoryStream constructor throw, which lands in the catch.
                return Request.CreateFileResponse(string.Format("cdr{0}-{1:00}.csv", year, month), new MemoryStream(content));
            }
            catch (Exception ex)
            {
                string message = $"Cannot get the call detail records of {year}-{month}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(int))]
        public HttpResponseMessage Delete(int year, int month)
        {
            try
            {
                // The provider's int is written as the 200 body as it is; this controller gives it
                // no meaning.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.DeleteCallDetailRecords(year, month));
            }
            catch (Exception ex)
            {
                string message = $"Cannot delete the call detail records of {year}-{month}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
