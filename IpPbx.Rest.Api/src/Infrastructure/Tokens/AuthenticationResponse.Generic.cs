/*
 * Carries the outcome of an authentication call: a status code, a message and, on success, a
 * deserialized payload. The first constructor always sets 200. The second always leaves the
 * payload null, so IsSuccess depends only on the code.
 */
using System.Net;

namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
    public class AuthenticationResponse<T> where T : class
    {
        public T DeserializedResponse { get; private set; }

        public HttpStatusCode ResultStatusCode { get; private set; }

        public bool IsSuccess => ResultStatusCode == HttpStatusCode.OK;

        public string Message { get; private set; }

        public AuthenticationResponse(T deserializedResponse, string resultText)
        {
            DeserializedResponse = deserializedResponse;
            ResultStatusCode = HttpStatusCode.OK;
            Message = resultText;
        }

        public AuthenticationResponse(HttpStatusCode statusCode, string message)
        {
            DeserializedResponse = null;
            ResultStatusCode = statusCode;
            Message = message;
        }
    }
}
