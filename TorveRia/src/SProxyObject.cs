using TorroTia.Exceptions;
using TorroTia.Tracing;


namespace TorveRia
{
    /// <summary>
    /// Baseclass for proxyobjects using serializable objects.
    /// This is the same as SProxObject but using serilizable
    /// objects rather than Dataset and DatasetRows.
    /// Client (WinSHell) code using Service Objects should always
    /// use this baseclass.
    /// </summary>
    public abstract partial class SProxyObject:SObject
    {
        /// <summary>
        /// Base for proxy objects built on serialisable service objects.
        /// </summary>
        protected SProxyObject() : base() { }

        // for encryption/decryption
        protected static string scontext = "REPLACE_WITH_CONTEXT_KEY";

        /// <summary>
        /// Authentification Modes.
        /// Based on this setting the client will be authenticated at the server or not.
        /// Error events will be fired in the case of verified context only.
        /// </summary>
        public enum AuthenticationMode
        {
            Kerberos,
            UsernamePassword,
            Trusted,
            NoAuthentification,
            TrustedLocal,
            Plain,
            TrustedPlain,
            JasonWebToken,
            Windows,
            NTLM,
            NoAuth = NoAuthentification,
            TokenAuthentication = JasonWebToken
        }


        /// <summary>
        /// Baseprotocol enum used for Configuring the channel stack
        /// </summary>
        public enum BaseProtocol
        {
            HTTP,
            TCP,
            Http = HTTP,
            Net = TCP
        }
    }
}
