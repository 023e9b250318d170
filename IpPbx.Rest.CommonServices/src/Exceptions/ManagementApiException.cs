/*
 * Exception pairing an HTTP status with an ExceptionDocument. The convenience constructors build
 * the document and pass it to the two-argument constructor, defaulting the code to GeneralError.
 * Callers see the document's message whenever it has one.
 */
using System;
using System.Net;
using System.Collections.Generic;

namespace IpPbx.Rest.CommonServices.Exceptions
{
    public class ManagementApiException : Exception
    {
        public ManagementApiException(HttpStatusCode httpStatusCode, ExceptionDocument document)
        {
            StatusCode = httpStatusCode;
            ExceptionDocument = document;
        }

        /// <summary>
        /// Leaves ExceptionDocument null and StatusCode at 0, so Message falls back to the base
        /// exception text.
        /// </summary>
        public ManagementApiException()
        {
        }

        public ManagementApiException(HttpStatusCode httpStatusCode, string message,
            ManagementApiErrorCode internalErrorCode, Dictionary<string, string> errorDetails) : this(httpStatusCode,
            new ExceptionDocument(message, internalErrorCode, errorDetails))
        {
        }

        public ManagementApiException(HttpStatusCode httpStatusCode, string message,
            ManagementApiErrorCode internalErrorCode) : this(httpStatusCode,
            new ExceptionDocument(message, internalErrorCode))
        {
        }

        public ManagementApiException(HttpStatusCode httpStatusCode, string message)
            : this(httpStatusCode, new ExceptionDocument(message, ManagementApiErrorCode.GeneralError))
        {
        }

        public ExceptionDocument ExceptionDocument { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public override string Message
        {
            get
            {
                // The null-conditional covers a null document, and an empty document message is
                // treated like a missing one.
                if (String.IsNullOrEmpty(ExceptionDocument?.Message))
                {
                    // default exception message if null
                    return base.Message;
                }
                return ExceptionDocument.Message;
            }
        }
    }
}
