/*
 * Manages number ranges that belong to a trunk. Every action takes trunkId from the request and
 * passes it to the NumberRanges data provider together with the range id or the body. Creation
 * first rejects a missing body and runs the range's own Validate method before storing, then
 * answers 201 with the new id. All three actions share one error path: log on the static tracer,
 * then let ExceptionHandler produce the response.
 */
using System;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net.Http;
using System.Net;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    [UsedImplicitly]
    public class NumberRangesController : IpPbxServiceProviderController
    {
        public NumberRangesController([NotNull] IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(NumberRange))]
        public HttpResponseMessage Post(int trunkId, NumberRange numberRange)
        {
            try
            {
                if (numberRange == null)
                {
                    // The exception is thrown inside the try, so it takes the same catch path as
                    // provider failures and is logged and converted by ExceptionHandler rather
                    // than escaping.
                    throw new ValidationException("Number Range could not be parsed.");
                }

                // Validation runs before CreateNumberRange, so an invalid range never reaches the
                // store; any exception it throws lands in the catch below.
                numberRange.Validate();
                var id = dataProvider.NumberRanges.CreateNumberRange(trunkId, numberRange);
                // The response body is only the int id assigned by the provider, sent with status
                // 201.
                return Request.CreateResponse<int>(HttpStatusCode.Created, id);
            }
            catch (Exception ex)
            {
                var message = $"Cannot create Number Range.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(NumberRange))]
        public HttpResponseMessage GetById(int trunkId, int numberRangeId)
        {
            try
            {
                var numberRange = dataProvider.NumberRanges.GetNumberRangeById(trunkId, numberRangeId);
                return this.Request.CreateResponse(HttpStatusCode.OK, numberRange);
            }
            catch (Exception ex)
            {
                var message = $"Cannot get Number Range.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(DomainList<NumberRange>))]
        public HttpResponseMessage Get(int trunkId)
        {
            try
            {
                // Despite its name, this variable holds the trunk's number ranges, not a trunk.
                var trunk = dataProvider.NumberRanges.GetNumberRanges(trunkId);
                return this.Request.CreateResponse(HttpStatusCode.OK, trunk);
            }
            catch (Exception ex)
            {
                var message = $"Cannot get Number Ranges.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
        
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(NumberRangesController), true);
    }
}
