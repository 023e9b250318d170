/*
 * Serves the portal's client-side string table as JavaScript for a requested locale. It switches
 * the request thread's culture for the duration of JavascriptResourcesBuilder's call so that
 * locale's resources are picked up, then sets it back.
 */
using System.Globalization;
using System.Threading;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Components;

namespace IpPbx.UC.Portal.Controllers
{
    public class ResourcesController : BaseController
    {
        public ResourcesController(IMapper mapper) : base(mapper) { }

        /// <summary>
        /// Output is cached for 10,000,000 seconds, about 116 days, per locale value and at any
        /// cache location, so later requests for the same locale do not reach this method.
        /// </summary>
        [HttpGet]
        [OutputCache(Duration = 10000000, VaryByParam = "locale", Location = System.Web.UI.OutputCacheLocation.Any)]
        public string Language(string locale)
        {
            var currentlyUsedCulture =  Thread.CurrentThread.CurrentUICulture;
            
            // new CultureInfo throws for a null or unknown locale name before the thread culture
            // has been changed.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(locale);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(locale);

            var jsResources = JavascriptResourcesBuilder.ToResourcesFile();

            Thread.CurrentThread.CurrentCulture = currentlyUsedCulture;
            Thread.CurrentThread.CurrentUICulture = currentlyUsedCulture;

            // Omitting the Vary: * header lets the cached script be reused by caches.
            Response.Cache.SetOmitVaryStar(true);
            Response.ContentType = "application/javascript";
            return jsResources;
        }
    }
}
