/*
 * Exception type for HTTP server failures, with the four usual constructors, each passing its
 * arguments straight to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Exceptions
{
    public class HttpServerException : Exception
    {
        public HttpServerException() : base() { }
        public HttpServerException(string msg, Exception innerException): base(msg, innerException){}
        public HttpServerException(string msg) : base(msg) { }
        /// <summary>
        /// Serialization constructor that rebuilds the exception from SerializationInfo, as binary
        /// serialization of exceptions expects.
        /// </summary>
        protected HttpServerException(SerializationInfo serializationInfo, StreamingContext context) : base(serializationInfo, context) { }
    }
}
