/*
 * Builds the QR code for setting up two-factor login from a posted username and shared key. The
 * TwoFactorAuthenticator returns a setup image URL, and the part after a fixed offset is
 * URL-decoded and returned as a string. Any failure is logged and passed to HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Models;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Security.GoogleAuthenticator;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    public class LoginQrCodeController : ApiController
    {
        /// <summary>
        /// Number of leading characters of the setup image URL that are dropped before decoding. A
        /// URL shorter than this makes Substring throw, which ends in the catch block.
        /// </summary>
        private const int QrCodeStartPosition = 57;
        /// <summary>
        /// Passed for both size arguments of GenerateSetupCode.
        /// </summary>
        private const int QrCodeSize = 300;
        private static STraceInfo logger = new STraceInfo(new TraceSwitch(@"Mgmt", @"Mgmt", @"2"), typeof(LoginQrCodeController), true);

        [PublicAPI]
        [TokenAuthorization(AccessLevel.Public)]
        [ResponseType(typeof(string))]
        public HttpResponseMessage Post(LoginQrCodeRequest request)
        {
            try
            {
                var tfa = new TwoFactorAuthenticator();
                // The account label is "SCC/" plus the username. A null request throws here and is
                // handled by the catch block.
                var theRawQrCodeUrl = tfa.GenerateSetupCode("Velvodex Control Center", $"SCC/{request.Username}", request.SharedKey, QrCodeSize, QrCodeSize).QrCodeSetupImageUrl;
                var qrCodeDataString = HttpUtility.UrlDecode(theRawQrCodeUrl.Substring(QrCodeStartPosition, theRawQrCodeUrl.Length - QrCodeStartPosition), Encoding.GetEncoding("ISO-8859-1"));
                return Request.CreateResponse(HttpStatusCode.OK, qrCodeDataString);
            }
            catch (Exception ex)
            {
                const string errorMessage = "Cannot generate the QR code";
                logger.Error(errorMessage, ex);
                return Request.HandleIt(errorMessage, ex);
            }
        }
    }
}
