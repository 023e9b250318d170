/*
 * Works out which public numbers would be left abandoned if number ranges on a trunk were deleted
 * or edited. The single POST action picks its case from the action query value and from whether a
 * range id is given. The number-range provider's GetAbandonedPublicNumbers overloads do the work,
 * and the list they return is sent back as is. Failures are logged and turned into a response by
 * the shared exception handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Routes;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Providers;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    [UsedImplicitly]
    public class AbandonedPublicNumbersController : IpPbxServiceProviderController
    {
        /// <summary>
        /// Trace logger on the shared Mgmt switch, whose default level is "2" (Warning) unless
        /// configuration overrides it.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(AbandonedPublicNumbersController), true);

        public AbandonedPublicNumbersController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(ICollection<string>))]
        public HttpResponseMessage Post([FromUri] int trunkId,
                                        [FromUri] string action,
                                        [FromBody] NumberRange editNumberRange,
                                        [FromUri] int numberRangeId = 0)
        {
            try
            {
                // Matching ignores case, so "Delete" and "EDIT" both count; a null action compares
                // unequal to both words and so ends in the 400 below.
                var deleteRange = string.Compare(action, "delete", StringComparison.InvariantCultureIgnoreCase) == 0;
                var editRange = string.Compare(action, "edit", StringComparison.InvariantCultureIgnoreCase) == 0;

                if (!editRange && !deleteRange)
                {
                    return Request.CreateResponse(HttpStatusCode.BadRequest, "Missing or invalid action");
                }

                ICollection<string> results = null;

                // A numberRangeId of 0, its default, means no range was named, so the whole trunk
                // is checked.
                if (deleteRange && numberRangeId == 0)
                {
                    // check if all number ranges will be deleted
                    results = dataProvider.NumberRanges.GetAbandonedPublicNumbers(trunkId);
                }

                if (deleteRange && numberRangeId != 0)
                {
                    results = dataProvider.NumberRanges.GetAbandonedPublicNumbers(trunkId, numberRangeId);
                }

                // With the edit action but no body, no branch runs and results stays null.
                if (editRange && editNumberRange != null)
                {
                    // The id from the URI wins, and the body's NumberRangeId is used only when the
                    // URI omits it: URI 0 with body 7 queries range 7, while URI 5 with body 7
                    // queries range 5.
                    if (numberRangeId == 0)
                    {
                        numberRangeId = editNumberRange.NumberRangeId;
                    }
                    // Validation runs before the query, so an invalid range throws into the catch
                    // below and nothing is queried.
                    editNumberRange.Validate();
                    results = dataProvider.NumberRanges.GetAbandonedPublicNumbers(trunkId, numberRangeId, editNumberRange);
                }

                // Answers 201 with whatever the chosen branch returned, or null if none ran.
                return Request.CreateResponse(HttpStatusCode.Created, results);
            }
            catch (Exception e)
            {
                const string msg = "Cannot get impacted public numbers";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }
    }
}
