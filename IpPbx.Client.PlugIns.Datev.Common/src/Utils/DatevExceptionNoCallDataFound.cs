namespace IpPbx.Client.PlugIns.Datev.Common.Utils
{
    using System;

    ///<summary>
    /// DATEV Exception if no DATEV call data was found
    /// (to many possible DATEV calls or none, if DATEV itself was opened in the first place)
    ///</summary>
    public class DatevExceptionNoCallDataFound : DatevException
    {
        #region constructor
        /// <summary>
        /// Simple constructor
        /// </summary>
        public DatevExceptionNoCallDataFound() : base() { }

        /// <summary>
        ///  Constructor with message
        /// </summary>
        /// <param name="message">Text message</param>
        public DatevExceptionNoCallDataFound(string message) : base(message) { }

        /// <summary>
        ///  Constructor with message and error code
        /// </summary>
        /// <param name="format">Message format</param>
        /// <param name="args">Message [format] parameters</param>
        public DatevExceptionNoCallDataFound(string format, params object[] args) : base(string.Format(format, args)) { }

        /// <summary>
        /// Constructor with message and inner exception
        /// </summary>
        /// <param name="message">Message text</param>
        /// <param name="innerException">Parent exception</param>
        public DatevExceptionNoCallDataFound(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Constructor with message and inner exception
        /// </summary>
        /// <param name="format">Message format</param>
        /// <param name="args">Message [format] parameters</param>
        /// <param name="innerException">Parent exception</param>
        public DatevExceptionNoCallDataFound(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        protected DatevExceptionNoCallDataFound(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
          : base(info, context)
        {
        }
        #endregion
    }
}
