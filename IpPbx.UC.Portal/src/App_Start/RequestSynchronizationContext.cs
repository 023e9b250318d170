using System.Security.Principal;
using System.Threading;
using System.Web;

namespace IpPbx.UC.Portal.App_Start
{
    /// <summary>
    /// Runs the continuations of a request's async actions with the request's HttpContext.Current
    /// and user. Mono's ASP.NET gives async code no such context, so after an await the views
    /// (BuildManager) and the per-session services (NinjectWebCommon) would find no request.
    /// </summary>
    public sealed class RequestSynchronizationContext : SynchronizationContext
    {
        private readonly HttpContext context;

        public RequestSynchronizationContext(HttpContext context)
        {
            this.context = context;
        }

        public override void Post(SendOrPostCallback callback, object state)
        {
            ThreadPool.QueueUserWorkItem(_ => Send(callback, state));
        }

        public override void Send(SendOrPostCallback callback, object state)
        {
            var previous = Current;
            var previousContext = HttpContext.Current;
            var previousPrincipal = Thread.CurrentPrincipal;
            SetSynchronizationContext(this);
            HttpContext.Current = context;
            Thread.CurrentPrincipal = context.User ?? previousPrincipal;
            try
            {
                callback(state);
            }
            finally
            {
                HttpContext.Current = previousContext;
                Thread.CurrentPrincipal = previousPrincipal;
                SetSynchronizationContext(previous);
            }
        }

        public override SynchronizationContext CreateCopy() => this;
    }
}
