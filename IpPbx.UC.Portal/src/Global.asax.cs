using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;

namespace IpPbx.UC.Portal
{
    /// <summary>
    /// The portal's ASP.NET application: routes, global filters and bundles. The Ninject kernel is
    /// set up before it starts (NinjectWebCommon), the sign-in and session by the OWIN start.
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
            BundleConfig.RegisterBundles(BundleTable.Bundles);
            // MVC gives the required-field message to the browser only for RequiredAttribute itself.
            DataAnnotationsModelValidatorProvider.RegisterAdapter(typeof(Models.DataAnnotations.RequiredNoWhitespaceAttribute), typeof(RequiredAttributeAdapter));
        }

        /// <summary>Gives the request's async code its HttpContext (see RequestSynchronizationContext).</summary>
        protected void Application_PostAuthenticateRequest()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new App_Start.RequestSynchronizationContext(Context));
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
