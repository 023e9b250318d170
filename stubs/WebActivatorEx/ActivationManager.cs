// Stand-in for WebActivatorEx (not served): before the application starts, ASP.NET calls Run, which
// invokes every method that an assembly of the app names with PreApplicationStartMethod, and registers
// the ApplicationShutdownMethod ones to run when the hosting environment stops the app.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Compilation;
using System.Web.Hosting;

[assembly: PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    public abstract class BaseActivationMethodAttribute : Attribute
    {
        protected BaseActivationMethodAttribute(Type type, string methodName)
        {
            Type = type;
            MethodName = methodName;
        }

        public Type Type { get; private set; }

        public string MethodName { get; private set; }

        public void InvokeMethod()
        {
            Type.GetMethod(MethodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : BaseActivationMethodAttribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ApplicationShutdownMethodAttribute : BaseActivationMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName) : base(type, methodName)
        {
        }
    }

    public static class ActivationManager
    {
        private static bool hasRun;

        public static void Run()
        {
            if (hasRun)
            {
                return;
            }
            hasRun = true;
            var assemblies = AppAssemblies().ToList();
            // Methods run in the order their attributes are read. WebActivatorEx also has an Order
            // property to sort them and a PostApplicationStartMethod attribute, which this stub
            // lacks.
            foreach (var attribute in assemblies.SelectMany(a => a.GetCustomAttributes<PreApplicationStartMethodAttribute>()))
            {
                attribute.InvokeMethod();
            }
            var shutdown = assemblies.SelectMany(a => a.GetCustomAttributes<ApplicationShutdownMethodAttribute>()).ToList();
            if (shutdown.Count > 0 && HostingEnvironment.IsHosted)
            {
                HostingEnvironment.RegisterObject(new ShutdownRunner(shutdown));
            }
        }

        private static IEnumerable<Assembly> AppAssemblies()
        {
            try
            {
                return BuildManager.GetReferencedAssemblies().Cast<Assembly>();
            }
            catch (InvalidOperationException)
            {
                return AppDomain.CurrentDomain.GetAssemblies();
            }
        }

        private sealed class ShutdownRunner : IRegisteredObject
        {
            private readonly List<ApplicationShutdownMethodAttribute> methods;

            public ShutdownRunner(List<ApplicationShutdownMethodAttribute> methods)
            {
                this.methods = methods;
            }

            public void Stop(bool immediate)
            {
                methods.ForEach(m => m.InvokeMethod());
                HostingEnvironment.UnregisterObject(this);
            }
        }
    }
}
