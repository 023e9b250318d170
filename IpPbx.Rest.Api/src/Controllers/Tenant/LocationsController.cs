/*
 * Exposes tenant location management over HTTP: create, edit, delete, read one by id, and list by
 * name with paging. Create and edit share ValidateLocation, which runs the model's own checks and
 * then asks the location provider whether the public access prefix is acceptable; either failure
 * throws. Every action catches all exceptions, logs them through the one static trace source and
 * returns the response built by ExceptionHandler.HandleIt. All actions require tenant
 * administration access.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class LocationsController : IpPbxTenantController
    {
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LocationsController), true);

        public LocationsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Create a new location
        /// </summary>
        /// <param name="location">Location information</param>
        /// <returns>The ID of the new location</returns>
        [ResponseType(typeof(int))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(LocationInfoWrite location)
        {
            try
            {
                // Null means model binding could not read the body; replying 400 before
                // ValidateLocation avoids dereferencing it.
                if (location == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "location could not be parsed");
                }

                // Validation runs before CreateLocation, so a location with a rejected prefix is
                // never stored; its exception is handled by the catch below.
                ValidateLocation(location);
                var newLocationId = dataProvider.Locations.CreateLocation(location);
                // Answers 201 with the new location's id as the body.
                return Request.CreateResponse(HttpStatusCode.Created, newLocationId);
            }
            catch (Exception e)
            {
                const string message = "Cannot create location";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Shared precondition for Post and Put. It returns nothing on success and throws on
        /// failure, so callers need no result check: the exception itself aborts the action and
        /// lands in their catch block.
        /// </summary>
        private void ValidateLocation(LocationInfoWrite location)
        {
            location.Validate();

            // The provider returns both an outcome and the offending value; only the outcome OK
            // passes, and the value goes into the error message so the caller can see which prefix
            // was refused.
            var validationResult = dataProvider.Locations.ValidatePublicAccessPrefixes(location.PublicAccessPrefix);
            if (validationResult.ValidationResult != PublicAccessPrefixValidationOutcome.OK)
            {
                throw new Exception(
                    $"Invalid Public Acces Prefix: {validationResult.InvalidValue}; reson: {validationResult.ValidationResult}");
            }
        }

        /// <summary>
        /// Edit a location
        /// </summary>
        /// <param name="locationId">The ID of the location to be edited</param>
        /// <param name="location">Location information</param>
        /// <returns>The edited location</returns>
        [ResponseType(typeof(LocationInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put(int locationId, LocationInfoWrite location)
        {
            try
            {
                // Same null guard as Post; the location id from the request is not checked here
                // and is passed straight to the data layer.
                if (location == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "location could not be parsed");
                }

                ValidateLocation(location);
                dataProvider.Locations.EditLocation(locationId, location);
                // The response body is read back from the data layer after the edit, not echoed
                // from the request, so it shows the stored state. If this read throws, the edit
                // has already been applied, yet the caller receives the error response from the
                // catch.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Locations.GetLocationById(locationId));
            }
            catch (Exception e)
            {
                var message = $"Cannot edit location with id {locationId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Delete a location
        /// </summary>
        /// <param name="locationId">The ID of the location to be deleted</param>
        /// <returns></returns>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int locationId)
        {
            try
            {
                // Success is answered with 200 and no body; how an unknown id is treated is left
                // to the provider, and any exception it throws is handled below.
                dataProvider.Locations.DeleteLocation(locationId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var message = $"Cannot delete location with id {locationId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Get information for a given location id
        /// </summary>
        /// <param name="locationId">The ID of the location</param>
        /// <returns>Information of the location</returns>
        [ResponseType(typeof(LocationInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetByLocationId(int locationId)
        {
            try
            {
                var result = dataProvider.Locations.GetLocationById(locationId);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = $"Cannot get location by id {locationId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Get a list of locations by specified criteria
        /// </summary>
        /// <param name="name">The name of the location</param>
        /// <param name="page">The page of the response</param>
        /// <param name="pageSize">The page size of the response</param>
        /// <returns>List of locations with the specified criteria from the query parameters</returns>
        [ResponseType(typeof(DomainList<LocationInfo>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(string name = "", int page = 1, int pageSize = 50)
        {
            try
            {
                // Unlike the groups listing, the location provider takes name first, then page and
                // pageSize; the defaults are an empty name, page 1 and 50 per page.
                var locations = dataProvider.Locations.GetLocations(name, page, pageSize);
                return Request.CreateResponse(HttpStatusCode.OK, locations);
            }
            catch (Exception e)
            {
                var message = "Cannot get locations";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
