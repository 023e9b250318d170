/*
 * Serializable error payload carrying an HTTP status code and reason phrase, error info and
 * details, a security error code, and an optional password-policy flag.
 */
using System.Net;
using System.Runtime.Serialization;

namespace IpPbx.Web.Model
{
    [DataContract]
    public class WebApiFault
    {
        public WebApiFault()
        {
        }

        [DataMember]
        public HttpStatusCode HttpStatusCode { get; set; }
        [DataMember]
        public string HttpStatusReasonPhrase { get; set; }
        [DataMember]
        public string ErrorInfo { get; set; }
        [DataMember]
        public string ErrorDetails { get; set; }
        [DataMember]
        public string SecurityErrorCode { get; set; }
        /// <summary>
        /// Null means no value was given, which is distinct from false.
        /// </summary>
        [DataMember]
        public bool? PasswordPolicyEnabled { get; set; }
    }
}
