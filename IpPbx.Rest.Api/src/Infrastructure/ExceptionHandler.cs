/*
 * Turns an exception caught by an API caller into an HttpResponseMessage whose status reflects the
 * kind of exception. The extension overload forwards to the main HandleIt and drops the
 * ExceptionDocument, so callers that need that document use the out overload. The main method
 * tests the runtime type in a fixed chain of branches. It hands the chosen status and text to
 * ErrorResponse, which builds the reply from the request. The only shared state is the static
 * trace logger, and only the SOAP fault branch reads it.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security;
using System.ServiceModel;
using System.Web.Http;
using System.Net.Security;
using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.Exceptions;
using System.Security.Authentication;
using System.ServiceModel.Security;
using System.Text;
using IpPbx.Rest.Domain.Infrastructure;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.DataAccess;

namespace IpPbx.Rest.Api.Infrastructure
{
    /// <summary>
    /// Maps exceptions to HTTP error responses by exact runtime type; subclasses of a listed type
    /// fall through to 500.
    /// </summary>
    public static class ExceptionHandler
    {
        /// <summary>
        /// Static and shared by all calls; it is passed only to getException in the SOAP fault
        /// branch.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ExceptionHandler), true);

        #region Class methods

        /// <summary>
        /// Extension form for callers that only need the response; the document from the out
        /// overload is discarded.
        /// </summary>
        public static HttpResponseMessage HandleIt(this HttpRequestMessage request, string message, Exception e)
        {
            ExceptionDocument exceptionDocument;
            return HandleIt(request, message, e, out exceptionDocument);
        }

        /// <summary>
        /// ManagementApiException is the only case that fills exceptionDocument; every other path
        /// leaves it null.
        /// </summary>
        public static HttpResponseMessage HandleIt(HttpRequestMessage request, string message, Exception e, out ExceptionDocument exceptionDocument)
        {
            // e must not be null, since GetType on null throws NullReferenceException before any
            // mapping happens.
            var eType = e.GetType();
            exceptionDocument = null;

            // The caller's context message is prefixed, e.g. "Save failed: Name required".
            message = message + ": " + e.Message;

            // Checked with as, so unlike the type tests below this also catches subclasses. It
            // runs first and uses the exception's own status code and its unprefixed Message, not
            // the combined text built above.
            var managementApiException = e as ManagementApiException;
            if (managementApiException != null)
            {
                exceptionDocument = managementApiException.ExceptionDocument;
                return ErrorResponse(request, managementApiException.StatusCode, managementApiException.Message, managementApiException);
            }
            
            // These types count as client errors and map to 400.
            if (eType == typeof(ValidationException)
                || eType == typeof(SConfigDataException)
                || eType == typeof(UserDbException)
                || eType == typeof(ArgumentException)
                || eType == typeof(ArgumentNullException))
            {
                // bad client request
                return ErrorResponse(request, HttpStatusCode.BadRequest, message, e);
            }
            // Exact-type tests are mutually exclusive, so these branches can be reordered without
            // changing any result. This pair and AuthenticationException both map to 401, while
            // SecurityException maps to 403.
            if (eType == typeof(SSecurityException) || eType == typeof(SSecurityAccessException))
            {
                return ErrorResponse(request, HttpStatusCode.Unauthorized, message, e);
            }
            if (eType == typeof(NotFoundException))
            {
                return ErrorResponse(request, HttpStatusCode.NotFound, message, e);
            }
            if (eType == typeof(SecurityException))
            {
                return ErrorResponse(request, HttpStatusCode.Forbidden, message, e);
            }
            if (eType == typeof(DuplicateException))
            {
                return ErrorResponse(request, HttpStatusCode.Conflict, message, e);
            }
            if (eType == typeof(NotImplementedException))
            {
                return ErrorResponse(request, HttpStatusCode.NotImplemented, message, e);
            }
            if (eType == typeof(AuthenticationException))
            {
                return ErrorResponse(request, HttpStatusCode.Unauthorized, message, e);
            }
            if (eType == typeof(CommonServiceException))
            {
                return ErrorResponse(request, HttpStatusCode.InternalServerError, message, e);
            }
            // Flattening removes nested aggregates; every inner message chain is joined with
            // spaces, and the caller's message is dropped.
            if (eType == typeof(AggregateException))
            {
                // Example: an aggregate wrapping A (message "x") whose InnerException is B
                // (message "y") yields "x y ", with a trailing space.
                var flatten = ((AggregateException)e).Flatten();
                var msg = new StringBuilder();
                foreach (var innerException in flatten.InnerExceptions)
                {
                    msg.Append(innerException.Message + " ");
                    for (var inner = innerException.InnerException; inner != null; inner = inner.InnerException)
                    {
                        msg.Append(inner.Message + " ");
                    }
                }
                return ErrorResponse(request, HttpStatusCode.InternalServerError, msg.ToString(), e);
            }
            // Other UserCertificateError codes skip this branch and end as 500.
            if (eType == typeof(UserCertificateException)
                && ((UserCertificateException)e).ErrorCode == UserCertificateError.InvalidUserCertificate)
            {
                return ErrorResponse(request, HttpStatusCode.Forbidden, message, e);
            }

            // Codes 544 to 552 are non-standard statuses, one per domain exception, so clients can
            // tell these failures apart; keep them unique and stable.
            if (eType == typeof(WelcomeEmailException))
            {
                // The int is cast straight to HttpStatusCode, and the enum has no named member for
                // these codes, so the numeric value is sent as is.
                return ErrorResponse(request, (HttpStatusCode)544, message, e);
            }

            if (eType == typeof(AddCertifiedPhoneException))
            {
                return ErrorResponse(request, (HttpStatusCode)545, message, e);
            }

            if (eType == typeof(MacAddressAlreadyRegisteredException))
            {
                return ErrorResponse(request, (HttpStatusCode)546, message, e);
            }

            if (eType == typeof(RpsServiceUnavailableException))
            {
                return ErrorResponse(request, (HttpStatusCode)547, message, e);
            }
            if (eType == typeof(PhoneAddressRangeScanningStartedException))
            {
                return ErrorResponse(request, (HttpStatusCode)548, message, e);
            }
            if (eType == typeof(PhoneAddressRangeScanningStoppedException))
            {
                return ErrorResponse(request, (HttpStatusCode)549, message, e);
            }

            if (eType == typeof(OverlappingAddressRangesException))
            {
                return ErrorResponse(request, (HttpStatusCode)550, message, e);
            }
            if (eType == typeof(ConferenceRoomCountExceedMaximumException))
            {
                return ErrorResponse(request, (HttpStatusCode)551, message, e);
            }

            if (eType == typeof(NoAvailableLicenseException))
            {
                return ErrorResponse(request, (HttpStatusCode)552, message, e);
            }

            // Only matches when the runtime type is exactly this closed generic type.
            if (eType == typeof(FaultException<TException>))
            {
                // The reply text and the exception passed on both come from what getException
                // returns, not from the prefixed message.
                var absMessage = SSoapException.getException(e, logger);
                return ErrorResponse(request, HttpStatusCode.InternalServerError, absMessage.Message, absMessage);
            }

            // Fallback for every unlisted type, including subclasses of listed types, and it sends
            // the prefixed message.
            return ErrorResponse(request, HttpStatusCode.InternalServerError, message, e);
        }


        /// <summary>
        /// The exception argument is not used; only status and message reach the client.
        /// </summary>
        private static HttpResponseMessage ErrorResponse(HttpRequestMessage request, HttpStatusCode statusCode, string message, Exception e)
        {
            // CreateErrorResponse puts the message into a Web API HttpError body, formatted by
            // content negotiation against the request.
            return request.CreateErrorResponse(statusCode, message);
        }
        #endregion
    }
}
