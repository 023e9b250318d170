/*
 * Turns any exception thrown by a call to the configuration server into an SSoapException subtype.
 * Translate tests the exception's kind in a fixed order and hands typed faults to FromDetail.
 * FromDetail picks the subtype from the short class name carried in the fault detail. A given
 * trace records the original exception with the name of the type it became.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Security;
using TorroTia.Security;
using TorroTia.Tracing;

namespace TorroTia.Exceptions
{
    /// <summary>
    /// An error of a call to the configuration server, and the translator of such errors:
    /// getException turns whatever a call threw into the library's matching exception.
    /// </summary>
    public class SSoapException : SBaseException
    {
        public SSoapException(string message) : base(message) { }

        public SSoapException(string message, Exception innerException) : base(message, innerException) { }

        public SSoapException(SMessageResources resource, params object[] args) : base(resource, args) { }

        public static SSoapException getException(Exception ex, STraceInfo trace)
        {
            return getException(ex, trace, null);
        }

        /// <summary>
        /// A FaultException&lt;TException&gt; becomes the exception its TException names (an
        /// unknown name: SSystemException); a timeout STimeoutException; a refused login
        /// SSecurityAccessException; any other fault or communication error SSystemException.
        /// The library's own exceptions pass unchanged; anything else is wrapped.
        /// </summary>
        public static SSoapException getException(Exception ex, STraceInfo trace, IIpPbxUserCredentials credentials)
        {
            SSoapException result = Translate(ex, credentials);
            // The trace gets the original exception, not the translated one, so its own type and
            // stack stay visible.
            if (trace != null)
                trace.TraceException(ex, "{0} ->", result.GetType().Name);
            return result;
        }

        private static SSoapException Translate(Exception ex, IIpPbxUserCredentials credentials)
        {
            // Tested first so an exception already translated, for example one rethrown from a
            // nested call, is not wrapped a second time.
            SSoapException own = ex as SSoapException;
            if (own != null)
                return own;

            // Must precede the CommunicationException test below, because a WCF FaultException is
            // a CommunicationException and would otherwise lose its detail. A fault without detail
            // is handled with a new, empty TException.
            FaultException<TException> fault = ex as FaultException<TException>;
            if (fault != null)
                return FromDetail(fault.Detail ?? new TException(), fault);

            string user = credentials != null ? credentials.Username : null;
            string server = credentials != null ? credentials.WSBaseUrl : null;

            if (ex is TimeoutException || (ex is WebException && ((WebException)ex).Status == WebExceptionStatus.Timeout))
                return new STimeoutException(true, SMessageResources.SENT_BUT_NOT_RESP);

            // These WCF security exceptions also derive from CommunicationException, so they must
            // be tested before the generic branch. An unknown user becomes an empty string in the
            // message.
            if (ex is SecurityAccessDeniedException || ex is MessageSecurityException || ex is SecurityNegotiationException)
                return new SSecurityAccessException(SSecurityAccessException.AccessErr.g_ERROR_LOGON_WRONG_PASSWORD,
                    SMessageResources.GUI_ERROR_LOGIN_INVALID_USER, user ?? string.Empty);

            // When credentials are known, their base URL is appended in parentheses, so a message
            // M from server S becomes "M (S)".
            if (ex is System.Web.Services.Protocols.SoapException || ex is CommunicationException || ex is WebException)
                return new SSystemException(server != null ? ex.Message + " (" + server + ")" : ex.Message, ex);

            return new SSoapException(ex.Message, ex);
        }

        private static SSoapException FromDetail(TException detail, Exception fault)
        {
            string message = detail.Message;
            SMessageResources resource;
            bool hasResource = Enum.TryParse(detail.MessageResource, out resource);
            // The detail's own message wins; only when it is null or empty is the localized
            // resource text used, and failing that the fault's message.
            if (string.IsNullOrEmpty(message))
                message = hasResource ? new SLocalizedMessage(resource).Message : fault.Message;

            string type = detail.ExceptionType ?? string.Empty;
            // Keeps only the class name: "TorroTia.Exceptions.SConfigException" gives
            // "SConfigException". A name without a dot has LastIndexOf -1 and stays whole, and a
            // null name, already turned into an empty one, falls to the default branch.
            type = type.Substring(type.LastIndexOf('.') + 1);

            SSoapException result;
            switch (type)
            {
                case "SConfigDataException": result = new SConfigDataException(message); break;
                case "SArgumentException": result = new SArgumentException(message); break;
                case "SSystemCodeException": result = new SSystemCodeException(message); break;
                case "SConfigException": result = new SConfigException(message); break;
                case "STimeoutException": result = new STimeoutException(message); break;
                case "SSecurityException": result = new SSecurityException(message); break;
                case "SSecurityAccessException":
                    result = new SSecurityAccessException((SSecurityAccessException.AccessErr)detail.ErrorCode, message); break;
                case "UserDbException": result = new UserDbException((UserDbException.Err)detail.ErrorCode, message); break;
                case "UserCertificateException":
                    result = new UserCertificateException((UserCertificateError)detail.ErrorCode, message); break;
                // An unknown or empty type name yields SSystemException, so an unrecognized server
                // exception still surfaces, only less specific.
                default: result = new SSystemException(message); break;
            }
            // The resource name is copied even when it did not parse, so callers see the raw value
            // from the detail.
            result.MessageResource = detail.MessageResource;
            return result;
        }
    }
}
