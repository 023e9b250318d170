using System;
using System.Runtime.Serialization;

namespace IpPbx.Client.PlugIns.ContactStore.AddIn.HttpServer
{
    /// <summary>
    /// Class <see cref="ContactStoreHttpServerException"/> encapsulates errors that occur within the http server.
    /// </summary>
    public class ContactStoreHttpServerException : Exception
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ContactStoreHttpServerException()
        {
        }

        /// <summary>
        /// Wraps a lower-level failure so callers catch one exception type while the original cause
        /// stays reachable through InnerException.
        /// </summary>
        public ContactStoreHttpServerException(string msg, Exception innerException) : base(msg, innerException)
        {
        }

        public ContactStoreHttpServerException(string msg) : base(msg)
        {
        }

        /// <summary>
        /// Needed so the exception can be rebuilt from serialized data, for example when it crosses
        /// an application domain boundary.
        /// </summary>
        protected ContactStoreHttpServerException(SerializationInfo serializationInfo, StreamingContext context) : base(serializationInfo, context)
        {
        }
    }
}
