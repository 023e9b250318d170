/*
 * Manages the tenant's DECT systems for tenant administrators through three actions. POST creates
 * a system from a name and SARI, DELETE removes one by id, and GET lists them all. Each action
 * calls the DectSystems part of the data provider. On any exception it logs a message and returns
 * the response ExceptionHandler.HandleIt builds.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using System.ComponentModel.DataAnnotations;

using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Domain;

using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Configuration.Model.Entities;
using System.Collections.Generic;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class DectSystemController : IpPbxTenantController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(DectSystemController), true);

    public DectSystemController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [ResponseType(typeof(DectSystem))]
    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Post([FromBody] NewDectSystem newDectSystem)
    {
      try
      {
        // A body that could not be bound arrives as null. Throwing a ValidationException here
        // sends that case through the same catch path as every other failure.
        if (newDectSystem == null)
        {
          throw new ValidationException("New DectSystem could not be parsed.");
        }

        newDectSystem.Validate();

        var system = dataProvider.DectSystems.addDectSystem(newDectSystem.Name, newDectSystem.Sari);
        // A new system answers 201 Created, with the object returned by addDectSystem as the body.
        return Request.CreateResponse(HttpStatusCode.Created, system);
      }
      catch (Exception e)
      {
        // The null-conditional accesses keep this message from failing when the body was null. In
        // that case the name and SARI appear as empty text in the concatenation.
        string message = "Cannot create dect system " + newDectSystem?.Name + ", macAddress " + newDectSystem?.Sari + ".";
        logger.Error(message, e);
        return ExceptionHandler.HandleIt(Request, message, e);
      }        
    }

    [ResponseType(typeof(void))]
    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Delete([FromUri] int dectSystemId)
    {
      try
      {
        var result = dataProvider.DectSystems.deleteDectSystem(dectSystemId);
        // A null result from deleteDectSystem is treated as an unknown id and answered with 404.
        // Any other result gives 200 with no body.
        if (result == null)
        {
          return Request.CreateResponse(HttpStatusCode.NotFound);
        }
        return Request.CreateResponse(HttpStatusCode.OK);;
      }
      catch (Exception e)
      {
        var message = string.Format("Cannot delete dect system {0}.", dectSystemId);;
        logger.Error(message, e);
        return ExceptionHandler.HandleIt(Request, message, e);
      }
    }

    [ResponseType(typeof(List<DectSystem>))]
    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Get()
    {
      try
      {
        // The whole list from getDectSystems is returned in one 200 response; there is no paging
        // or filtering here.
        var result = dataProvider.DectSystems.getDectSystems();
        return Request.CreateResponse(HttpStatusCode.OK, result);
      }
      catch (Exception e)
      {
        string message = "Cannot get all dect systems.";
        logger.Error(message, e);
        return ExceptionHandler.HandleIt(Request, message, e);
      }
    }
  }
}
