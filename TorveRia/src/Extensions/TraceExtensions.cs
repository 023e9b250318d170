/*
 * Extension methods that trace an authentication or login result. Each writes a header line naming
 * the result type under the caller's method name, then the whole object serialized as indented
 * JSON in one info-level block. The three overloads differ only in the result type they accept.
 */
using System.Diagnostics;
using IpPbx.Configuration.Model.Info;
using Newtonsoft.Json;
using TorveRia.IdentityFederation.Auth0;
using TorroTia.Tracing;

namespace TorveRia.Extensions
{
    static class TraceExtensions
    {
        public static void Trace(this WindowsAuthenticationResult result, STraceInfo trace, string methodName)
        {
            trace.TraceInfo(methodName, $"WindowsAuthenticationResult:");
            // Json.NET serialization with default settings, so the block holds the result's public
            // properties.
            STrace.WriteBlock(trace, TraceLevel.Info, JsonConvert.SerializeObject(result, Formatting.Indented));
        }

        public static void Trace(this UserCredentialsAuthenticationResult result, STraceInfo trace, string methodName)
        {
            trace.TraceInfo(methodName, $"UserCredentialsAuthenticationResult:");
            STrace.WriteBlock(trace, TraceLevel.Info, JsonConvert.SerializeObject(result, Formatting.Indented));
        }

        public static void Trace(this FederatedLoginResult result, STraceInfo trace, string methodName)
        {
            trace.TraceInfo(methodName, $"FederatedLoginResult:");
            STrace.WriteBlock(trace, TraceLevel.Info, JsonConvert.SerializeObject(result, Formatting.Indented));
        }
    }
}
