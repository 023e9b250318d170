using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Event arguments for user ceriticate change.
    /// </summary>
    public class UserCertificateEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// This starts as an empty string, never null, after the parameterless constructor.
        /// </summary>
        private string _thumbprint;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserCertificateEventArgs"/> class.
        /// This constructor must be public in order to allow XML Serialization
        /// </summary>
        public UserCertificateEventArgs() : base(SubscriptionType.UserCertificate, new TChangeInfo())
        {
            _thumbprint = string.Empty;
            TableName = "Users";
        }

        internal UserCertificateEventArgs(TChangeInfo Info, string thumbprint) : base(SubscriptionType.UserCertificate, Info)
        {
            // A null thumbprint is stored as given; only the parameterless path ensures it is
            // non-null.
            _thumbprint = thumbprint;
            TableName = "Users";
        }

        /// <summary>
        /// Gets the thumpbrint for a certificate.
        /// </summary>
        public string Thumbprint
        {
            get
            {
                return _thumbprint;
            }
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }
    }
}
