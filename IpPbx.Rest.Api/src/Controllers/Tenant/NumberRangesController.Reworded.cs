/*
 * Manages the number ranges of a trunk: creating one, reading one by id, and listing all of them,
 * each scoped by the trunkId that comes with the request. Every action hands its work to
 * dataProvider.NumberRanges and wraps it in the same try/catch, so failures are logged with a
 * fixed message and then converted into the response by ExceptionHandler.HandleIt. All three
 * actions require ServiceAdmin access, and none of them carries an IpPbxRedirect attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class NumberRangesController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(NumberRangesController), traceSwitch: true);

        public NumberRangesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Creates a new PSTNTrunkNumberRange. Please note that this action can only be performed on the PSTN2BRI instance.
        /// </summary>
        /// <param name="trunkId">Trunk identifier.</param>
        /// <param name="numberRange">The number range.</param>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(NumberRange))]
        public HttpResponseMessage Post(int trunkId, NumberRange numberRange)
        {
            try
            {
                // A missing or unparsable body is thrown as a ValidationException rather than
                // returned directly, so it takes the same catch path as a failed Validate() call:
                // logged, then handled by HandleIt.
                if (numberRange == null)
                {
                    throw new ValidationException("Number Range could not be parsed.");
                }

                // Validation runs before the data provider call, so a range that fails it throws
                // and nothing is created.
                numberRange.Validate();

                int numberRangeId = dataProvider.NumberRanges.CreateNumberRange(trunkId, numberRange);
                // Answers 201 Created with the int id that CreateNumberRange returned as the body.
                return Request.CreateResponse(HttpStatusCode.Created, numberRangeId);
            }
            catch (Exception e)
            {
                // Catch-all for this action: the ValidationException above, a failed Validate()
                // and any data provider error all end here with the same message.
                string message = "Cannot create Number Range.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Gets a PSTNTrunkNumberRange.
        /// </summary>
        /// <param name="trunkId">Trunk identifier.</param>
        /// <param name="numberRangeId">Numberrange identifier.</param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(NumberRange))]
        public HttpResponseMessage GetById(int trunkId, int numberRangeId)
        {
            try
            {
                // Both ids are passed, so the range is looked up within the given trunk; what
                // happens for an unknown id is up to the data provider and surfaces through the
                // catch below.
                NumberRange numberRange = dataProvider.NumberRanges.GetNumberRangeById(trunkId, numberRangeId);
                return Request.CreateResponse(HttpStatusCode.OK, numberRange);
            }
            catch (Exception e)
            {
                string message = "Cannot get Number Range.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Gets a list of PSTNTrunkNumberRanges.
        /// </summary>
        /// <param name="trunkId">Trunk identifier.</param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(DomainList<NumberRange>))]
        public HttpResponseMessage Get(int trunkId)
        {
            try
            {
                // No paging parameters here, so the whole DomainList for the trunk goes out in one
                // response.
                DomainList<NumberRange> numberRange = dataProvider.NumberRanges.GetNumberRanges(trunkId);
                return Request.CreateResponse(HttpStatusCode.OK, numberRange);
            }
            catch (Exception e)
            {
                string message = "Cannot get Number Ranges.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
