/*
 * Parses a digest challenge into a case-insensitive parameter map and builds the Authorization
 * header that answers it. The caller constructs DigestHeaderMacAddress with the request method and
 * the challenge text, sets Username, and then calls DigestValidator.SetResponse. That call fills
 * Uri, then ClientNonce and NonceCount when qop=auth is offered, and then Response, so
 * GetAuthorizationHeader is complete only afterwards. Realm, Nonce, Opaque and Qop are read from
 * Parameters on every access, so the hash and the header always use the same values. Validate
 * recomputes the response from the header's current fields and compares it with Response.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace TorroTia.Security.HTTPDigest
{
    /// <summary>
    /// The client side of HTTP digest authentication (RFC 2617, MD5) for a device that logs in
    /// with its MAC address as user name: made from the server's WWW-Authenticate challenge.
    /// </summary>
    public class DigestHeaderMacAddress
    {
        /// <summary>
        /// Matches name=value pairs. A quoted value goes to group 2 and may hold commas and spaces;
        /// a bare value goes to group 3 and runs up to the next comma or whitespace. For example,
        /// realm="a b", qop=auth gives realm → "a b" and qop → "auth". A quoted value ends at its
        /// first quote character.
        /// </summary>
        private static readonly Regex ms_Parameter = new Regex("(\\w+)\\s*=\\s*(?:\"([^\"]*)\"|([^,\\s]*))");

        public DigestHeaderMacAddress(string method, string wwwAuthenticate)
        {
            Method = method;
            // Because the comparer ignores case, a server that sends Realm or NONCE is still found
            // by Get("realm") and Get("nonce").
            Parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // A null challenge gives an empty map, so Realm, Nonce and Opaque are null and Qop is
            // null.
            string challenge = wwwAuthenticate ?? string.Empty;
            // Removes the six letters of the scheme word, matched without regard to case, so only
            // the parameter list reaches the regex.
            if (challenge.StartsWith("Digest", StringComparison.OrdinalIgnoreCase))
                challenge = challenge.Substring(6);
            foreach (Match match in ms_Parameter.Matches(challenge))
                Parameters[match.Groups[1].Value] = match.Groups[2].Success ? match.Groups[2].Value : match.Groups[3].Value;
        }

        /// <summary>
        /// Enters HA2 together with Uri in DigestValidator.Compute, so it must be the method of the
        /// request the header is sent with.
        /// </summary>
        public string Method { get; private set; }

        public string Username { get; set; }

        /// <summary>The challenge's parameters (realm, nonce, qop, opaque, algorithm).</summary>
        public IDictionary<string, string> Parameters { get; private set; }

        /// <summary>
        /// Uri, ClientNonce, NonceCount and Response are set by DigestValidator.SetResponse.
        /// ClientNonce and NonceCount stay null when Qop is null.
        /// </summary>
        public string Uri { get; set; }
        public string ClientNonce { get; set; }
        public string NonceCount { get; set; }
        public string Response { get; set; }

        public string Realm { get { return Get("realm"); } }
        public string Nonce { get { return Get("nonce"); } }
        public string Opaque { get { return Get("opaque"); } }

        /// <summary>"auth" when the server offers it, else none (RFC 2069 form).</summary>
        public string Qop
        {
            get
            {
                string qop = Get("qop");
                // Spaces are removed before the list is split. Both "auth,auth-int" and "auth,
                // auth-int" give "auth", while "auth-int" alone gives null and selects the
                // response form without cnonce.
                return qop != null && System.Array.IndexOf(qop.Replace(" ", string.Empty).Split(','), "auth") >= 0 ? "auth" : null;
            }
        }

        private string Get(string name)
        {
            string value;
            // A missing parameter gives null, which AppendFormat writes as an empty string between
            // the quotes.
            return Parameters.TryGetValue(name, out value) ? value : null;
        }

        public string GetAuthorizationHeader()
        {
            StringBuilder header = new StringBuilder("Digest ");
            // Values are written exactly as they are held, with no escaping of quotes.
            header.AppendFormat("username=\"{0}\", realm=\"{1}\", nonce=\"{2}\", uri=\"{3}\"", Username, Realm, Nonce, Uri);
            // The qop and nc values go without quotes and cnonce goes in quotes; all three appear
            // only when the response was computed with them.
            if (Qop != null)
                header.AppendFormat(", qop={0}, nc={1}, cnonce=\"{2}\"", Qop, NonceCount, ClientNonce);
            header.AppendFormat(", response=\"{0}\"", Response);
            if (Opaque != null)
                header.AppendFormat(", opaque=\"{0}\"", Opaque);
            // The algorithm token is echoed only when the server sent one. Compute always hashes
            // with MD5, whatever the token says.
            if (Get("algorithm") != null)
                header.AppendFormat(", algorithm={0}", Get("algorithm"));
            return header.ToString();
        }
    }

    /// <summary>Computes and checks the response of a digest header.</summary>
    public static class DigestValidator
    {
        /// <summary>Answers the challenge for the given URI (an absolute URI counts by its path and query).</summary>
        public static void SetResponse(DigestHeaderMacAddress header, string password, string uri)
        {
            Uri absolute;
            header.Uri = System.Uri.TryCreate(uri, UriKind.Absolute, out absolute) ? absolute.PathAndQuery : uri;
            if (header.Qop != null)
            {
                // Each call makes a new 32-hex-digit client nonce and fixes the count at 00000001,
                // so every SetResponse call is the first use of its own cnonce.
                header.ClientNonce = Guid.NewGuid().ToString("N");
                header.NonceCount = "00000001";
            }
            // This must run last, because Uri, ClientNonce and NonceCount all enter the hash.
            header.Response = Compute(header, password);
        }

        /// <summary>Whether the header's response is the one the password gives.</summary>
        public static bool Validate(DigestHeaderMacAddress header, string password)
        {
            // A header with no Response never validates. The recomputation uses whatever Uri,
            // ClientNonce and NonceCount the header carries.
            return header.Response != null && header.Response == Compute(header, password);
        }

        private static string Compute(DigestHeaderMacAddress header, string password)
        {
            // HA1 is MD5 of user:realm:password. A null part joins the string as empty.
            string ha1 = Md5(header.Username + ":" + header.Realm + ":" + password);
            string ha2 = Md5(header.Method + ":" + header.Uri);
            // With qop the response is MD5(HA1:nonce:00000001:cnonce:auth:HA2). Without qop it is
            // MD5(HA1:nonce:HA2).
            return header.Qop != null
                ? Md5(ha1 + ":" + header.Nonce + ":" + header.NonceCount + ":" + header.ClientNonce + ":" + header.Qop + ":" + ha2)
                : Md5(ha1 + ":" + header.Nonce + ":" + ha2);
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder hex = new StringBuilder(32);
                // Hashes the UTF-8 bytes and writes two lowercase hex digits per byte, so the
                // 16-byte hash becomes 32 characters.
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }
    }
}
