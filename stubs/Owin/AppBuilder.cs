// Stand-in for Owin and Microsoft.Owin.Host.SystemWeb (not served): the app builder that an OWIN
// startup class fills with middleware, and the HTTP module that finds the startup class (the
// assembly's [OwinStartup] or the appSetting "owin:appStartup"), builds the pipeline once and runs it
// on each request once ASP.NET has authenticated it. An anonymous 401 answer is sent on to the
// cookie authentication's login path.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using System.Web.Compilation;
using Microsoft.Owin;
using Microsoft.Web.Infrastructure.DynamicModuleHelper;

[assembly: PreApplicationStartMethod(typeof(Microsoft.Owin.Host.SystemWeb.OwinHttpModule), "Register")]

namespace Owin
{
    public interface IAppBuilder
    {
        IAppBuilder Use(Func<IOwinContext, Func<Task>, Task> handler);
    }

    public class AppBuilder : IAppBuilder
    {
        private readonly List<Func<IOwinContext, Func<Task>, Task>> middleware = new List<Func<IOwinContext, Func<Task>, Task>>();

        public IAppBuilder Use(Func<IOwinContext, Func<Task>, Task> handler)
        {
            middleware.Add(handler);
            return this;
        }

        public Task Invoke(IOwinContext context)
        {
            return Invoke(context, 0);
        }

        private Task Invoke(IOwinContext context, int index)
        {
            return index < middleware.Count ? middleware[index](context, () => Invoke(context, index + 1)) : Task.CompletedTask;
        }
    }
}

namespace Microsoft.Owin.Host.SystemWeb
{
    using AppBuilder = global::Owin.AppBuilder;

    public sealed class OwinHttpModule : IHttpModule
    {
        private static readonly object sync = new object();
        private static AppBuilder pipeline;

        public static void Register()
        {
            DynamicModuleUtility.RegisterModule(typeof(OwinHttpModule));
        }

        public void Init(HttpApplication application)
        {
            application.PostAuthenticateRequest += (sender, e) => RunPipeline(((HttpApplication)sender).Context);
            application.EndRequest += (sender, e) => SendToLogin(new HttpContextWrapper(((HttpApplication)sender).Context));
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Runs the middleware to its end on a pool thread (no request context to wait for), then
        /// gives the request's thread the user the middleware set. The modules after this one run
        /// on the request's thread, as ASP.NET expects.
        /// </summary>
        private static void RunPipeline(HttpContext context)
        {
            var owin = context.GetOwinContext();
            Task.Run(() => Pipeline().Invoke(owin)).GetAwaiter().GetResult();
            if (context.User != null)
            {
                System.Threading.Thread.CurrentPrincipal = context.User;
            }
        }

        private static void SendToLogin(HttpContextBase context)
        {
            var loginPath = context.Items["owin.LoginPath"] as string;
            if (context.Response.StatusCode == 401 && loginPath != null && !context.Request.IsAuthenticated
                && context.Request.Headers["X-Requested-With"] != "XMLHttpRequest")
            {
                context.Response.ClearContent();
                context.Response.Redirect(loginPath + "?ReturnUrl=" + HttpUtility.UrlEncode(context.Request.RawUrl), false);
            }
        }

        private static AppBuilder Pipeline()
        {
            lock (sync)
            {
                if (pipeline == null)
                {
                    var builder = new AppBuilder();
                    var startup = StartupType();
                    if (startup != null)
                    {
                        startup.GetMethod("Configuration").Invoke(Activator.CreateInstance(startup), new object[] { builder });
                    }
                    pipeline = builder;
                }
                return pipeline;
            }
        }

        private static Type StartupType()
        {
            var name = ConfigurationManager.AppSettings["owin:appStartup"];
            var assemblies = BuildManager.GetReferencedAssemblies().Cast<Assembly>().ToList();
            if (!string.IsNullOrEmpty(name))
            {
                return assemblies.Select(a => a.GetType(name)).FirstOrDefault(t => t != null) ?? Type.GetType(name, true);
            }
            return assemblies.Select(a => a.GetCustomAttribute<OwinStartupAttribute>()).FirstOrDefault(a => a != null)?.StartupType;
        }
    }
}
