/*
 * Acts like a phone fetching its provisioning files from the configuration server, to test whether
 * provisioning with a given MAC address and activation key works. Each loader sends a bodiless
 * request with a phone-like User-Agent. GetWebResponse answers an HTTP 401 digest challenge, using
 * the MAC as user name and the activation key as password, and resends. A load counts as
 * successful only when the response body is non-empty.
 */
using TorroTia.Security.HTTPDigest;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace IpPbx.Rest.Domain.Helpers
{
    public static class EmulateProvisioningHelper
    {
        public static bool EmulatePhoneProvisioning(string cdsAddress, bool isVelvodexOn, string macAddress, string activationKey)
        {
            // The port depends only on the installation type: 9100 when VelvodexOn, otherwise
            // 9200.
            var port = isVelvodexOn ? "9100" : "9200";
            // The && short-circuits: common.cfg is requested only after mac.cfg returned a
            // non-empty body, and any WebException from either call propagates to the caller.
            return LoadMacConfig(cdsAddress, port, macAddress, activationKey) && LoadCommonConfig(cdsAddress, port, macAddress, activationKey);
        }

        public static bool LoadMacConfig(string cdsAddress, string port, string macAddress, string activationKey)
        {
            var url = new Uri($"http://{cdsAddress}:{port}//ippbx/client/v1.0/device/provision/mac.cfg");
            var webRequest = WebRequest.Create(url) as HttpWebRequest;
            // The MAC address is sent in the User-Agent after a fixed model string and IP.
            webRequest.UserAgent = $"Yealink SIP-T46S {IPAddress.Parse("10.10.10.1")} {macAddress}";
            webRequest.ContentLength = 0;
            var response = GetWebResponse(macAddress, activationKey, url, webRequest);
            Stream responseStream = response.GetResponseStream();
            string result = new StreamReader(responseStream, Encoding.Default).ReadToEnd();
            responseStream.Close();
            response.Close();
            return !string.IsNullOrEmpty(result);
        }

        public static bool LoadCommonConfig(string cdsAddress, string port, string macAddress, string activationKey)
        {
            // Same steps as LoadMacConfig, only for common.cfg.
            var url = new Uri($"http://{cdsAddress}:{port}//ippbx/client/v1.0/device/provision/common.cfg");
            var webRequest = WebRequest.Create(url) as HttpWebRequest;
            webRequest.UserAgent = $"Yealink SIP-T46S {IPAddress.Parse("10.10.10.1")} {macAddress}";
            webRequest.ContentLength = 0;
            var response = GetWebResponse(macAddress, activationKey, url, webRequest);
            Stream responseStream = response.GetResponseStream();
            string result = new StreamReader(responseStream, Encoding.Default).ReadToEnd();
            responseStream.Close();
            response.Close();
            return !string.IsNullOrEmpty(result);
        }

        /// <summary>
        /// username and password are the MAC address and activation key; uri is kept so that a
        /// fresh request can be built for the retry.
        /// </summary>
        private static WebResponse GetWebResponse(string username, string password, Uri uri, HttpWebRequest webRequest)
        {
            try
            {
                return webRequest.GetResponse();
            }
            catch (WebException ex)
            {
                // Only a 401 that carries a response is handled; network failures and other status
                // codes are rethrown unchanged.
                if (ex.Response == null || ((HttpWebResponse) ex.Response).StatusCode != HttpStatusCode.Unauthorized)
                {
                    throw;
                }

                var authHeader = ex.Response.Headers["WWW-Authenticate"];

                // The digest header is built from the server's WWW-Authenticate challenge and the
                // original method. SetResponse then computes the response against the URI the
                // challenge came from.
                var digestHeader = new DigestHeaderMacAddress(webRequest.Method, authHeader)
                {
                    Username = username
                };
                DigestValidator.SetResponse(digestHeader, password, ex.Response.ResponseUri.ToString());
                ex.Response.Close();
                DigestValidator.Validate(digestHeader, password);

                // The first request has already been sent, so a new one copies its method, content
                // length and User-Agent and adds the Authorization header. A failure of this retry
                // is not caught here.
                var newWebRequest = WebRequest.Create(uri) as HttpWebRequest;
                newWebRequest.Method = webRequest.Method;
                newWebRequest.ContentLength = webRequest.ContentLength;
                newWebRequest.Headers.Add("Authorization", digestHeader.GetAuthorizationHeader());
                newWebRequest.UserAgent = webRequest.UserAgent;
                return newWebRequest.GetResponse();
            }
        }
    }
}
