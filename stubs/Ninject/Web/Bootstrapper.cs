// Stand-in for Ninject.Web.Common (not served): keeps the application's kernel, made by the callback
// handed to Initialize, for the modules and resolvers of the web app; where ASP.NET MVC is loaded it
// also hands MVC the kernel as its dependency resolver, as the Ninject MVC plug-in does.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        private static IKernel kernelInstance;

        /// <summary>The one kernel of the application; every Bootstrapper instance sees the same.</summary>
        public IKernel Kernel => kernelInstance;

        public void Initialize(Func<IKernel> createKernelCallback)
        {
            kernelInstance = createKernelCallback();
            SetMvcResolver(kernelInstance);
        }

        public void ShutDown()
        {
            kernelInstance?.Dispose();
            kernelInstance = null;
        }

        private static void SetMvcResolver(IKernel kernel)
        {
            var resolver = Type.GetType("System.Web.Mvc.DependencyResolver, System.Web.Mvc");
            var setResolver = resolver?.GetMethods().FirstOrDefault(m => m.Name == "SetResolver" && m.GetParameters().Length == 2);
            if (setResolver != null)
            {
                Func<Type, object> getService = kernel.TryGet;
                Func<Type, IEnumerable<object>> getServices = kernel.GetAll;
                setResolver.Invoke(null, new object[] { getService, getServices });
            }
        }
    }
}
