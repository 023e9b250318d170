/*
 * Web API action filter that rejects a request with 400 Bad Request when a non-optional action
 * parameter is bound to null. Validate takes the names of the mandatory parameters from the
 * action's parameter bindings and stores the names of those whose argument value is null in a
 * shared field. OnActionExecuting runs Validate under the lock, copies the list reference out,
 * joins the names and wraps them in an ExceptionDocument with the InvalidArgument code. Setting
 * the response stops the action from running.
 */
using IpPbx.Rest.CommonServices.Exceptions;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace IpPbx.Rest.Api.Infrastructure
{
    [System.AttributeUsage(System.AttributeTargets.Method)]
    public class CheckModelForNullAttribute: ActionFilterAttribute
    {
        #region Private Variables

        /// <summary>
        /// Set by Validate and read by OnActionExecuting; the instance is shared, so both happen
        /// under syncRoot.
        /// </summary>
        private List<string> invalidArguments;
        private readonly object syncRoot = new object();
        #endregion
        #region Private Methods

        /// <summary>
        /// Only keys present in ActionArguments are examined, so a mandatory parameter with no
        /// entry at all is not reported; returns true when the list is empty.
        /// </summary>
        private bool Validate(HttpActionContext actionContext)
        {
            // find mandatory function arguments
            var mandatoryParams = actionContext.ActionDescriptor.ActionBinding.ParameterBindings
                .Where(pb => !pb.Descriptor.IsOptional)
                .Select(pb => pb.Descriptor.ParameterName);

            // check the values of the arguments, look for null
            invalidArguments = actionContext.ActionArguments
                .Where(aa => mandatoryParams.Contains(aa.Key) && aa.Value == null)
                .Select(a => a.Key)
                .ToList();

            return !invalidArguments.Any();
        }
        #endregion
        #region Public Methods

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            List<string> invalid;
            lock (syncRoot)
            {
                if (Validate(actionContext))
                    return;
                // Validate assigns a new list on every call, so the reference copied here cannot
                // change once the lock is released.
                invalid = invalidArguments;
            }

            // collect the names of the arguments with null values, and create message

            var errBuilder = new StringBuilder(50);
            // Names are joined with ", " and no trailing separator; for example, ["id", "model"]
            // gives "id, model".
            for (int i = 0; i < invalid.Count; i++)
            {
                errBuilder.Append(invalid[i]);
                if (i != (invalid.Count - 1))
                {
                    errBuilder.Append(", ");
                }
            }

            var errorParams = new Dictionary<string, string>()
            {
                {"invalidArguments", errBuilder.ToString()}
            };

            var exceptionDocument = new ExceptionDocument(
                "The argument(s) cannot be null",
                ManagementApiErrorCode.InvalidArgument,
                errorParams);

            actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.BadRequest, exceptionDocument);
        }
        #endregion
    }
}
