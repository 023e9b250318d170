/*
 * Error body carried by ManagementApiException: an error code, a message and optional string
 * details. The shorter constructors chain down to the three-argument one, which defaults the code
 * to GeneralError and the details to null.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.CommonServices.Exceptions
{
    public class ExceptionDocument
    {
        public ManagementApiErrorCode ErrorCode { get; set; }

        public string Message { get; set; }

        public Dictionary<string, string> ErrorDetails { get; set; }

        public ExceptionDocument() { }

        public ExceptionDocument(string message) : this(message, ManagementApiErrorCode.GeneralError)
        {
        }

        public ExceptionDocument(string message, ManagementApiErrorCode errorCode) : this(message, errorCode, null)
        {
        }

        public ExceptionDocument(string message, ManagementApiErrorCode errorCode,
            Dictionary<string, string> errorDetails)
        {
            Message = message;
            ErrorCode = errorCode;
            ErrorDetails = errorDetails;
        }

        public void SetErrorDetail(string key, string detail)
        {
            // Details are created on first use, so a document built without them still accepts a
            // detail here; a repeated key overwrites the earlier detail.
            if (ErrorDetails == null)
            {
                ErrorDetails = new Dictionary<string, string>();
            }

            ErrorDetails[key] = detail;
        }
    }
}
