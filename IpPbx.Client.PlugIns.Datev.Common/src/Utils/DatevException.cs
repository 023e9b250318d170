namespace IpPbx.Client.PlugIns.Datev.Common.Utils
{
    using System;

    /// <summary>
    /// Base type for the DATEV error types; the format overloads throw FormatException when args do
    /// not match the format placeholders.
    /// </summary>
    public class DatevException : Exception
    {
        #region constructor
        /// <summary>
        /// Simple constructor
        /// </summary>
        public DatevException() : base() { }

        /// <summary>
        ///  Constructor with message
        /// </summary>
        /// <param name="message">Text message</param>
        public DatevException(string message) : base(message) { }

        /// <summary>
        ///  Constructor with message and error code
        /// </summary>
        /// <param name="format">Message format</param>
        /// <param name="args">Message [format] parameters</param>
        public DatevException(string format, params object[] args) : base(string.Format(format, args)) { }

        /// <summary>
        /// Constructor with message and inner exception
        /// </summary>
        /// <param name="message">Message text</param>
        /// <param name="innerException">Parent exception</param>
        public DatevException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Constructor with message and inner exception
        /// </summary>
        /// <param name="format">Message format</param>
        /// <param name="args">Message [format] parameters</param>
        /// <param name="innerException">Parent exception</param>
        public DatevException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        protected DatevException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
          : base(info, context)
        {
        }
        #endregion
    }
}
