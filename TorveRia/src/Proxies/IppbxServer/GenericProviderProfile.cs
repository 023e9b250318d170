/*
 * Exposes a ProviderProfile's identity and its four number-format strings, and for SIP providers
 * the proxy, registrar, realm, STUN, registration, DTMF, transport, encryption and calling-number
 * settings. Every getter first runs valid(). SIP getters then go through the SipProviderProfile
 * property, which casts the held profile and throws for any other profile type. Most settings come
 * as a value plus an Is...Null flag that is read separately. The enum-typed getters turn the
 * stored strings into enum values by a case-insensitive name match.
 */
using System;

using TorroTia.Profiles;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.IppbxServer
{
	#region GenericProviderProfile
	public class GenericProviderProfile
	{
		/// <summary>
		/// Null when the object is built by the public constructor, in which case every getter
		/// throws through valid().
		/// </summary>
		protected ProviderProfile m_profile = null;

		public GenericProviderProfile()
		{
		}

		internal GenericProviderProfile(ProviderProfile profile)
		{
			m_profile = profile;
		}

		void valid()
		{
			if(m_profile == null)
			{
				throw new SArgumentException("Instance is not valid");
			}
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
		/// The four number-format getters return the profile's lower-case fields outbound_called,
		/// outbound_calling, inbound_called and inbound_calling unchanged.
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

		#region sip

		/// <summary>
		/// Shared gate for all SIP getters: a held profile of another type raises
		/// SArgumentException here. A non-SIP provider can therefore still read its ID, name and
		/// number formats but no SIP setting.
		/// </summary>
		internal SipProviderProfile SipProviderProfile
		{
			get
			{
				valid();
				if(m_profile is SipProviderProfile)
					return (SipProviderProfile)m_profile;
				else
					throw new SArgumentException("Attribute not defined for ProfileType");
			}
		}

		public string Proxy
		{
			get
			{
				valid();
				return SipProviderProfile.proxy;
			}
		}

		/// <summary>
		/// The value getters never consult these flags, so a caller must check the matching
		/// Is...Null property first to tell an unset setting from its stored value.
		/// </summary>
		public bool IsProxyNull
		{
			get
			{
				valid();
				return SipProviderProfile.proxyNull;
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
		/// Only the null flag for the DTMF mode is exposed here; the parsed value comes from
		/// DtmfMode further down.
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
		/// Returned as stored, with no unit conversion or range check; IsReRegistrationTimeoutNull
		/// tells whether it was set.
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

		/// <summary>
		/// Lower-cases the stored text and each enum name and returns the first match, so
		/// 'RFC2833_EVENT' becomes Rfc2833_Event. The underscore must be present, and text that
		/// matches no listed name raises SConfigException.
		/// </summary>
		public SIPDTMFMode DtmfMode
		{
			get
			{
				valid();

				string strSIPDTMFMode = SipProviderProfile.DtmfMode;

				if(strSIPDTMFMode.ToLower().Equals(SIPDTMFMode.Inband.ToString().ToLower()))
					return SIPDTMFMode.Inband;

				if(strSIPDTMFMode.ToLower().Equals(SIPDTMFMode.InfoMethod_DtmfRelay.ToString().ToLower()))
					return SIPDTMFMode.InfoMethod_DtmfRelay;

				if(strSIPDTMFMode.ToLower().Equals(SIPDTMFMode.None.ToString().ToLower()))
					return SIPDTMFMode.None;

				if(strSIPDTMFMode.ToLower().Equals(SIPDTMFMode.Rfc2833_Event.ToString().ToLower()))
					return SIPDTMFMode.Rfc2833_Event;

				if(strSIPDTMFMode.ToLower().Equals(SIPDTMFMode.Rfc2833_Wave.ToString().ToLower()))
					return SIPDTMFMode.Rfc2833_Wave;

				throw new SConfigException("Unknown SIPDTMFMode");
			}
		}

		/// <summary>
		/// Uses the same matching as DtmfMode: a stored 'TLS' lower-cases to 'tls', which equals
		/// SipTransportType.Tls.ToString().ToLower(), so Tls is returned. Only NotSpecified, Udp,
		/// Tcp and Tls are recognised.
		/// </summary>
		public SipTransportType SipTransportType
		{
			get
			{
				valid();

				string strSipTransportType = SipProviderProfile.SipTransportType;

				if(strSipTransportType.ToLower().Equals(SipTransportType.NotSpecified.ToString().ToLower()))
					return SipTransportType.NotSpecified;

                if (strSipTransportType.ToLower().Equals(SipTransportType.Udp.ToString().ToLower()))
					return SipTransportType.Udp;

                if (strSipTransportType.ToLower().Equals(SipTransportType.Tcp.ToString().ToLower()))
					return SipTransportType.Tcp;

                if (strSipTransportType.ToLower().Equals(SipTransportType.Tls.ToString().ToLower()))
					return SipTransportType.Tls;

				throw new SConfigException("Unknown SipTransportType");
			}
		}

		/// <summary>
		/// Only No and Mandatory are recognised; any other stored text raises SConfigException
		/// rather than falling back to a default.
		/// </summary>
		public ProviderEncryptionMode ProviderEncryptionMode
		{
			get
			{
				valid();

				string strProviderEncryption = SipProviderProfile.ProviderEncryptionMode;

				if(strProviderEncryption.ToLower().Equals(ProviderEncryptionMode.No.ToString().ToLower()))
					return ProviderEncryptionMode.No;

				if(strProviderEncryption.ToLower().Equals(ProviderEncryptionMode.Mandatory.ToString().ToLower()))
					return ProviderEncryptionMode.Mandatory;

				throw new SConfigException("Unknown ProviderEncryptionMode");
			}
		}


        /// <summary>
        /// Maps the stored position text onto SIPNumberFormat with the same case-insensitive
        /// comparison, accepting FromHeaderDisplayName, FromHeaderSIPURI, None and RFC3325.
        /// </summary>
        public SIPNumberFormat CallingPartyNumberPosition
		{
			get 
			{	
				valid();

                string strCallingPartyNumberPosition = SipProviderProfile.CallingPartyNumberPosition;

                if (strCallingPartyNumberPosition.ToLower().Equals(SIPNumberFormat.FromHeaderDisplayName.ToString().ToLower()))
                    return SIPNumberFormat.FromHeaderDisplayName;

                if (strCallingPartyNumberPosition.ToLower().Equals(SIPNumberFormat.FromHeaderSIPURI.ToString().ToLower()))
                    return SIPNumberFormat.FromHeaderSIPURI;

                if (strCallingPartyNumberPosition.ToLower().Equals(SIPNumberFormat.None.ToString().ToLower()))
                    return SIPNumberFormat.None;

                if (strCallingPartyNumberPosition.ToLower().Equals(SIPNumberFormat.RFC3325.ToString().ToLower()))
                    return SIPNumberFormat.RFC3325;

                throw new SConfigException("Unknown CallingPartyNumberPosition");
			}
		}

		#endregion sip
	}
	#endregion
}
