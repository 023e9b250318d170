using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.AsyncRequest;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using Newtonsoft.Json;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary> 
    /// IP PBX tenant - Manages the creation of multiple devices async.  
    /// <para /> 
    /// This controller is restricted for IpPbxTenantAdministrator   
    /// </summary> 
    public class HardphoneAssignAsyncController : IpPbxTenantController
    {
        private static readonly TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneAssignAsyncController), true);
        private readonly IRedirectProvisioningService rpsClient;

        public HardphoneAssignAsyncController(IDataProvidersContextFactory dataProvidersFactory, IRedirectProvisioningService rpsClient) 
            : base(dataProvidersFactory)
        {
            this.rpsClient = rpsClient;
        }

        /// <summary> 
        /// Assigns the given deskphones asynchronously to the appropriate user.
        /// <para /> 
        /// If for any reason the device can not be created, the method removes the successfully created devices
        /// and considers the import to be a failure.
        /// </summary> 
        /// <returns>
        /// returns the request that will have a document with the result once ready
        /// </returns> 
        [ResponseType(typeof(Guid))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] NewHardphone[] hardphones)
        {
            try
            {
                // A body that fails to bind leaves the array null. The exception goes to the outer
                // catch before any request is saved.
                if (hardphones == null)
                {
                    throw new ValidationException("Hardphones could not be parsed.");
                }

                // The request is saved before any work starts, so the caller gets its record at
                // once and can poll it. The serialized input is stored with it.
                var savedRequest = dataProvider.SaveApiRequest(ApiRequestType.Hardphones, JsonConvert.SerializeObject(hardphones));
                // The RPS setting is read on the request thread, and only its value is handed to
                // the task.
                var ippbxConfiguration = new IpPbxConfiguration();
                var isRpsEnabled = ippbxConfiguration.IsRpsEnabled();
                // Locals let the closure capture these references instead of reading the
                // controller fields later.
                var localRpsClient = rpsClient;
                var localDataProvider = dataProvider;

                // The task is not awaited, so the response below goes out before any device is
                // added. Every outcome must therefore be written to the saved request.
                Task.Run(() =>
                {
                    try
                    {
                        localDataProvider.Hardphones.SetRpsClient(isRpsEnabled, localRpsClient);
                        var result = localDataProvider.Hardphones.AddMultipleDevices(hardphones);
                        savedRequest.FinishedAt = DateTimeOffset.Now;
                        savedRequest.Result = HttpStatusCode.OK;
                        savedRequest.Status = ApiRequestStatus.Finished;
                        savedRequest.ResultDocument = JsonConvert.SerializeObject(result);
                        localDataProvider.UpdateApiRequest(savedRequest);
                    }
                    catch (Exception ex)
                    {
                        const string errorMessage = "Cannot assign upload deskphones";
                        logger.Error(errorMessage, ex);
                        // The exception is mapped the same way as a synchronous error, but the
                        // response is only used to fill the saved request.
                        var exceptionHttpResponse = ExceptionHandler.HandleIt(Request, errorMessage, ex, out ExceptionDocument exceptionDocument);
                        savedRequest.FinishedAt = DateTimeOffset.Now;
                        savedRequest.Result = exceptionHttpResponse.StatusCode;
                        // Failure also ends as Finished, so Status alone does not tell success
                        // from failure; Result and ResultMessage carry the error.
                        savedRequest.Status = ApiRequestStatus.Finished;
                        savedRequest.ResultMessage = exceptionHttpResponse.ReasonPhrase;
                        savedRequest.ResultDocument = JsonConvert.SerializeObject(exceptionDocument);
                        localDataProvider.UpdateApiRequest(savedRequest);
                    }
                });

                // Created carries the saved request, not the device result, which is only known
                // later.
                return Request.CreateResponse(HttpStatusCode.Created, savedRequest);
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot assign upload deskphones.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
