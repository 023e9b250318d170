// Stand-in for Ninject.Web.WebApi (not served): hands ASP.NET Web API the kernel, for controllers
// (constructor arguments, [Inject] properties) and for the [Inject] properties of filter attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Dependencies;
using System.Web.Http.Filters;

namespace Ninject.Web.WebApi
{
    /// <summary>Set as HttpConfiguration.DependencyResolver: unbound interfaces answer null, so Web API keeps its own services.</summary>
    public class NinjectDependencyResolver : IDependencyResolver
    {
        private readonly IKernel kernel;

        public NinjectDependencyResolver(IKernel kernel)
        {
            this.kernel = kernel;
        }

        public IDependencyScope BeginScope() => this;

        public object GetService(Type serviceType) => kernel.TryGet(serviceType);

        public IEnumerable<object> GetServices(Type serviceType) => kernel.GetAll(serviceType);

        public void Dispose()
        {
        }
    }
}

namespace Ninject.Web.WebApi.Filter
{
    /// <summary>
    /// Takes the filters of the given providers (e.g. Web API's ActionDescriptorFilterProvider) and
    /// fills their [Inject] properties before Web API runs them.
    /// </summary>
    public class DefaultFilterProvider : IFilterProvider
    {
        private readonly IKernel kernel;
        private readonly IEnumerable<IFilterProvider> filterProviders;

        public DefaultFilterProvider(IKernel kernel, IEnumerable<IFilterProvider> filterProviders)
        {
            this.kernel = kernel;
            this.filterProviders = filterProviders.ToList();
        }

        public IEnumerable<FilterInfo> GetFilters(HttpConfiguration configuration, HttpActionDescriptor actionDescriptor)
        {
            var filters = filterProviders.SelectMany(p => p.GetFilters(configuration, actionDescriptor)).ToList();
            foreach (var filter in filters)
            {
                kernel.Inject(filter.Instance);
            }
            return filters;
        }
    }
}
