/*
 * Builds the service's base addresses from a scheme, host, port and path, and holds the path
 * constants for the "ippbx" service and its v1.0 API.
 */
using System;

namespace IpPbx.Rest.Api.Infrastructure
{
    public static class ManagementApiAddressHelper
    {
        private const string AddressTemplate = "{0}://{1}:{2}{3}";

        public static string ServiceAddress(Uri uri)
        {
            return String.Format(AddressTemplate, uri.Scheme, uri.Host, uri.Port, "/" + ServiceName);
        }

        public static readonly string ServiceName = "ippbx";

        public static readonly string ServiceApi = "/" + ServiceName + "/api";
        public static readonly string ServiceApiVersioned = ServiceApi + "/v1.0";
        public const string ServiceApiVersionedPathPrefix = "ippbx/api/v1.0/";
        /// <summary>
        /// Group 1 captures the version text, e.g. "1.0" from "ippbx/api/v1.0/".
        /// </summary>
        public const string ServiceApiVersionPattern = @"ippbx/api/v(\d+.\d+)/";

        public static string ServiceAddressTestApiVersioned()
        {
            string host = "localhost";
            string port = "80";
            string scheme = "http";
            return String.Format(AddressTemplate, scheme, host, port, ServiceApiVersioned);
        }
    }
}
