/*
 * Web API action filter that turns an invalid model state into a 400 Bad Request before the action
 * runs. Each model-state key is mapped to its first error message, and the map goes into an
 * ExceptionDocument with the InvalidArgument code. The same pairs are joined into one line for the
 * error log.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using IpPbx.Rest.CommonServices.Exceptions;
using TorroTia.Tracing;
using TorroTia.DataAccess;

namespace IpPbx.Rest.Api.Infrastructure
{
    public class ValidateModelStateAttribute: ActionFilterAttribute
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ValidateModelStateAttribute), true);

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            if (actionContext.ModelState.IsValid)
                return;

            // A key with no errors maps to null, since FirstOrDefault over an empty sequence gives
            // null.
            var errorParams = actionContext.ModelState
                .ToDictionary(kvp => kvp.Key,
                              kvp => kvp.Value.Errors.Select(e => e.ErrorMessage)
                                        .FirstOrDefault());

            var exceptionDocument = new ExceptionDocument(
                    "Entity is not valid",
                    ManagementApiErrorCode.InvalidArgument,
                    errorParams);
            
            var sb = new StringBuilder();
            foreach(KeyValuePair<string, string> item in errorParams){
                sb.Append(item.Key + " - " + item.Value + ", ");
            }

            // Removes the trailing ", "; for example, {"Name": "Required"} logs "Name - Required".
            sb.Remove(sb.Length - 2, 2);
            logger.TraceError("ValidateModelState", string.Format("Invalid entity {0}", sb));

            // Setting the response here means the action is not executed.
            actionContext.Response = 
                (actionContext.Request.CreateResponse(HttpStatusCode.BadRequest, exceptionDocument));
        }
    }
}
