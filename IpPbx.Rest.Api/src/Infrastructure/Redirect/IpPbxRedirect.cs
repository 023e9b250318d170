/*
 * Before each action runs, joins every bound action argument as a name and value pair into one
 * verbose trace line, then defers to the base ActionFilterAttribute.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using Ninject;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Infrastructure.Redirect
{
    /// <summary>
    /// Action filter that holds the redirect context of an action and traces its arguments
    /// </summary>
    public class IpPbxRedirect : ActionFilterAttribute
    {
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(IpPbxRedirect), true);

        private readonly RedirectContext redirectContext;

        /// <summary>
        /// Because the field is static, every instance of the attribute shares it across requests.
        /// ConcurrentDictionary lets concurrent requests access it without extra locking.
        /// </summary>
        private static ConcurrentDictionary<int, int> _userTenantMappings = new ConcurrentDictionary<int, int>();

        public IpPbxRedirect(RedirectContext redirectContext)
        {
            this.redirectContext = redirectContext;
        }

        /// <summary>
        /// Marked for Ninject property injection, because the constructor receives only the
        /// redirect context.
        /// </summary>
        [Inject]
        public ITokenStorage TokenStorage { get; set; }

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            // For example, arguments userId 5 and culture en produce "userId 5 ;culture en ",
            // since each pair ends with a space before the semicolon.
            logger.TraceVerbose("DoActionExecuting", "Action arguments {0}", String.Join(";",
                actionContext.ActionArguments.Select(kv => String.Format("{0} {1} ", kv.Key, kv.Value)).ToList()));
            base.OnActionExecuting(actionContext);
        }
    }
}
