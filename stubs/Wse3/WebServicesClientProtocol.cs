// Stand-in for Microsoft.Web.Services3 (WSE 3.0), which no registry serves: only the members that
// the parts call. A WSE client proxy is a System.Web.Services SOAP client over HTTP with a
// WS-Addressing destination, a policy name and client credentials; the soap.tcp transport is not
// carried (a soap.tcp URL fails when the request is made).
using System;
using System.Net;
using System.Web.Services.Protocols;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Messaging;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private EndpointReference destination;
        private readonly SoapContext requestSoapContext = new SoapContext();
        private readonly SoapContext responseSoapContext = new SoapContext();
        private Policy policy;

        /// <summary>The WS-Addressing destination; its transport address is where requests go.</summary>
        public EndpointReference Destination
        {
            get { return destination; }
            set
            {
                destination = value;
                if (value != null)
                    base.Url = value.TransportAddress.ToString();
            }
        }

        public new string Url
        {
            get { return base.Url; }
            set
            {
                base.Url = value;
                destination = value == null ? null : new EndpointReference(new Uri(value));
            }
        }

        /// <summary>Whether messages are MTOM-encoded; the stand-in sends plain SOAP either way.</summary>
        public bool RequireMtom { get; set; }

        public SoapContext RequestSoapContext { get { return requestSoapContext; } }

        public SoapContext ResponseSoapContext { get { return responseSoapContext; } }

        public Policy GetPolicy() { return policy; }

        public void SetPolicy(string policyName) { policy = new Policy(policyName); }

        public void SetPolicy(Policy policy) { this.policy = policy; }

        /// <summary>The token sent with each request, kept in the request's security context.</summary>
        public void SetClientCredential<TSecurityToken>(TSecurityToken clientToken) where TSecurityToken : SecurityToken
        {
            requestSoapContext.Security.Tokens.Clear();
            if (clientToken != null)
                requestSoapContext.Security.Tokens.Add(clientToken);
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            if (uri.Scheme == SoapTransport.TcpScheme)
                throw new NotSupportedException("The soap.tcp transport is not available: " + uri);
            return base.GetWebRequest(uri);
        }
    }
}
