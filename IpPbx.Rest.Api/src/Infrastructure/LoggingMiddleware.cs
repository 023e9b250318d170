/*
 * OWIN middleware that logs each request and its response around the rest of the pipeline. Invoke
 * logs path, host, method and query string at info level, and elapsed time and status after the
 * next component returns. At verbose level it also logs headers and JSON bodies:
 * CaptureRequestBody reads the request body and puts a fresh stream back on Dispose, and
 * CaptureResponseBody swaps the response stream for a memory buffer and copies it out on Dispose.
 * Both capture classes pass body text through JsonFilter, which masks values of properties whose
 * names contain credential words.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Owin;
using System.Diagnostics;
using Newtonsoft.Json.Linq;
using System.Globalization;
using TorroTia.Tracing;
using TorroTia.DataAccess;

namespace IpPbx.Rest.Api.Infrastructure
{
    // Request logger middleware
    public class LoggingMiddleware
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LoggingMiddleware), true);
        private readonly Func<IDictionary<string, object>, Task> next;
        /// <summary>
        /// Compared as substrings of the lower-cased whole query string.
        /// </summary>
        private readonly string[] queryParamsNotToBeLogged = { "token", "password", "name" };

        public LoggingMiddleware(Func<IDictionary<string, object>, Task> next)
        {
            this.next = next;
        }

        public async Task Invoke(IDictionary<string, object> environment)
        {
            var owinContext = new OwinContext(environment);
            try
            {
                string responseBody = string.Empty;
                Stopwatch stopwatch = new Stopwatch();

                string qs = owinContext.Request.QueryString.ToString();

                // One match censors the whole query string; because matching is by substring,
                // "username=x" is censored since it contains "name".
                bool logQueryString = !queryParamsNotToBeLogged.Any(s => qs.ToLowerInvariant().Contains(s));

                logger.TraceInfo(string.Format("Incoming request {0}, host {1}, method {2}, query string {3}", owinContext.Request.Path, owinContext.Request.Host,
                    owinContext.Request.Method, logQueryString ? qs : "<censored>"));

                if (logger.TraceSwitch.Level == TraceLevel.Verbose)
                {
                    if (owinContext.Request.Headers.Count > 0)
                    {
                        logger.TraceVerbose("Request headers: ");
                        foreach (var keyValues in owinContext.Request.Headers)
                        {
                            var item = string.Empty;
                            // Header names are compared lower-cased, so any casing of
                            // Authorization is masked.
                            if (keyValues.Key.ToLowerInvariant() == "authorization")
                            {
                                item = "*****";
                            }
                            else
                            {
                                // Aggregate starts from the empty item and prefixes each value
                                // with a space, so values ["a", "b"] become " a b".
                                item = keyValues.Value.Aggregate(item, (i, j) => i + " " + j);
                            }

                            logger.TraceVerbose(string.Format("header name: {0}, header value: {1}", keyValues.Key, item));
                        }
                    }

                    // When no such header exists, FirstOrDefault yields a default pair whose Value
                    // is null, which the next check handles.
                    var headerContentType = owinContext.Request.Headers.FirstOrDefault(kv => kv.Key.ToLowerInvariant() == "content-type");

                    if (!owinContext.Request.Path.Value.ToLowerInvariant().Contains("swagger") &&
                        headerContentType.Value != null && headerContentType.Value.ToString().ToLower(CultureInfo.InvariantCulture).Contains("application/json"))
                    {
                        // Disposing puts the read text back on Request.Body as a new stream, so
                        // later components can read the body again; the logged text is filtered
                        // but the restored body is the raw text.
                        using (var capture = new CaptureRequestBody(owinContext))
                        {
                            string body = await capture.GetBody();
                            if (!string.IsNullOrEmpty(body))
                            {
                                logger.TraceVerbose(string.Format("Request body: {0}", body));
                            }
                        }
                    }
                }

                // Timing starts after the request logging, so it covers the downstream pipeline
                // and response capture only.
                stopwatch.Start();
                if (logger.TraceSwitch.Level == TraceLevel.Verbose)
                {
                    if (!owinContext.Request.Path.Value.ToLowerInvariant().Contains("swagger"))
                    {
                        // The constructor swaps Response.Body for a buffer before next runs, and
                        // Dispose copies the buffer to the client stream when the using block
                        // ends, so the whole response is held in memory until then.
                        using (var capture = new CaptureResponseBody(owinContext))
                        {
                            await next.Invoke(environment);

                            var headerContentType = owinContext.Response.Headers.FirstOrDefault(kv => kv.Key.ToLowerInvariant() == "content-type");
                            // Every non-swagger response is buffered and copied, but only JSON
                            // responses are read for logging.
                            if (headerContentType.Value != null && headerContentType.Value.ToString().ToLower(CultureInfo.InvariantCulture).Contains("application/json"))
                            {
                                responseBody = await capture.GetBody();
                            }
                        }
                    }
                    else
                    {
                        await next.Invoke(environment);
                    }
                }
                else
                {
                    await next.Invoke(environment);
                }
                stopwatch.Stop();
                logger.TraceInfo(string.Format("Outgoing response: {0}, status: {1} {2}, time {3} (msec)", owinContext.Request.Path, owinContext.Response.StatusCode,
                    owinContext.Response.ReasonPhrase, stopwatch.ElapsedMilliseconds));

                // responseBody is non-empty only on the verbose, non-swagger, JSON path above.
                if (!string.IsNullOrEmpty(responseBody))
                {
                    logger.TraceVerbose(string.Format("Response body: {0}", responseBody));
                }
            }
            catch (TaskCanceledException e)
            {
                // Canceled swagger requests end here without any log entry.
                if (IsSwaggerRequest(owinContext))
                {
                    return;
                }
                // NOTE: currently we can not do anything about it, because this is a framework-, and not a service error
                logger.TraceError("Invoke", string.Format("Canceled: '{0}' {1}", owinContext.Request.Path, e.Message));
                logger.TraceException(e, true);
            }
            catch (Exception e)
            {
                // Other exceptions are logged by message only and not rethrown, so Invoke
                // completes normally.
                logger.TraceError(e.Message);
            }
        }

        private bool IsSwaggerRequest(IOwinContext owinContext)
        {
            return owinContext.Request.Path.Value.ToLowerInvariant().Contains("swagger");
        }
    }

    // Filter sensitive information, i.e., credentials, from the request body.
    internal class JsonFilter
    {
        /// <summary>
        /// Matched as substrings of lower-cased property names, so "userPassword" or "newPwd" are
        /// masked too.
        /// </summary>
        private readonly string[] sensitiveTokens = { "password", "pwd", "accesstoken", "refreshtoken", "accesskey" };

        /// <summary>
        /// Arrays, primitives and text that fails to parse come back unchanged; for objects, the
        /// result is re-serialized from the parsed tree rather than taken from the input text.
        /// </summary>
        public string FilterSensitiveInfo(string bodyContents)
        {
            try
            {
                var deserializedObject = Newtonsoft.Json.JsonConvert.DeserializeObject(bodyContents);
                if (!(deserializedObject is JObject))
                {
                    return bodyContents;
                }

                JObject jo = (JObject)deserializedObject;
                FilterProperties(jo.Properties());

                return Newtonsoft.Json.JsonConvert.SerializeObject(jo);
            }
            catch
            {
                // not a valid json string -- returning the original string
                return bodyContents;
            }
        }

        /// <summary>
        /// Recurses into nested object values only; objects inside arrays are not descended into.
        /// </summary>
        private void FilterProperties(IEnumerable<JProperty> props)
        {
            foreach (JProperty jProperty in props)
            {
                if (jProperty.Value.Type == JTokenType.Object)
                {
                    JObject jo = (JObject)jProperty.Value;
                    FilterProperties(jo.Properties());
                }

                foreach (var sensitiveToken in sensitiveTokens)
                {
                    // The whole value is replaced, even an object that was just filtered
                    // recursively.
                    if (jProperty.Name.ToLowerInvariant().Contains(sensitiveToken))
                    {
                        jProperty.Value = "*****";
                    }
                }
            }
        }
    }

    // Class to capture the request body.
    internal class CaptureRequestBody : JsonFilter, IDisposable
    {
        private readonly IOwinContext context;
        private string bodyContents;

        public CaptureRequestBody(IOwinContext context)
        {
            this.context = context;
        }

        public async Task<string> GetBody()
        {
            // Reading leaves the request stream at its end; the raw text is kept in the field so
            // Dispose can rebuild the body from it.
            bodyContents = await new System.IO.StreamReader(context.Request.Body).ReadToEndAsync();
            return FilterSensitiveInfo(bodyContents);
        }

        public void Dispose()
        {
            // An empty body leaves the consumed stream in place.
            if (string.IsNullOrEmpty(bodyContents))
            {
                return;
            }

            // We need to set the body back to the original state, because we had to read it from the request. 
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(bodyContents);
            context.Request.Body = new System.IO.MemoryStream(byteArray);
        }
    }

    // Class to capture the response body.
    internal class CaptureResponseBody : JsonFilter, IDisposable
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CaptureResponseBody), true);
        private readonly System.IO.Stream stream;
        private readonly System.IO.MemoryStream buffer;

        /// <summary>
        /// The swap happens here, so an instance must be created before the downstream pipeline
        /// writes its response.
        /// </summary>
        public CaptureResponseBody(IOwinContext context)
        {
            stream = context.Response.Body;
            buffer = new System.IO.MemoryStream();
            context.Response.Body = buffer;
        }

        public async Task<string> GetBody()
        {
            // Rewinds because downstream writes leave the position at the end; the reader is not
            // disposed, which would also close the buffer before Dispose copies it.
            buffer.Seek(0, System.IO.SeekOrigin.Begin);
            string bodyContents = await new System.IO.StreamReader(buffer).ReadToEndAsync();
            return FilterSensitiveInfo(bodyContents);
        }

        /// <summary>
        /// The copy to the client stream completes before the caller continues, and
        /// errors are only logged.
        /// </summary>
        public void Dispose()
        {
            try
            {
                GetBody().GetAwaiter().GetResult();
                // The read above leaves the buffer at its end, so it is rewound again before
                // copying to the client stream.
                buffer.Seek(0, System.IO.SeekOrigin.Begin);
                buffer.CopyTo(stream);
            }
            catch (Exception e)
            {
                logger.TraceError("Error appeared while trying to dispose the CaptureResponseBody instance: " + e.ToString());
            }
        }
    }
}
