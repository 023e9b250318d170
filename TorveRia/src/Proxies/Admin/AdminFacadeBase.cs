using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;

using IpPbx.Configuration.Model.Parameters;
using TorveRia.WSAdminFacade;
using TorveRia.WCF;
using TorveRia.Proxies.ComplexDataTypes;

using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Admin
{
    /// <summary>Liste mit Profil-Lizensinformationen</summary>
    public class ProfileLicenseInfoList : List<ProfileLicenseInfo>
    {
        /// <summary>
        /// Initialisiert eine Instanz der Klasse <see cref="ProfileLicenseInfoList"/>.
        /// </summary>
        public ProfileLicenseInfoList() : base() { }
        /// <summary>
        /// Initialisiert eine Instanz der Klasse <see cref="ProfileLicenseInfoList"/>.
        /// </summary>
        /// <param name="info">Eine Array mit ProfileLicenseInfos.</param>
        internal ProfileLicenseInfoList(ProfileLicenseInfo[] info) : base()
        {
            // AddRange throws ArgumentNullException for a null array, so callers must pass an
            // empty array when there are no entries.
            AddRange(info);
        }
    }

    /// <summary>Liste mit Weiterleitungsparametern</summary>
    public class ForwardingParameterList : List<ForwardingParameters>
    {
        /// <summary>
        /// Initialisiert eine Instanz der Klasse <see cref="ForwardingParameterList"/>.
        /// </summary>
        public ForwardingParameterList() : base() { }

    }

    /// <summary>
    /// Sammlung von Lizensinformationen
    /// </summary>
    public class LicenseInfoCollection
    {
        /// <summary>
        /// Initialisiert eine Instanz der Klasse <see cref="LicenseInfoCollection"/>.
        /// </summary>
        public LicenseInfoCollection() : base() { }
        /// <summary>
        /// Initialisiert eine Instanz der Klasse <see cref="LicenseInfoCollection"/>.
        /// </summary>
        internal LicenseInfoCollection(string licenseDocumentDate, string licensedUntil, string serverSerialNumber, string lastConnectAt,
            ProfileLicenseInfo[] profileLicenses, FeatureLicenseInfo[] tenantFeatureLicenses, FeatureLicenseInfo[] userAddOnFeatureLicenses)
        {
            // Assignment order does not matter; every property is get-only and set once here.
            LastConnectAt = lastConnectAt;
            LicenseDocumentDate = licenseDocumentDate;
            LicensedUntil = licensedUntil;
            // Each array is copied into a new list, so later changes to the source arrays do not
            // affect this collection, but the element objects are shared.
            ProfileLicenses = new ProfileLicenseInfoList(profileLicenses);
            TenantFeatureLicenses = new FeatureLicenseInfoList(tenantFeatureLicenses);
            UserAddOnFeatureLicenses = new FeatureLicenseInfoList(userAddOnFeatureLicenses);
            ServerSerialNumber = serverSerialNumber;
        }

        /// <summary>
        /// The date-like values are kept as strings exactly as received; no parsing or validation
        /// is done.
        /// </summary>
        public string LastConnectAt { get; }
        public string ServerSerialNumber { get; }
        public string LicenseDocumentDate { get; }
        public string LicensedUntil { get; }
        /// <summary>
        /// The parameterless constructor leaves these three lists null, so readers must handle null
        /// as well as empty.
        /// </summary>
        public ProfileLicenseInfoList ProfileLicenses { get; }
        public FeatureLicenseInfoList TenantFeatureLicenses { get; }
        public FeatureLicenseInfoList UserAddOnFeatureLicenses { get; }


    }

    /// <summary>
    /// Liste mit Feature-Lizensinformationen
    /// </summary>
    public class FeatureLicenseInfoList : List<FeatureLicenseInfo>
    {
        /// <summary>
        /// Initialisiert eine Instanz der Klasse <see cref="FeatureLicenseInfoList"/>.
        /// </summary>
        public FeatureLicenseInfoList() : base() { }
        /// <summary>
        /// Initialisiert eine Instanz der Klasse <see cref="FeatureLicenseInfoList"/>.
        /// </summary>
        /// <param name="info">Eine Array mit FeatureLicenseInfos.</param>
        internal FeatureLicenseInfoList(FeatureLicenseInfo[] info) : base()
        {
            // Throws for a null array, the same as the other list wrappers.
            AddRange(info);
        }
    }

    /// <summary>Liste mit Lizenznutzungen</summary>
    public class LicenseUsageList : List<Usage>
    {
        /// <summary>
        /// Initialisiert eine Instanz der Klasse <see cref="LicenseUsageList"/>.
        /// </summary>
        public LicenseUsageList() : base() { }
        /// <summary>
        /// Initialisiert eine Instanz der Klasse <see cref="LicenseUsageList"/>.
        /// </summary>
        /// <param name="usage">Eine Array mit Usages.</param>
        internal LicenseUsageList(Usage[] usage) : base()
        {
            // A null usage array makes AddRange throw ArgumentNullException.
            AddRange(usage);
        }
    }

    /// <summary>
    /// Zusatzinformationen zum Serverzertifikat für SSL
    /// </summary>
	public class SslCertificateInfo
    {
        /// <summary>
        /// Wraps the service data type; all properties read through to it, so a null passed to the
        /// internal constructor makes every getter throw.
        /// </summary>
        private readonly TSslCertificateInfo m_TInfo;

        internal SslCertificateInfo(TSslCertificateInfo info)
        {
            m_TInfo = info;
        }

        /// <summary>
        /// Konstrukator für die Klasse <see cref="SslCertificateInfo"/>
        /// </summary>
        public SslCertificateInfo()
        {
            // Placeholder values for an instance built without server data: empty strings, zero
            // key strength and port, and DateTime.MinValue as the expiry.
            m_TInfo = new TSslCertificateInfo()
            {
                Expires = DateTime.MinValue,
                IssuerName = "",
                SubjectName = "",
                Thumbprint = "",
                PublicKeyStrength = 0,
                Port = 0
            };
        }

        /// <summary>
        /// Gültig bis
        /// </summary>
        public SDateTime Expires => new SDateTime(m_TInfo.Expires);
        /// <summary>
        /// Name des Zertifikatsausstellers
        /// </summary>
        public string IssuerName => m_TInfo.IssuerName;
        /// <summary>
        /// Zertifikatsinhaber
        /// </summary>
        public string SubjectName => m_TInfo.SubjectName;
        /// <summary>
        /// Fingerabdruck
        /// </summary>
        public string Thumbprint => m_TInfo.Thumbprint;
        /// <summary>
        /// Schlüssel-Stärke
        /// </summary>
        public int PublicKeyStrength => m_TInfo.PublicKeyStrength;
        /// <summary>
        /// Port
        /// </summary>
        public int Port => m_TInfo.Port;
    }
}
