// Stand-in for Microsoft.Web.Services3 (WSE 3.0), which no registry serves: the addressing,
// policy, security-context and token types that the client protocol and its callers use.
using System;
using System.Collections.Generic;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Xml;

namespace Microsoft.Web.Services3
{
    /// <summary>Per-message context: the WS-Security header's tokens.</summary>
    public class SoapContext
    {
        private readonly Security.Security security = new Security.Security();

        public Security.Security Security { get { return security; } }
    }
}

namespace Microsoft.Web.Services3.Messaging
{
    public static class SoapTransport
    {
        public const string TcpScheme = "soap.tcp";
    }
}

namespace Microsoft.Web.Services3.Xml
{
    public class OpenAttributeUriElement
    {
        public OpenAttributeUriElement(Uri value) { Value = value; }

        public Uri Value { get; set; }
    }
}

namespace Microsoft.Web.Services3.Addressing
{
    public class Address : OpenAttributeUriElement
    {
        public Address(Uri value) : base(value) { }
    }

    /// <summary>A logical address (To) and the transport address (Via) that carries it.</summary>
    public class EndpointReference
    {
        public EndpointReference(Uri address) : this(address, address) { }

        public EndpointReference(Uri address, Uri via)
        {
            Address = new Address(address);
            TransportAddress = via;
        }

        public Address Address { get; set; }

        public Uri TransportAddress { get; set; }
    }
}

namespace Microsoft.Web.Services3.Design
{
    /// <summary>A named policy, as the client's policy configuration names it.</summary>
    public class Policy
    {
        public Policy() { }

        public Policy(string name) { Name = name; }

        public string Name { get; set; }
    }
}

namespace Microsoft.Web.Services3.Security
{
    using Microsoft.Web.Services3.Security.Tokens;

    public class Security
    {
        private readonly List<SecurityToken> tokens = new List<SecurityToken>();

        public List<SecurityToken> Tokens { get { return tokens; } }
    }
}

namespace Microsoft.Web.Services3.Security.Tokens
{
    public abstract class SecurityToken
    {
        private readonly string id = "SecurityToken-" + Guid.NewGuid().ToString();

        public string Id { get { return id; } }
    }

    public enum PasswordOption { SendNone, SendHashed, SendPlainText }

    public class UsernameToken : SecurityToken
    {
        public UsernameToken(string username, string password) : this(username, password, PasswordOption.SendPlainText) { }

        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            Username = username;
            Password = password;
            PasswordOption = passwordOption;
        }

        public string Username { get; private set; }

        public string Password { get; private set; }

        public PasswordOption PasswordOption { get; private set; }
    }

    /// <summary>Validity window of a token.</summary>
    public class LifeTime
    {
        public LifeTime(DateTime created, DateTime expires)
        {
            Created = created;
            Expires = expires;
        }

        public DateTime Created { get; private set; }

        public DateTime Expires { get; private set; }

        public bool IsExpired { get { return DateTime.UtcNow >= Expires; } }
    }

    /// <summary>A token issued for a session; it asks for renewal once most of its life has passed.</summary>
    public class SecurityContextToken : SecurityToken
    {
        public SecurityContextToken(DateTime created, DateTime expires)
        {
            LifeTime = new LifeTime(created, expires);
        }

        public LifeTime LifeTime { get; private set; }

        public bool RequiresRenewal
        {
            get
            {
                TimeSpan life = LifeTime.Expires - LifeTime.Created;
                return DateTime.UtcNow >= LifeTime.Created + TimeSpan.FromTicks(life.Ticks * 9 / 10);
            }
        }
    }
}
