using System;
using System.Runtime.Serialization;

namespace IpPbx.Client.PlugIns.Datev.Exceptions
{
    /// <summary>
    /// Thrown when no call data can be retrieved.
    /// </summary>
    [Serializable]
    public class DatevNoCallDataFoundException : DatevException
    {
        /// <summary>
        /// Creates a new instance of the DatevNoCallDataFoundException class.
        /// </summary>
        public DatevNoCallDataFoundException()
        {
            // The parameterless constructor leaves the message at the default provided by
            // Exception.
            ;
        }

        /// <summary>
        /// Instantiates a new instance of the DatevNoCallDataFoundException class with a specified error message.
        /// </summary>
        /// <param name="message">Message of the exception.</param>
        public DatevNoCallDataFoundException(string message) : base(message)
        {
            // Deriving from DatevException lets callers that catch DatevException handle this case
            // too.
            ;
        }

        /// <summary>
        /// Instantiates a new instance of the DatevNoCallDataFoundException class with a specified error message.
        /// </summary>
        /// <param name="format">The composite format string.</param>
        /// <param name="args">An object array that contains zero or more objects to format.</param>
        public DatevNoCallDataFoundException(string format, params object[] args)
            : base(string.Format(format, args))
        {
            // The format is applied here and not by the base format overload, so the same format
            // rules and exceptions apply.
            ;
        }

        /// <summary>
        /// Instantiates a new instance of the DatevNoCallDataFoundException class with a specified error message and a reference to the inner exception.
        /// </summary>
        /// <param name="message">Message of the exception.</param>
        /// <param name="innerException">An inner exception which has caused this exception.</param>
        public DatevNoCallDataFoundException(string message, Exception innerException) : base(message, innerException)
        {
            // Wraps the cause of the failed call data lookup.
            ;
        }

        /// <summary>
        /// Instantiates a new instance of the DatevNoCallDataFoundException class with a specified error message and a reference to the inner exception.
        /// </summary>
        /// <param name="format">The composite format string.</param>
        /// <param name="innerException">An inner exception which has caused this exception.</param>
        /// <param name="args">An object array that contains zero or more objects to format.</param>
        public DatevNoCallDataFoundException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
            // Argument order matches DatevException: format, inner exception, then the format
            // arguments.
            ;
        }

        /// <summary>
        /// Serialization constructor for the [Serializable] attribute; it holds no extra state.
        /// </summary>
        protected DatevNoCallDataFoundException(SerializationInfo info, StreamingContext context)
           : base(info, context)
        { ;
        }
    }
}
