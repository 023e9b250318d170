using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace IpPbx.Rest.Api.Infrastructure
{
    /// <summary>
    /// Runs <see cref="LoggingMiddleware"/> in the Web API pipeline of the web host, which has no
    /// OWIN pipeline of its own: each request is shown to it as an OWIN environment, and its next
    /// step is the rest of the Web API pipeline, whose status, headers and JSON body are written back
    /// into that environment for it to log.
    /// </summary>
    public class LoggingHandler : DelegatingHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var body = request.Content == null ? new byte[0] : await request.Content.ReadAsByteArrayAsync();
            var headers = request.Headers.Concat(request.Content?.Headers ?? Enumerable.Empty<KeyValuePair<string, IEnumerable<string>>>())
                .ToDictionary(h => h.Key, h => h.Value.ToArray(), StringComparer.OrdinalIgnoreCase);
            var environment = new Dictionary<string, object>(StringComparer.Ordinal)
            {
                ["owin.RequestMethod"] = request.Method.Method,
                ["owin.RequestScheme"] = request.RequestUri.Scheme,
                ["owin.RequestPathBase"] = string.Empty,
                ["owin.RequestPath"] = request.RequestUri.AbsolutePath,
                ["owin.RequestQueryString"] = request.RequestUri.Query.TrimStart('?'),
                ["owin.RequestHeaders"] = headers,
                ["owin.RequestBody"] = new MemoryStream(body),
                ["owin.ResponseHeaders"] = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase),
                ["owin.ResponseBody"] = new MemoryStream(),
                ["owin.CallCancelled"] = cancellationToken,
            };

            HttpResponseMessage response = null;
            await new LoggingMiddleware(async env =>
            {
                response = await base.SendAsync(request, cancellationToken);
                env["owin.ResponseStatusCode"] = (int)response.StatusCode;
                env["owin.ResponseReasonPhrase"] = response.ReasonPhrase;
                var contentType = response.Content?.Headers.ContentType;
                if (contentType != null)
                {
                    ((IDictionary<string, string[]>)env["owin.ResponseHeaders"])["Content-Type"] = new[] { contentType.ToString() };
                    if (contentType.MediaType == "application/json")
                        await response.Content.CopyToAsync((Stream)env["owin.ResponseBody"]);
                }
            }).Invoke(environment);

            // The middleware swallows failures of the pipeline after logging them.
            return response ?? request.CreateResponse(System.Net.HttpStatusCode.InternalServerError);
        }
    }
}
