#region Using Directives

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.CommonServices.Mapping;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class NumberRangesController : IpPbxTenantController
    {
        #region Fields

        private static STraceInfo logger = new STraceInfo(
                                new TraceSwitch("Mgmt", "Mgmt", "2"),
                                typeof(NumberRangesController), true);
        #endregion

        public NumberRangesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {

        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(NumberRange))]
        public HttpResponseMessage Post(int trunkId, NumberRange numberRange)
        {
            try
            {
                // A missing or unparsable body binds as null. Throwing here lets the catch below
                // log it and build the error response like any provider failure.
                if (numberRange == null)
                {
                    throw new ValidationException("Number Range could not be parsed.");
                }
                // Validation runs before CreateNumberRange, so anything it raises stops the
                // request before anything is created.
                numberRange.Validate();
                int newTrunkId = dataProvider.NumberRanges.CreateNumberRange(trunkId, numberRange);

                // The body is the integer that CreateNumberRange returns, sent with 201 Created
                // rather than 200.
                return Request.CreateResponse(HttpStatusCode.Created, newTrunkId);
            }
            catch (Exception ex)
            {
                string message = "Cannot create Number Range.";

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
                // Both the trunk id and the range id are passed on, and the provider resolves the
                // pair.
                var numberRange = dataProvider.NumberRanges.GetNumberRangeById(trunkId, numberRangeId);

                return Request.CreateResponse(HttpStatusCode.OK, numberRange);
            }
            catch (Exception ex)
            {
                string message = "Cannot get Number Range.";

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
                // The provider's DomainList is returned as is, with no paging or filtering applied
                // here.
                DomainList<NumberRange> numberRanges = dataProvider.NumberRanges.GetNumberRanges(trunkId);

                return Request.CreateResponse(HttpStatusCode.OK, numberRanges);
            }
            catch (Exception ex)
            {
                string message = "Cannot get Number Ranges.";
                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }

        }
    }
}
