/*
 * Exposes a ProviderProfile read-only, with extra SIP settings that work only when the wrapped
 * profile is a SipProviderProfile. Every getter first checks that a profile is wrapped. The SIP
 * getters then go through the internal SipProviderProfile property, which throws
 * SArgumentException for any other profile type. The DTMF mode, transport type, encryption mode
 * and calling-party-number position are stored as strings and are turned into enum values here by
 * comparing enum names without regard to case. Most SIP values have a separate Is...Null flag,
 * which is read straight from the profile.
 */
using System;
using TorroTia.Tracing;
using TorroTia.Profiles;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.PortBundle
{
    public class GenericProviderProfile
    {
        /// <summary>
        /// The wrapped profile; it may be a plain ProviderProfile or a SipProviderProfile, and that
        /// decides whether the SIP getters below work.
        /// </summary>
        protected ProviderProfile m_profile;

        /// <summary>
        /// Leaves the wrapper empty; any property read afterwards throws SArgumentException through
        /// valid().
        /// </summary>
        public GenericProviderProfile()
        {
            m_profile = null;
        }

        internal GenericProviderProfile(ProviderProfile profile)
        {
            m_profile = profile;
        }

        /// <summary>
        /// Guard called at the start of every getter, so reading from an empty wrapper fails with
        /// this one message instead of a NullReferenceException.
        /// </summary>
        private void valid()
        {
            if (m_profile == null)
                throw new SArgumentException("Instance is not valid");
        }

        public string ProviderID
        {
            get
            {
                valid();
                return m_profile.ProviderID;
            }
        }

        public string Name
        {
            get
            {
                valid();
                return m_profile.Name;
            }
        }

         /// <summary>
         /// These four getters return the profile's format strings unchanged and work for any
         /// profile type, unlike the SIP getters further down.
         /// </summary>
         public string Outbound_Called_NumberFormat
        {
            get
            {
                valid();
                return m_profile.outbound_called;
            }
        }

        public string Outbound_Calling_NumberFormat
        {
            get
            {
                valid();
                return m_profile.outbound_calling;
            }
        }

        public string Inbound_Called_NumberFormat
        {
            get
            {
                valid();
                return m_profile.inbound_called;
            }
        }

        public string Inbound_Calling_NumberFormat
        {
            get
            {
                valid();
                return m_profile.inbound_calling;
            }
        }


        /// <summary>
        /// Gateway for all SIP-only getters. It uses a type check rather than a bare cast, so a
        /// non-SIP profile gives SArgumentException with a profile-type message instead of an
        /// InvalidCastException.
        /// </summary>
        internal SipProviderProfile SipProviderProfile
        {
            get
            {
                valid();
                
                if (m_profile is SipProviderProfile)
                    return (SipProviderProfile)m_profile;
                else
                    throw new SArgumentException("Attribute not defined for ProfileType");
            }
        }

        /// <summary>
        /// Each SIP getter below calls valid() first, so an empty wrapper reports 'Instance is not
        /// valid' rather than the profile-type message; a non-SIP profile then fails inside
        /// SipProviderProfile.
        /// </summary>
        public string Proxy
        {
            get
            {
                valid();
                return SipProviderProfile.proxy;
            }
        }

        /// <summary>
        /// Each Is...Null getter returns the profile's flag as stored; the value getters beside
        /// them never read these flags and return whatever the profile holds.
        /// </summary>
        public bool IsProxyNull
        {
            get
            {
                valid();
                return SipProviderProfile.proxyNull;
            }
        }

        public string OutboundProxy
        {
            get
            {
                valid();
                return SipProviderProfile.outboundProxy;
            }
        }

        public bool IsOutboundProxyNull
        {
            get
            {
                valid();
                return SipProviderProfile.outboundProxyNull;
            }
        }

        public string Registrar
        {
            get
            {
                valid();
                return SipProviderProfile.registrar;
            }
        }

        public bool IsRegistrarNull
        {
            get
            {
                valid();
                return SipProviderProfile.registrarNull;
            }
        }

        public string Realm
        {
            get
            {
                valid();
                return SipProviderProfile.realm;
            }
        }

        public bool IsRealmNull
        {
            get
            {
                valid();
                return SipProviderProfile.realmNull;
            }
        }

        public string Stun
        {
            get
            {
                valid();
                return SipProviderProfile.stun;
            }
        }

        public bool IsStunNull
        {
            get
            {
                valid();
                return SipProviderProfile.stunNull;
            }
        }

        /// <summary>
        /// Read from the profile like the other flags; the DtmfMode, SipTransportType and
        /// ProviderEncryptionMode getters below do not check these before parsing.
        /// </summary>
        public bool IsDtmfModeNull
        {
            get
            {
                valid();
                return SipProviderProfile.DtmfModeNull;
            }
        }

        public bool IsSipTransportTypeNull
        {
            get
            {
                valid();
                return SipProviderProfile.SipTransportTypeNull;
            }
        }

        public bool IsProviderEncryptionModeNull
        {
            get
            {
                valid();
                return SipProviderProfile.ProviderEncryptionModeNull;
            }
        }

        public bool UseDisplayInfo
        {
            get
            {
                valid();
                return SipProviderProfile.UseDisplayInfo;
            }
        }

        public bool IsUseDisplayInfoNull
        {
            get
            {
                valid();
                return SipProviderProfile.UseDisplayInfoNull;
            }
        }

        /// <summary>
        /// Returned as stored, with no unit conversion or range check.
        /// </summary>
        public int ReRegistrationTimeout
        {
            get
            {
                valid();
                return SipProviderProfile.reRegistrationTimeout;
            }
        }

        public bool IsReRegistrationTimeoutNull
        {
            get
            {
                valid();
                return SipProviderProfile.reRegistrationTimeoutNull;
            }
        }


        public bool IsCallingPartyNumberPositionNull
        {
            get
            {
                valid();
                return SipProviderProfile.CallingPartyNumberPositionNull;
            }
        }

        public bool IsUseRegistrationNull
        {
            get
            {
                valid();
                return SipProviderProfile.UseRegistrationNull;
            }
        }

        public bool UseRegistration
        {
            get
            {
                valid();
                return SipProviderProfile.UseRegistration;
            }
        }

        public bool IsUseOverlapDialingNull
        {
            get
            {
                valid();
                return SipProviderProfile.UseOverlapDialingNull;
            }
        }

        public bool UseOverlapDialing
        {
            get
            {               
                valid();
                return SipProviderProfile.UseOverlapDialing;
            }
        }

        public bool IsEnableUsernameFieldNull
        {
            get
            {
                valid();
                return SipProviderProfile.EnableUsernameFieldNull;
            }
        }

        public bool EnableUsernameField
        {
            get
            {
                valid();
                return SipProviderProfile.EnableUsernameField;
            }
        }

        public bool IsUsernameFieldDescriptionNull
        {
            get
            {
                valid();
                return SipProviderProfile.UsernameFieldDescriptionNull;
            }
        }

        public string UsernameFieldDescription
        {
            get
            {
                valid();
                return SipProviderProfile.UsernameFieldDescription;
            }
        }

        public bool IsUserIdFieldDescriptionNull
        {
            get
            {
                valid();
                return SipProviderProfile.UserIdFieldDescriptionNull;
            }
        }

        public string UserIdFieldDescription
        {
            get
            {
                valid();
                return SipProviderProfile.UserIdFieldDescription;
            }
        }

        /// <summary>
        /// Lower-cases both the stored string and each enum name and returns the first match, so
        /// case is ignored: 'RFC2833_EVENT' and 'rfc2833_event' both give Rfc2833_Event. A name
        /// with different spelling or extra spaces matches nothing.
        /// </summary>
        public SIPDTMFMode DtmfMode
        {
            get
            {
                valid();
                
                // A null string here throws NullReferenceException at the first ToLower call,
                // before any comparison.
                string value = SipProviderProfile.DtmfMode;

                if (value.ToLower().Equals(SIPDTMFMode.Inband.ToString().ToLower()))
                    return SIPDTMFMode.Inband;

                if (value.ToLower().Equals(SIPDTMFMode.InfoMethod_DtmfRelay.ToString().ToLower()))
                    return SIPDTMFMode.InfoMethod_DtmfRelay;

                if (value.ToLower().Equals(SIPDTMFMode.None.ToString().ToLower()))
                    return SIPDTMFMode.None;

                if (value.ToLower().Equals(SIPDTMFMode.Rfc2833_Event.ToString().ToLower()))
                    return SIPDTMFMode.Rfc2833_Event;

                if (value.ToLower().Equals(SIPDTMFMode.Rfc2833_Wave.ToString().ToLower()))
                    return SIPDTMFMode.Rfc2833_Wave;

                // Reached only when no enum name matched, and that includes an empty string.
                throw new SConfigException("Unknown SIPDTMFMode");
            }
        }

        /// <summary>
        /// Uses the same case-insensitive name matching as DtmfMode over the four transport names;
        /// 'UDP' gives Udp and 'Tls' gives Tls.
        /// </summary>
        public SipTransportType SipTransportType
        {
            get
            {
                valid();

                string value = SipProviderProfile.SipTransportType;

                // NotSpecified is a value the string can hold, so it comes back as a normal result
                // and is not treated as a failure.
                if (value.ToLower().Equals(SipTransportType.NotSpecified.ToString().ToLower()))
                    return SipTransportType.NotSpecified;

                if (value.ToLower().Equals(SipTransportType.Udp.ToString().ToLower()))
                    return SipTransportType.Udp;

                if (value.ToLower().Equals(SipTransportType.Tcp.ToString().ToLower()))
                    return SipTransportType.Tcp;

                if (value.ToLower().Equals(SipTransportType.Tls.ToString().ToLower()))
                    return SipTransportType.Tls;

                throw new SConfigException("Unknown SipTransportType");
            }
        }

        /// <summary>
        /// Only the names No and Mandatory are matched, in any case; every other string ends in
        /// SConfigException.
        /// </summary>
        public ProviderEncryptionMode ProviderEncryptionMode
        {
            get
            {
                valid();

                string value = SipProviderProfile.ProviderEncryptionMode;

                if (value.ToLower().Equals(ProviderEncryptionMode.No.ToString().ToLower()))
                    return ProviderEncryptionMode.No;

                if (value.ToLower().Equals(ProviderEncryptionMode.Mandatory.ToString().ToLower()))
                    return ProviderEncryptionMode.Mandatory;

                throw new SConfigException("Unknown ProviderEncryptionMode");
            }
        }

        /// <summary>
        /// Parses the stored position with the same lower-cased comparison; for example,
        /// 'fromheadersipuri' gives FromHeaderSIPURI, and text that matches no name throws
        /// SConfigException.
        /// </summary>
        public SIPNumberFormat CallingPartyNumberPosition
        {
            get
            {
                valid();

                string value = SipProviderProfile.CallingPartyNumberPosition;

                if (value.ToLower().Equals(SIPNumberFormat.FromHeaderDisplayName.ToString().ToLower()))
                    return SIPNumberFormat.FromHeaderDisplayName;

                if (value.ToLower().Equals(SIPNumberFormat.FromHeaderSIPURI.ToString().ToLower()))
                    return SIPNumberFormat.FromHeaderSIPURI;

                if (value.ToLower().Equals(SIPNumberFormat.None.ToString().ToLower()))
                    return SIPNumberFormat.None;

                if (value.ToLower().Equals(SIPNumberFormat.RFC3325.ToString().ToLower()))
                    return SIPNumberFormat.RFC3325;

                throw new SConfigException("Unknown CallingPartyNumberPosition");
            }
        }
    }
}
