/*
 * ApiVersion pairs a version number with the routing modules that register its routes, and
 * VersionManager keeps a static list of such versions. At startup ConfigureRouting runs every
 * version's modules against the HttpConfiguration, throwing if the list is empty. For each
 * request, DetermineVersionFromRequest picks the ApiVersion named in the URI and stores it in the
 * logical call context, where CurrentRequestVersion reads it back. SupportedApiVersions must be
 * filled before either call.
 */
using IpPbx.Rest.Api.Infrastructure.Routing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Text.RegularExpressions;
using System.Web.Http;

namespace IpPbx.Rest.Api.Infrastructure.Versioning
{
    public class ApiVersion
    {
        public ApiVersion()
        {
            RoutingModules = new List<RoutingModule>();
        }

        public Version Version { get; set; }

        public List<RoutingModule> RoutingModules { get; set; }

        /// <summary>
        /// All three checks run before any module is configured, so a failed check registers no
        /// routes for this version.
        /// </summary>
        public void ConfigureRouting(HttpConfiguration configuration)
        {
            if (Version == null)
                throw new ArgumentException("version");

            if (configuration == null)
                throw new ArgumentException("configuration");

            if (RoutingModules == null || !RoutingModules.Any())
                throw new ArgumentException("routing modules");

            foreach (var module in RoutingModules)
                module.Configure(configuration, Version);
        }
    }

    public static class VersionManager
    {
        static VersionManager()
        {
            SupportedApiVersions = new List<ApiVersion>();
        }

        public static Version GetCurrentVersion()
        {
            // Uses Version's ordering, so it does not depend on the list order.
            return SupportedApiVersions.Max(v => v.Version);
        }

        public static List<ApiVersion> SupportedApiVersions { get; private set; }

        public static void ConfigureRouting(HttpConfiguration configuration)
        {
            if (SupportedApiVersions == null || !SupportedApiVersions.Any())
                throw new ArgumentException("supported api versions");

            foreach (var version in SupportedApiVersions)
                version.ConfigureRouting(configuration);
        }

        /// <summary>
        /// Unique key for the call-context slot, built from the type's full name.
        /// </summary>
        private static readonly string CurrentRequestVersionSlot = typeof(VersionManager).FullName + ".CurrentRequestVersion";

        /// <summary>
        /// Held in the logical call context, so each request keeps its own value.
        /// </summary>
        public static ApiVersion CurrentRequestVersion
        {
            get { return (ApiVersion)CallContext.LogicalGetData(CurrentRequestVersionSlot); }
            private set { CallContext.LogicalSetData(CurrentRequestVersionSlot, value); }
        }

        public static void DetermineVersionFromRequest(string uri)
        {
            // Defaults to the last list entry, which depends on insertion order rather than on the
            // highest version; Last throws if the list is empty.
            CurrentRequestVersion = SupportedApiVersions.Last();

            Version actualVersion;
            string regexPattern = ManagementApiAddressHelper.ServiceApiVersionPattern;

            // With no match, Groups[1].Value is empty and TryParse fails, so the default stays;
            // "ippbx/api/v2.0/" with 2.0 not listed also keeps the default.
            var matchCollection = Regex.Match(uri, regexPattern);
            if (Version.TryParse(matchCollection.Groups[1].Value, out actualVersion) &&
                SupportedApiVersions.Any(v => v.Version == actualVersion))
            {
                CurrentRequestVersion = SupportedApiVersions.First(v => v.Version == actualVersion);
            }
        }
    }
}
