/*
 * Assigns a batch of hardphones as a background job. The posted array is saved as an API request
 * record, the assignment runs on a thread-pool task, and the caller gets 201 Created at once with
 * the saved record. When the task finishes it updates that same record with the serialized result
 * on success, or with a status, reason phrase and serialized exception document on failure.
 * Clients therefore learn the outcome from the record, not from this response. Failures before the
 * task starts are returned directly through the shared handler.
 */
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.AsyncRequest;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class HardphoneAssignAsyncController : IpPbxTenantController
  {
    /// <summary>
    /// Injected client handed to the hardphone provider inside the background task.
    /// </summary>
    private readonly IRedirectProvisioningService rpsClient;

    public HardphoneAssignAsyncController(IDataProvidersContextFactory dataProvidersFactory, IRedirectProvisioningService rpsClient)
      : base(dataProvidersFactory)
    {
      this.rpsClient = rpsClient;
    }

    [ResponseType(typeof(Guid))]
    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Post([FromBody] NewHardphone[] hardphones)
    {
      try
      {
        // A null array means the body could not be bound. The validation exception goes to the
        // outer catch, so no record is saved in that case.
        if (hardphones == null)
        {
          throw new System.ComponentModel.DataAnnotations.ValidationException("Hardphones could not be parsed.");
        }

        // The input is stored as JSON before any work starts, so a record exists for the client to
        // look up even if the assignment later fails.
        var savedRequest = dataProvider.SaveApiRequest(ApiRequestType.AssignHardPhones, JsonConvert.SerializeObject(hardphones));

        var configurationService = new IpPbxConfiguration();
        // The RPS setting is read on the request thread and captured by the task below.
        var isRpsEnabled = configurationService.IsRpsEnabled();

        // The lambda captures these locals instead of the controller's fields.
        var localRpsClient = rpsClient;
        var localDataProvider = dataProvider;

        // The task is not awaited, so the 201 response below goes out whatever the assignment
        // takes. Exceptions inside the task are handled only by its own try/catch.
        Task.Run(() =>
        {
          try
          {
            // The provider gets the RPS client and flag before devices are added, so the addition
            // runs with that setting.
            localDataProvider.Hardphones.SetRpsClient(isRpsEnabled, localRpsClient);
            var result = localDataProvider.Hardphones.AddMultipleDevices(hardphones);

            // On success the record is marked finished with status 200 and the serialized add
            // result, then written back through the provider.
            savedRequest.FinishedAt = DateTimeOffset.Now;
            savedRequest.Result = HttpStatusCode.OK;
            savedRequest.Status = ApiRequestStatus.Finished;
            savedRequest.ResultDocument = JsonConvert.SerializeObject(result);

            localDataProvider.UpdateApiRequest(savedRequest);
          }
          catch (Exception ex)
          {
            logger.Error("Cannot assign upload deskphones", ex);

            ExceptionDocument exceptionDocument;
            // Here the handler is used to get a status code, a reason phrase and an exception
            // document to store in the record; the response it builds is not returned to the
            // client.
            var exceptionResponse = IpPbx.Rest.Api.Infrastructure.ExceptionHandler.HandleIt(Request, "Cannot assign upload deskphones", ex,
              out exceptionDocument);

            savedRequest.FinishedAt = DateTimeOffset.Now;
            savedRequest.Result = exceptionResponse.StatusCode;
            savedRequest.Status = ApiRequestStatus.Finished;
            savedRequest.ResultMessage = exceptionResponse.ReasonPhrase;
            savedRequest.ResultDocument = JsonConvert.SerializeObject(exceptionDocument);

            localDataProvider.UpdateApiRequest(savedRequest);
          }
        });
        // The body is the saved request record, which the client uses to follow the job.
        return Request.CreateResponse(HttpStatusCode.Created, savedRequest);
      }
      catch (Exception ex)
      {
        var msg = "Cannot assign upload deskphones.";
        logger.Error(msg, ex);

        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, ex);
      }
    }

    private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneAssignAsyncController));
  }
}
