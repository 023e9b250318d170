using System;

namespace IpPbx.UC.ManagementAPI.Client.RequestsBase
{
    /// <summary>
    ///     Interface for RestAPIClient logging.
    /// </summary>
    public interface IRestApiLogging
    {
        /// <summary>
        ///     Log debug message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void Debug(string message);

        /// <summary>
        ///     Log information message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void Info(string message);

        /// <summary>
        ///     Log warning message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void Warning(string message);

        /// <summary>
        ///     Log error message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void Error(string message);

        /// <summary>
        ///     Log exception.
        /// </summary>
        /// <param name="ex">The exception.</param>
        /// <param name="message">The message.</param>
        public void Exception(Exception ex, string message);
    }
}
