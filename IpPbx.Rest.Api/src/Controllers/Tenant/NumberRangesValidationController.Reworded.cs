using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// API Controller for number ranges. Provides the possibility to get validations.
    /// </summary>
    [UsedImplicitly]
    public class NumberRangesValidationController : IpPbxTenantController
    {
        /// <summary>
        /// Trace logger
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(NumberRangesController), true);

        /// <summary>
        /// Creates a new number ranges controller for validation.
        /// </summary>
        /// <param name="dataProvidersFactory">Required in order to be able to access the database.</param>
        public NumberRangesValidationController(DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Returns all abandoned public numbers inside a number range validation object.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <param name="numberRangeValidation">Number range validation.</param>
        /// <returns>HTTP Response</returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(List<string>))]
        public HttpResponseMessage Post(NumberRangeValidation numberRangeValidation)
        {
            // The logger above was created with typeof(NumberRangesController), so entries from
            // this action show up under that type.
            try
            {
                // A body that could not be bound arrives as null; it is turned into a
                // ValidationException so HandleIt reports it as a validation error and not a null
                // reference.
                if(numberRangeValidation==null)
                    throw new ValidationException("Number Range Validation could not be parsed.");

                // Validate runs before any data is read, so invalid input never reaches
                // GetAbandonedPublicNumbers.
                numberRangeValidation.Validate();

                // The validated object is passed on whole, and the reply is a list of strings, one
                // per abandoned public number.
                var abandonedNumbers = this.dataProvider.NumberRanges.GetAbandonedPublicNumbers(numberRangeValidation);
                return Request.CreateResponse(HttpStatusCode.OK, abandonedNumbers);
            }
            catch (Exception exception)
            {
                // The same text is used for the log entry and for the error response.
                var errorMessage = "Cannot get abandoned public numbers.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Returns a number range.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <param name="trunkId">Trunk identifier.</param>
        /// <param name="numberRangeId">Number range identifier.</param>
        /// <returns>HTTP Response</returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(NumberRange))]
        public HttpResponseMessage GetById(int trunkId, int numberRangeId)
        {
            try
            {
                // Both ids are passed on; whether numberRangeId is checked against trunkId is left
                // to GetNumberRangeById.
                var numberRange = this.dataProvider.NumberRanges.GetNumberRangeById(trunkId, numberRangeId);
                return Request.CreateResponse(HttpStatusCode.OK, numberRange);
            }
            catch (Exception exception)
            {
                // The same text is used for the log entry and for the error response.
                var errorMessage = "Cannot get Number Range.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }


        /// <summary>
        /// Returns number ranges of a given trunk.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <param name="trunkId">Trunk identifier.</param>
        /// <returns>HTTP Response</returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(DomainList<NumberRange>))]
        public HttpResponseMessage Get(int trunkId)
        {
            try
            {
                // All ranges of the trunk are returned as a DomainList<NumberRange>.
                var numberRanges = this.dataProvider.NumberRanges.GetNumberRanges(trunkId);
                return Request.CreateResponse(HttpStatusCode.OK, numberRanges);
            }
            catch (Exception exception)
            {
                // The same text is used for the log entry and for the error response.
                var errorMessage = "Cannot get Number Ranges.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
