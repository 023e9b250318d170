using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// Turns a failed response into the exception that the given function chooses for it.
    /// </summary>
    public class RestApiExceptionHandler : IRestApiExceptionHandler
    {
        private readonly Func<HttpResponseMessage, Exception> createException;

        public RestApiExceptionHandler(Func<HttpResponseMessage, Exception> createException)
        {
            this.createException = createException;
        }

        public Exception HandleException(HttpResponseMessage response)
        {
            return createException(response);
        }
    }
}
