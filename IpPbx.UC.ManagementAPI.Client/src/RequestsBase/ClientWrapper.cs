/*
 * Every public call method funnels into SendAsync, differing only in the HTTP verb, the body it
 * builds and whether the answer is read as a file. SendAsync builds a relative URI from the
 * template, copies the header parameters, logs the call, times it through the optional monitor,
 * and either maps the answer into a RequestResponse or throws; any exception marks the monitor's
 * watch as failed before it propagates.
 */
using System.Net.Http;
using Newtonsoft.Json;

namespace IpPbx.UC.ManagementAPI.Client.RequestsBase
{
    /// <summary>
    /// Makes one kind of call of the management API: fills the {name} placeholders of the path
    /// from the path parameters, appends the query parameters, sends the body parameter as JSON
    /// and reads the JSON answer. A status other than success goes to the exception handler
    /// (the call's own, else the factory's), and the exception it returns is thrown.
    /// </summary>
    public class ClientWrapper<TRequestParameters, TResponseParameters>
        where TRequestParameters : RequestParametersBase
    {
        /// <summary>
        /// Only the HttpClient is used unconditionally; the default handler, logging and monitor
        /// may be null, and each use checks for it.
        /// </summary>
        private readonly HttpClient httpClient;
        private readonly IRestApiExceptionHandler defaultExceptionHandler;
        private readonly IRestApiLogging logging;
        private readonly IApiCallMonitor apiCallMonitor;

        public ClientWrapper(HttpClient httpClient, IRestApiExceptionHandler exceptionHandler, IRestApiLogging logging, IApiCallMonitor apiCallMonitor)
        {
            this.httpClient = httpClient;
            this.defaultExceptionHandler = exceptionHandler;
            this.logging = logging;
            this.apiCallMonitor = apiCallMonitor;
        }

        /// <summary>
        /// Runs with no cancellation; only the overload below accepts a token.
        /// </summary>
        public Task<RequestResponse<TResponseParameters>> GetAsync(string executionPath, TRequestParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => GetAsync(executionPath, callParams, CancellationToken.None, exceptionHandler);

        public Task<RequestResponse<TResponseParameters>> GetAsync(string executionPath, TRequestParameters callParams, CancellationToken cancellationToken, IRestApiExceptionHandler exceptionHandler = null)
            => SendAsync(HttpMethod.Get, executionPath, callParams, null, exceptionHandler, cancellationToken);

        /// <summary>
        /// A request with no body value is sent with no content at all.
        /// </summary>
        public Task<RequestResponse<TResponseParameters>> PostAsync(string executionPath, TRequestParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => SendAsync(HttpMethod.Post, executionPath, callParams, JsonBody(callParams), exceptionHandler, CancellationToken.None);

        public Task<RequestResponse<TResponseParameters>> PutAsync(string executionPath, TRequestParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => SendAsync(HttpMethod.Put, executionPath, callParams, JsonBody(callParams), exceptionHandler, CancellationToken.None);

        public Task<RequestResponse<TResponseParameters>> DeleteAsync(string executionPath, TRequestParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => SendAsync(HttpMethod.Delete, executionPath, callParams, null, exceptionHandler, CancellationToken.None);

        public Task<RequestResponse<TResponseParameters>> DeleteAsyncWithBody(string executionPath, TRequestParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => SendAsync(HttpMethod.Delete, executionPath, callParams, JsonBody(callParams), exceptionHandler, CancellationToken.None);

        public Task<RequestResponse<TResponseParameters>> PostMultipartAsync(string executionPath, TRequestParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => SendAsync(HttpMethod.Post, executionPath, callParams, callParams.GetMultipartContent(), exceptionHandler, CancellationToken.None);

        /// <summary>
        /// Downloads a file; the value is a <see cref="FileResponse"/> with the content and the
        /// file name of the Content-Disposition header.
        /// </summary>
        public Task<RequestResponse<TResponseParameters>> GetFileAsync(string executionPath, TRequestParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => SendAsync(HttpMethod.Get, executionPath, callParams, null, exceptionHandler, CancellationToken.None, true);

        private static HttpContent JsonBody(TRequestParameters parameters)
        {
            // Only the first body parameter is sent and its key is dropped; with none,
            // FirstOrDefault yields a pair whose Value is null, so no content is attached.
            var body = parameters.BodyParameters.FirstOrDefault();
            return body.Value == null ? null : new StringContent(body.Value, System.Text.Encoding.UTF8, "application/json");
        }

        private static string BuildUri(string pathTemplate, TRequestParameters parameters)
        {
            var path = pathTemplate;
            // Each {name} is replaced by the escaped value, a null value by an empty segment; a
            // placeholder with no matching parameter stays in the path as written.
            foreach (var item in parameters.PathParameters)
                path = path.Replace("{" + item.Key + "}", Uri.EscapeDataString(item.Value ?? string.Empty));

            // The templates are absolute ("/ippbx/..."); without the leading slash the path is
            // taken relative to the client's base address, so a base with a virtual directory works.
            path = path.TrimStart('/');
            // An empty value is left out like a null one: the REST API under Mono refuses "name=" for a string parameter.
            var query = string.Join("&", parameters.QueryParameters.Where(p => !string.IsNullOrEmpty(p.Value))
                .Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
            // With template /ippbx/users/{id}/devices, id 42 and query values filter "a b" and
            // sort "" the result is ippbx/users/42/devices?filter=a%20b.
            return query.Length == 0 ? path : path + "?" + query;
        }

        private async Task<RequestResponse<TResponseParameters>> SendAsync(HttpMethod method, string pathTemplate, TRequestParameters parameters,
            HttpContent content, IRestApiExceptionHandler callExceptionHandler, CancellationToken cancellationToken, bool file = false)
        {
            var request = new HttpRequestMessage(method, BuildUri(pathTemplate, parameters)) { Content = content };
            // Headers the request header collection refuses, such as content headers, are dropped
            // silently because TryAddWithoutValidation returns false instead of throwing.
            foreach (var header in parameters.HeaderParameters)
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);

            logging?.Debug(method + " " + request.RequestUri);
            // The watch is named by verb and response type, for example
            // GET<IdentityProviderInfoModel>, and keyed by the unfilled template; a null monitor
            // yields a null watch, which using accepts.
            using (var watch = apiCallMonitor?.Watch(method + "<" + typeof(TResponseParameters).Name + ">", pathTemplate))
            {
                try
                {
                    // ResponseContentRead buffers the whole body before returning, so the later
                    // reads and a downloaded file's stream work on memory.
                    var response = await httpClient.SendAsync(request, HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        logging?.Warning(method + " " + request.RequestUri + " answered " + (int)response.StatusCode);
                        var handler = callExceptionHandler ?? defaultExceptionHandler;
                        // With no handler, EnsureSuccessStatusCode throws an HttpRequestException,
                        // so the throw below runs only when a handler exists; the handler returns
                        // the exception rather than throwing it.
                        if (handler == null)
                            response.EnsureSuccessStatusCode();
                        throw handler.HandleException(response);
                    }

                    var result = new RequestResponse<TResponseParameters> { StatusCode = response.StatusCode };
                    if (file)
                    {
                        var disposition = response.Content.Headers.ContentDisposition;
                        // FileNameStar wins over FileName and surrounding quotes are trimmed, so a
                        // quoted report.csv gives report.csv; no Content-Disposition gives a null
                        // name.
                        object fileResponse = new FileResponse
                        {
                            Stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false),
                            Filename = (disposition?.FileNameStar ?? disposition?.FileName)?.Trim('"')
                        };
                        // The cast goes through object and throws InvalidCastException unless
                        // TResponseParameters accepts a FileResponse.
                        result.Value = (TResponseParameters)fileResponse;
                        return result;
                    }

                    var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // An empty or whitespace body, as in a 204 answer, leaves Value at its
                    // default.
                    if (!string.IsNullOrWhiteSpace(text))
                        result.Value = JsonConvert.DeserializeObject<TResponseParameters>(text);
                    return result;
                }
                catch
                {
                    // Any failure, including the handler's exception, cancellation, a failed cast
                    // or bad JSON, marks the watch failed; throw rethrows it with its stack
                    // intact.
                    if (watch != null)
                        watch.Failed = true;
                    throw;
                }
            }
        }
    }
}
