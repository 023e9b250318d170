/*
 * Logs outgoing HTTP requests and their responses at trace level, then returns the base handler's
 * response unchanged. Any request, body or response whose text matches a credential or token
 * marker is withheld from the trace. The logging is the same as in AuthRequestHandler, but this
 * handler registers no certificate callback of its own.
 */
using System.Threading;
using NLog;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Threading.Tasks;

namespace IpPbx.Web.Client
{
    public class DataRequestHandler : WebRequestHandler
    {
        private static readonly Logger Trace = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The request is traced before the send and the response after it, so a send that throws
        /// leaves only the request in the trace.
        /// </summary>
        protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            //Log the request
            Trace.Trace("Request:");
            //keep refresh token out of trace, if present
            if (request.ToString().ToLower().Contains("refreshtoken"))
            {
                Trace.Trace("Request not shown in trace for security reasons.");
            }
            else
            {
                Trace.Trace(request.ToString());
            }

            if (request.Content != null)
            {
                Trace.Trace("Content:");
                //keep password and refreshtoken out of trace, if present
                string content = request.Content.ReadAsStringAsync().Result;
                // Matching is by substring on the lowercased text, so a body containing
                // "RefreshToken" is withheld as a whole.
                if (content.ToLower().Contains("password") || content.ToLower().Contains("refreshtoken"))
                {
                    Trace.Trace("Content not shown in trace for security reasons.");
                }
                else
                {
                    Trace.Trace(await request.Content.ReadAsStringAsync());
                }
            }

            //get initial result 
            HttpResponseMessage result = await base.SendAsync(request, cancellationToken);

            //Log the response
            Trace.Trace("Response:");
            //keep token responses out of trace, if present
            if (result.ToString().ToLower().Contains("x-cirrus-id"))
            {
                // This early return skips the body block below, so a matched response is traced
                // only as this notice.
                Trace.Trace("Response not shown in trace for security reasons.");
                return result;
            }

            Trace.Trace(result.ToString());

            if (result.Content != null)
            {
                Trace.Trace("Content:");
                //get result into trace, unless it holds a password or refreshtoken
                string content = result.Content.ReadAsStringAsync().Result;
                // The same substring rule as for the request body applies. For example, a response
                // with a "password" field is replaced by the notice.
                if (content.ToLower().Contains("password") || content.ToLower().Contains("refreshtoken"))
                {
                    Trace.Trace("Content not shown in trace for security reasons.");
                }
                else
                {
                    Trace.Trace(await result.Content.ReadAsStringAsync());
                }
            }

            //return result
            return result;
        }
    }
}
