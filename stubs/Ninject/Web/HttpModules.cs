// Stand-in for Ninject.Web.Common (not served): the HTTP modules that the web app registers.
using System;
using System.Web;

namespace Ninject.Web.Common
{
    /// <summary>Ends the request scope: disposes what InRequestScope bindings made for the request.</summary>
    public class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.EndRequest += (sender, e) => new Bootstrapper().Kernel?.Release(((HttpApplication)sender).Context);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Initializes every IHttpModule bound in the kernel with the application.</summary>
    public class NinjectHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            var kernel = new Bootstrapper().Kernel;
            if (kernel == null)
            {
                return;
            }
            foreach (IHttpModule module in kernel.GetAll(typeof(IHttpModule)))
            {
                module.Init(application);
            }
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Fills the [Inject] properties of the HttpApplication.</summary>
    public class HttpApplicationInitializationHttpModule : IHttpModule
    {
        private readonly Func<IKernel> lazyKernel;

        public HttpApplicationInitializationHttpModule(Func<IKernel> lazyKernel)
        {
            this.lazyKernel = lazyKernel;
        }

        public void Init(HttpApplication application)
        {
            lazyKernel().Inject(application);
        }

        public void Dispose()
        {
        }
    }

    public static class RequestScopeExtensionMethod
    {
        /// <summary>One instance per web request (HttpContext.Current), disposed when the request ends.</summary>
        public static void InRequestScope<T>(this Syntax.IBindingInSyntax<T> syntax)
        {
            syntax.InScope(context => HttpContext.Current);
        }
    }
}
