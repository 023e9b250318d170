/*
 * Replaces Web API's controller lookup so that controllers with the same class name in different
 * namespaces can coexist. All controller types are gathered once into a case-insensitive lookup,
 * keyed by name without the Controller suffix. A name with a single match gets that controller. A
 * name with several matches is settled by the route's namespace data token, then by the root
 * Controllers namespace, then by whichever was found first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Dispatcher;

namespace IpPbx.Rest.Api.Infrastructure.Routing
{
    /// <summary>
    /// Selects the controller by the route's controller name like the default selector, and where
    /// that name stands in several namespaces (NumberRanges, SystemSettings in Tenant and
    /// ServiceProvider, TwoFactorReset in Tenant and User, FileCategoryExtensions in the root and
    /// Tenant), takes the one of the route's namespace, else the one outside Tenant/User/ServiceProvider.
    /// </summary>
    public class NamespaceHttpControllerSelector : DefaultHttpControllerSelector
    {
        private readonly HttpConfiguration configuration;
        private readonly Lazy<ILookup<string, HttpControllerDescriptor>> controllers;

        public NamespaceHttpControllerSelector(HttpConfiguration configuration)
            : base(configuration)
        {
            this.configuration = configuration;
            controllers = new Lazy<ILookup<string, HttpControllerDescriptor>>(FindControllers);
        }

        public override HttpControllerDescriptor SelectController(HttpRequestMessage request)
        {
            var routeData = request.GetRouteData();
            // Without route data or a controller name, the base selector handles the request as
            // usual.
            var name = routeData == null ? null : GetControllerName(request);
            if (name == null)
                return base.SelectController(request);

            var candidates = controllers.Value[name].ToList();
            if (candidates.Count == 0)
                throw new HttpResponseException(request.CreateErrorResponse(HttpStatusCode.NotFound,
                    $"No controller was found that matches the request URI '{request.RequestUri}'."));
            if (candidates.Count == 1)
                return candidates[0];

            // If the route carries no namespace token, ns stays null and matches no candidate,
            // because NamespaceOf never returns null.
            routeData.Route.DataTokens.TryGetValue(RoutingModule.NamespaceDataToken, out var ns);
            return candidates.FirstOrDefault(c => NamespaceOf(c) == (string)ns)
                ?? candidates.FirstOrDefault(c => NamespaceOf(c) == "Controllers")
                ?? candidates[0];
        }

        public override IDictionary<string, HttpControllerDescriptor> GetControllerMapping()
        {
            // Lists one descriptor per name, the first of each group. The lookup keys are already
            // unique ignoring case, so ToDictionary meets no duplicate key.
            return controllers.Value.ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        private static string NamespaceOf(HttpControllerDescriptor descriptor)
        {
            var ns = descriptor.ControllerType.Namespace ?? string.Empty;
            // Only the last namespace segment counts, so IpPbx.Rest.Api.Controllers.Tenant gives
            // Tenant. A namespace without a dot is returned whole, since LastIndexOf gives -1 and
            // Substring(0) keeps everything.
            return ns.Substring(ns.LastIndexOf('.') + 1);
        }

        private ILookup<string, HttpControllerDescriptor> FindControllers()
        {
            var resolver = configuration.Services.GetHttpControllerTypeResolver();
            var types = resolver.GetControllerTypes(configuration.Services.GetAssembliesResolver());
            // Names drop the suffix, so TenantBulkDeletionController is found under
            // TenantBulkDeletion, the same key the route defaults use.
            return types.ToLookup(
                t => t.Name.Substring(0, t.Name.Length - ControllerSuffix.Length),
                t => new HttpControllerDescriptor(configuration, t.Name.Substring(0, t.Name.Length - ControllerSuffix.Length), t),
                StringComparer.OrdinalIgnoreCase);
        }
    }
}
