using System;
using System.Runtime.Serialization;

namespace IpPbx.Client.PlugIns.Datev.Exceptions
{
    /// <summary>
    /// Thrown when a error has occured in the usage of the DATEV integration.
    /// </summary>
    [Serializable]
    public class DatevException : Exception
    {
        /// <summary>
        /// Creates a new instance of the DatevException class.
        /// </summary>
        public DatevException()
        {
        }

        /// <summary>
        /// Instantiates a new instance of the DatevException class with a specified error message.
        /// </summary>
        /// <param name="message">Message of the exception.</param>
        public DatevException(string message) : base(message)
        {
            // Empty statement; the constructor only forwards the message to the base class.
            ;
        }

        /// <summary>
        /// Instantiates a new instance of the DatevException class with a specified error message.
        /// </summary>
        /// <param name="format">The composite format string.</param>
        /// <param name="args">An object array that contains zero or more objects to format.</param>
        public DatevException(string format, params object[] args)
            : base(string.Format(format, args))
        {
            // string.Format throws FormatException if the format has placeholders beyond args, or
            // null if format is null, before the base constructor runs.
            ;
        }

        /// <summary>
        /// Instantiates a new instance of the DatevException class with a specified error message and a reference to the inner exception.
        /// </summary>
        /// <param name="message">Message of the exception.</param>
        /// <param name="innerException">An inner exception which has caused this exception.</param>
        public DatevException(string message, Exception innerException) : base(message, innerException)
        {
            // Keeps the causing exception as InnerException for tracing.
            ;
        }

        /// <summary>
        /// Instantiates a new instance of the DatevException class with a specified error message and a reference to the inner exception.
        /// </summary>
        /// <param name="format">The composite format string.</param>
        /// <param name="innerException">An inner exception which has caused this exception.</param>
        /// <param name="args">An object array that contains zero or more objects to format.</param>
        public DatevException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
            // Here args follows innerException, so a call with a single Exception argument after
            // the format string binds to this overload and not to the params one.
            ;
        }

        /// <summary>
        /// Required so that the [Serializable] exception can be rebuilt when it crosses an
        /// AppDomain or remoting boundary.
        /// </summary>
        protected DatevException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { ;
        }
    }
}
