using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Routing;

namespace IpPbx.Rest.Api.Infrastructure.Routing
{
    /// <summary>
    /// A set of routes registered once per API version. The route of template id X for version
    /// 1.0 is named "v1.0/X" (the name the data providers link to) and "{version}" in its path
    /// becomes "v1.0". A template that names only an action (the global routes) names the
    /// controller of that name, whose actions are chosen by HTTP verb.
    /// </summary>
    public abstract class RoutingModule
    {
        /// <summary>
        /// Key of the route data token that names the controllers' namespace (Tenant, User,
        /// ServiceProvider), so the controller selector can tell same-named controllers apart.
        /// </summary>
        public const string NamespaceDataToken = "IpPbxControllerNamespace";

        protected RoutingModule(bool isTesting)
        {
            IsTesting = isTesting;
            // The same prefix in both cases: tests go through the live routes.
            Prefix = ManagementApiAddressHelper.ServiceName + "/";
        }

        public bool IsTesting { get; private set; }

        /// <summary>
        /// Prepended verbatim to each template.
        /// </summary>
        protected string Prefix { get; private set; }

        public List<RoutingTemplate> RoutingTemplates { get; protected set; }

        /// <summary>
        /// Namespace of this module's controllers (last part): the module's name without
        /// "RoutingModule", e.g. Tenant for TenantRoutingModule.
        /// </summary>
        protected string ControllerNamespace => GetType().Name.Replace("RoutingModule", string.Empty);

        public void Configure(HttpConfiguration configuration, Version version)
        {
            var versionSegment = $"v{version.Major}.{version.Minor}";
            foreach (var template in RoutingTemplates)
            {
                var defaults = new HttpRouteValueDictionary(template.UrlParameters);
                if (defaults.ContainsKey("action") && !defaults.ContainsKey("controller"))
                {
                    defaults["controller"] = defaults["action"];
                    defaults.Remove("action");
                }

                var constraints = new HttpRouteValueDictionary();
                if (template.Constraints != null)
                    constraints["httpMethod"] = new HttpMethodConstraint(Array.ConvertAll(template.Constraints, v => new HttpMethod(v)));

                var dataTokens = new HttpRouteValueDictionary { { NamespaceDataToken, ControllerNamespace } };

                var route = configuration.Routes.CreateRoute(template.UrlTemplate.Replace("{version}", versionSegment),
                    defaults, constraints, dataTokens);
                configuration.Routes.Add(versionSegment + "/" + template.Id, route);
            }
        }
    }
}
