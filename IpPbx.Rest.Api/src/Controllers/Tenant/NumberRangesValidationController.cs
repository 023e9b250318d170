/*
 * Gives service administrators access to the number ranges of a trunk through three actions. POST
 * checks a NumberRangeValidation body and returns the abandoned public numbers as a list of
 * strings. GET with a trunk id and a range id returns one NumberRange. GET with only a trunk id
 * returns that trunk's ranges as a DomainList. Each action delegates to dataProvider.NumberRanges,
 * and each catches every exception, logs it and lets ExceptionHandler.HandleIt build the error
 * response. No state is kept between calls apart from the static logger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Attributes.ActionFilters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;

using JetBrains.Annotations;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class NumberRangesValidationController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(NumberRangesController), true);

        public NumberRangesValidationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(List<string>))]
        public HttpResponseMessage Post(NumberRangeValidation numberRangeValidation)
        {
            try
            {
                // A body that model binding could not turn into a NumberRangeValidation arrives as
                // null. Throwing a ValidationException sends it through the same catch and
                // ExceptionHandler path as any other failure.
                if (numberRangeValidation == null)
                {
                    throw new ValidationException("Number Range Validation could not be parsed.");
                }

                // Validate runs before the lookup, so a range that fails its own checks never
                // reaches GetAbandonedPublicNumbers.
                numberRangeValidation.Validate();
                List<string> abandonedNumbers = dataProvider.NumberRanges.GetAbandonedPublicNumbers(numberRangeValidation);
                return Request.CreateResponse(HttpStatusCode.OK, abandonedNumbers);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot get abandoned public numbers.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(NumberRange))]
        public HttpResponseMessage GetById(int trunkId, int numberRangeId)
        {
            try
            {
                // Both ids are handed to the data provider together, and its result is returned as
                // is with 200 OK.
                NumberRange numberRange = dataProvider.NumberRanges.GetNumberRangeById(trunkId, numberRangeId);
                return Request.CreateResponse(HttpStatusCode.OK, numberRange);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot get Number Range.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(DomainList<NumberRange>))]
        public HttpResponseMessage Get(int trunkId)
        {
            try
            {
                // Returns the whole list for the trunk in one response; there are no paging
                // parameters at this level.
                DomainList<NumberRange> numberRangeList = dataProvider.NumberRanges.GetNumberRanges(trunkId);
                return Request.CreateResponse(HttpStatusCode.OK, numberRangeList);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot get Number Ranges.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }
    }
}
