/*
 * Carries the outcome of an authentication attempt: a status code and message, and with the
 * four-argument constructor also the tokens and user id from a LoginResult and a ParsedToken.
 * BuildResponse copies the user id and both tokens into an AuthenticationResult.
 */
using System;
using System.Net;
using TorveRia;
using IpPbx.Web.Model;

namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
    public class AuthenticationResponse
    {
        public HttpStatusCode StatusCode { get; private set; }
        public String Message { get; private set; }
        public String AccessToken { get; private set; }
        public String RefreshToken { get; private set; }
        public int UserId { get; private set; }
        public ParsedToken ParsedToken { get; private set; }

        /// <summary>
        /// The two-argument constructor leaves AccessToken null, so such a response is never
        /// successful, even with status OK.
        /// </summary>
        public Boolean IsSuccesful
        {
            get
            {
                return ((AccessToken != null) && (StatusCode == HttpStatusCode.OK));
            }
        }

        public AuthenticationResponse(HttpStatusCode statusCode, string message)
        {
            StatusCode = statusCode;
            Message = message;
        }

        /// <summary>
        /// loginResult is dereferenced, so it must not be null.
        /// </summary>
        public AuthenticationResponse(HttpStatusCode statusCode, string message, LoginResult loginResult, ParsedToken parsedToken)
            :this(statusCode, message)
        {
            ParsedToken = parsedToken;
            AccessToken = loginResult.AccessToken;
            UserId = loginResult.UserId;
            RefreshToken = loginResult.RefreshToken;
        }

        public AuthenticationResult BuildResponse()
        {
            return new AuthenticationResult()
            {
                UserId = this.UserId,
                AccessToken = this.AccessToken,
                RefreshToken = this.RefreshToken
            };
        }

    }
}
