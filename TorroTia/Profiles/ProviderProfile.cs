/*
 * Reads a provider profile from its stored XML with XmlSerializer, choosing the SIP subclass by
 * the profile type name. The base class carries an id, a name and four number format strings, and
 * SipProviderProfile adds SIP settings. There, absent strings stay null, while value members use
 * XmlSerializer's Specified pattern. Both kinds are exposed the same way through read-only *Null
 * properties.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace TorroTia.Profiles
{
    /// <summary>
    /// A provider profile: the number formats of a trunk's provider. Its stored form (the Node of
    /// a provider profile entry) is the class of its profile type as XML; a member left out is null.
    /// </summary>
    [XmlRoot("ProviderProfile")]
    public class ProviderProfile
    {
        /// <summary>
        /// Serialized as attributes of the root element; the other members become child elements.
        /// </summary>
        [XmlAttribute]
        public string ProviderID { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        public string outbound_called { get; set; }

        public string outbound_calling { get; set; }

        public string inbound_called { get; set; }

        public string inbound_calling { get; set; }

        /// <summary>"SIPProviderProfile" is read as a SipProviderProfile, any other type as a ProviderProfile.</summary>
        public static ProviderProfile CreateProfileObject(string profileType, string node)
        {
            // The match ignores case, so "sipproviderprofile" also selects the SIP class; a null
            // type selects the base class.
            Type type = string.Equals(profileType, "SIPProviderProfile", StringComparison.OrdinalIgnoreCase)
                ? typeof(SipProviderProfile) : typeof(ProviderProfile);
            // The XML's root element must match the chosen class's XmlRoot name, ProviderProfile
            // or SipProviderProfile, or Deserialize throws InvalidOperationException. A new
            // serializer is created on every call.
            using (StringReader reader = new StringReader(node))
                return (ProviderProfile)new XmlSerializer(type).Deserialize(reader);
        }
    }

    /// <summary>The SIP settings of a SIP provider's profile; each *Null tells that the member is not set.</summary>
    [XmlRoot("SipProviderProfile")]
    public class SipProviderProfile : ProviderProfile
    {
        public string proxy { get; set; }
        /// <summary>
        /// XmlSerializer writes only public read-write properties, so these get-only *Null flags
        /// never appear in the XML and are recomputed from the value on each read.
        /// </summary>
        public bool proxyNull { get { return proxy == null; } }

        public string outboundProxy { get; set; }
        public bool outboundProxyNull { get { return outboundProxy == null; } }

        public string registrar { get; set; }
        public bool registrarNull { get { return registrar == null; } }

        public string realm { get; set; }
        public bool realmNull { get { return realm == null; } }

        public string stun { get; set; }
        public bool stunNull { get { return stun == null; } }

        public string DtmfMode { get; set; }
        public bool DtmfModeNull { get { return DtmfMode == null; } }

        public string SipTransportType { get; set; }
        public bool SipTransportTypeNull { get { return SipTransportType == null; } }

        public string ProviderEncryptionMode { get; set; }
        public bool ProviderEncryptionModeNull { get { return ProviderEncryptionMode == null; } }

        public string CallingPartyNumberPosition { get; set; }
        public bool CallingPartyNumberPositionNull { get { return CallingPartyNumberPosition == null; } }

        public string UsernameFieldDescription { get; set; }
        public bool UsernameFieldDescriptionNull { get { return UsernameFieldDescription == null; } }

        public string UserIdFieldDescription { get; set; }
        public bool UserIdFieldDescriptionNull { get { return UserIdFieldDescription == null; } }

        /// <summary>
        /// A bool or int absent from the XML still holds false or 0, so whether it was given is
        /// tracked separately in the matching Specified flag.
        /// </summary>
        public bool UseDisplayInfo { get; set; }
        /// <summary>
        /// XmlSerializer sets an XSpecified property true when it reads element X, and writes X
        /// only while that flag is true; XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore] public bool UseDisplayInfoSpecified { get; set; }
        public bool UseDisplayInfoNull { get { return !UseDisplayInfoSpecified; } }

        /// <summary>
        /// With no reRegistrationTimeout element the value is 0 and reRegistrationTimeoutNull is
        /// true, so 0 is never mistaken for a configured timeout.
        /// </summary>
        public int reRegistrationTimeout { get; set; }
        [XmlIgnore] public bool reRegistrationTimeoutSpecified { get; set; }
        public bool reRegistrationTimeoutNull { get { return !reRegistrationTimeoutSpecified; } }

        public bool UseRegistration { get; set; }
        [XmlIgnore] public bool UseRegistrationSpecified { get; set; }
        public bool UseRegistrationNull { get { return !UseRegistrationSpecified; } }

        public bool UseOverlapDialing { get; set; }
        [XmlIgnore] public bool UseOverlapDialingSpecified { get; set; }
        public bool UseOverlapDialingNull { get { return !UseOverlapDialingSpecified; } }

        public bool EnableUsernameField { get; set; }
        [XmlIgnore] public bool EnableUsernameFieldSpecified { get; set; }
        public bool EnableUsernameFieldNull { get { return !EnableUsernameFieldSpecified; } }
    }
}
