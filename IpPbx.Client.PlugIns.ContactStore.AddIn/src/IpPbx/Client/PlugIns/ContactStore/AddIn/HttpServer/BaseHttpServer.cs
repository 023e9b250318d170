/*
 * Runs a local HTTP listener on a background thread and hands each request to a thread-pool
 * worker. The worker cuts the path after the application name into a method name and calls the
 * subclass's OnRequest or OnApiRequest. Port must be set before Start, because it goes into the
 * listener prefix. The protected helpers write HTML, JSON or files into the response, read a JSON
 * body and parse query strings. Handle closes every response after the handler returns or fails,
 * so handlers only fill it.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Exceptions;
using Newtonsoft.Json;

namespace IpPbx.Client.PlugIns.ContactStore.AddIn.HttpServer
{
    /// <summary>
    /// A local HTTP server on http://localhost:{Port}/{ApplicationName}/. The first path segment
    /// after the application name is the method; "api/{method}" goes to OnApiRequest, everything
    /// else to OnRequest. An exception of a handler raises OnRequestException with the response.
    /// </summary>
    public abstract class BaseHttpServer : IDisposable
    {
        public const string RegisterHost = "localhost";

        /// <summary>
        /// Set by Start and cleared by Dispose; the listen loop stops when it finds this null or no
        /// longer listening.
        /// </summary>
        private HttpListener listener;
        private Thread listenerThread;

        public event EventHandler<ExceptionEventArgs> OnRequestException;

        public string LocalFilesFolder { get; set; }

        public int Port { get; set; }

        public virtual string ApplicationName => "HttpServer";

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add($"http://{RegisterHost}:{Port}/{ApplicationName}/");
            listener.Start();
            // A background thread, so it does not keep the process alive on exit.
            listenerThread = new Thread(Listen) { IsBackground = true, Name = ApplicationName };
            listenerThread.Start();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && listener != null)
            {
                // Closing the listener makes a waiting GetContext throw, and that ends the listen
                // loop.
                listener.Close();
                listener = null;
            }
        }

        protected abstract void OnRequest(string method, HttpListenerRequest request, HttpListenerResponse response);

        protected abstract void OnApiRequest(string method, HttpListenerRequest request, HttpListenerResponse response);

        /// <summary>
        /// A file is served when it lies inside LocalFilesFolder and exists.
        /// </summary>
        protected virtual bool IsAllowed(string path)
        {
            // The root ends in one separator so that a sibling such as C:\web2 does not pass for
            // C:\web. With C:\web as root, ..\x resolves to C:\x and is refused.
            var root = Path.GetFullPath(LocalFilesFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal) && File.Exists(path);
        }

        /// <summary>
        /// Serves {ApplicationName}/files/{path} from LocalFilesFolder.
        /// </summary>
        protected void OnFileRequest(string absolutePath, HttpListenerResponse response)
        {
            var prefix = $"/{ApplicationName}/files/";
            // Example: /HttpServer/files/a%20b.txt gives "a b.txt". A path without the prefix
            // gives an empty name, and so a 404.
            var relative = Uri.UnescapeDataString(absolutePath.StartsWith(prefix) ? absolutePath.Substring(prefix.Length) : string.Empty);
            var path = Path.Combine(LocalFilesFolder, relative.Replace('/', Path.DirectorySeparatorChar));
            if (relative.Length == 0 || !IsAllowed(path))
            {
                response.StatusCode = (int)HttpStatusCode.NotFound;
                return;
            }

            response.ContentType = System.Web.MimeMapping.GetMimeMapping(path);
            var data = File.ReadAllBytes(path);
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
        }

        protected static void CreateHtmlResponse(HttpListenerResponse response, string html)
        {
            Write(response, "text/html; charset=utf-8", html, HttpStatusCode.OK);
        }

        protected static void CreateJsonResponse<T>(HttpListenerResponse response, T data, HttpStatusCode statusCode)
        {
            // Json.NET serializes the data; null data is written as the text null.
            Write(response, "application/json; charset=utf-8", JsonConvert.SerializeObject(data), statusCode);
        }

        protected static T GetPostJsonRequestData<T>(HttpListenerRequest request)
        {
            if (!request.HasEntityBody)
            {
                // A request with no body gives default(T), which is null for reference types, and
                // no error.
                return default(T);
            }

            using (var reader = new StreamReader(request.InputStream, request.ContentEncoding))
            {
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
        }

        /// <summary>
        /// Splits "a=1&amp;b=2" (a leading "?" is skipped); with decodeText the values are decoded
        /// as form data, otherwise they are left as sent.
        /// </summary>
        protected static NameValueCollection ParseQueryString(string text, bool decodeText = true)
        {
            var result = new NameValueCollection();
            // Empty pieces are dropped: "?a=1&&b" gives a = "1" and b = "". A name seen twice
            // keeps only its last value, because the indexer replaces the earlier one.
            foreach (var pair in (text ?? string.Empty).TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var i = pair.IndexOf('=');
                var name = i < 0 ? pair : pair.Substring(0, i);
                var value = i < 0 ? string.Empty : pair.Substring(i + 1);
                // Names are always unescaped; values are unescaped only with decodeText.
                result[ToolBox.UnescapePostDataString(name)] = decodeText ? ToolBox.UnescapePostDataString(value) : value;
            }

            return result;
        }

        private static void Write(HttpListenerResponse response, string contentType, string body, HttpStatusCode statusCode)
        {
            var data = Encoding.UTF8.GetBytes(body ?? string.Empty);
            response.StatusCode = (int)statusCode;
            response.ContentType = contentType;
            // Status, type and length are set before the first write, because the headers are sent
            // with it.
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
        }

        private void Listen()
        {
            while (listener != null && listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // Blocks until a request arrives. Any failure, such as the listener being
                    // closed, ends the loop and the thread.
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                // Each request runs on the thread pool, so handlers may run at the same time and
                // must not share unguarded state.
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath;
            var prefix = $"/{ApplicationName}/";
            // Example: with ApplicationName HttpServer, /HttpServer/api/contacts gives the method
            // "api/contacts". A path outside the prefix gives an empty method.
            var method = path.StartsWith(prefix) ? path.Substring(prefix.Length) : string.Empty;
            try
            {
                if (method.StartsWith("api/"))
                {
                    OnApiRequest(method.Substring(4), context.Request, context.Response);
                }
                else
                {
                    // Trailing slashes are trimmed so that "settings/" and "settings" match, but a
                    // files/ path keeps its exact form.
                    OnRequest(method.StartsWith("files/") ? method : method.TrimEnd('/'), context.Request, context.Response);
                }
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "VC > BaseHttpServer > {0}", path);
                // Raised before the response is closed, so a listener can still write an error
                // status or body.
                OnRequestException?.Invoke(this, new ExceptionEventArgs { Exception = ex, Request = context.Request, Response = context.Response });
            }
            finally
            {
                try
                {
                    // Any exception from closing is swallowed so it does not escape the
                    // thread-pool worker, where it would end the process.
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
