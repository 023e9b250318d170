/*
 * Wraps one port record exchanged with the IP PBX server facade. The data sits in a transport
 * object that stores each field next to a flag marking it null, plus five child collections: port
 * parameters, number ranges, public numbers, bundle parameters and outgoing-number replacements.
 * Plain properties read and write the transport fields directly and clear the flag on write. The
 * typed SIP, ISDN and remote-server properties instead look up the port or bundle parameter
 * collections by name and unpack the right typed value slot. SetTransportObject must run before
 * anything else, because every property and collection assumes it has filled in the nested enums
 * and wrappers. Copying goes through ApplyData or Clone, checking through ValidateNotNullMembers,
 * and Dispose releases the child collections.
 */
#pragma warning disable 1591
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Xml.Serialization;
using TorveRia;

namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// Instances are built in one of two ways: empty through the public constructor, with every
	/// field flagged null, or around a transport entry received from the server through the
	/// internal constructor. Both paths go through SetTransportObject, so the five collections
	/// exist as soon as construction ends.
	/// </summary>
	public class PortEntry : SObject, System.IDisposable
	{

		protected static TorroTia.Tracing.STraceInfo ClassTrace = 
			new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.CLIENT_SERVICE_PROXY, typeof(PortEntry));

		/// <summary>
		/// Holds every scalar as a value field paired with an _Is_Null flag. Getters return the raw
		/// field even when its flag is set, so callers must check the matching Is...Null property
		/// first. The reference is replaced only by SetTransportObject, which also rebuilds the
		/// collection wrappers around it.
		/// </summary>
		internal TorveRia.WSIppbxServerFacade.TPortEnum.TPortEntry m_TPortEntry;

		/// <summary>
		/// Each of the five collection fields wraps the entries array inside one of m_TPortEntry's
		/// nested enums. They are null only until SetTransportObject runs from a constructor; after
		/// that each one is disposed and rebuilt whenever the transport object is replaced.
		/// </summary>
		private PortParameterEntryCollection m_PortParameterEntryCollection = null;
		private PortNumberRangeEntryCollection m_PortNumberRangeEntryCollection = null;
		private PortPublicNumberEntryCollection m_PortPublicNumberEntryCollection = null;
		private PortBundleParameterEntryCollection m_PortBundleParameterEntryCollection = null;
		private PortBundleLineOutNumReplEntryCollection m_PortBundleLineOutNumReplEntryCollection = null;

		/// <summary>
		/// Finds a port parameter by name regardless of case: both sides are lowered with the
		/// current culture and compared, and the first match in collection order wins. For example,
		/// a request for "sipuserid" finds an entry stored as "SIPUserID". An empty collection or
		/// no match gives null.
		/// </summary>
		private PortParameterEntry GetPortParameterEntry(string name)
		{
			// A null name throws here, before the collection is read, because ToLower is called on
			// it.
			string nameLower = name.ToLower();

			foreach (PortParameterEntry entry in this.PortParameterEntryCollection)
			{
				if (entry.Name.ToLower().Equals(nameLower))
				{
					return entry;
				}
			}
			return null;
		}

		/// <summary>
		/// Same case-insensitive, first-match search as GetPortParameterEntry, but over the
		/// bundle-level parameters. The SIP proxy, registrar, STUN, realm, DTMF, transport,
		/// encryption and number-format properties all read from here.
		/// </summary>
		private PortBundleParameterEntry GetPortBundleParameterEntry(string name)
		{
			string nameLower = name.ToLower();

			foreach (PortBundleParameterEntry entry in this.PortBundleParameterEntryCollection)
			{
				if (entry.Name.ToLower().Equals(nameLower))
				{
					return entry;
				}
			}
			return null;
		}

		/// <summary>
		/// Turns a named port parameter into a boxed value by reading the slot that its ValueType
		/// names, so the caller gets back whatever type that slot holds. A missing parameter, a
		/// slot whose null flag is set, or a ValueType outside the seven listed cases all give
		/// null. The isXNull properties treat null as absent.
		/// </summary>
		private object getPortValue(string name)
		{
			PortParameterEntry entry = GetPortParameterEntry(name);

			// No parameter of that name exists on this port, so the caller sees the same null as
			// for a value that is present but empty.
			if (entry == null)
			{
				return null;
			}

			// Only the slot that matches ValueType is read and the other slots are ignored. For
			// example, an entry typed T_INT whose int slot is flagged null yields null here,
			// whatever its string slot holds.
			switch (entry.ValueType)
			{
				case PortParameterType.T_BOOL:
					if (!entry.IsValueBitNull)
					{
						return entry.ValueBit;
					}
					// Leaving the switch falls through to the shared null return below; the other
					// slots are never tried as a fallback.
					break;
				case PortParameterType.T_DECIMAL:
					if (!entry.IsValueDecimalNull)
					{
						return entry.ValueDecimal;
					}
					break;
				case PortParameterType.T_GUID:
					if (!entry.IsValueGuidNull)
					{
						return entry.ValueGuid;
					}
					break;
				case PortParameterType.T_INT:
					if (!entry.IsValueIntNull)
					{
						return entry.ValueInt;
					}
					break;
				case PortParameterType.T_STR:
					if (!entry.IsValueStringNull)
					{
						return entry.ValueString;
					}
					break;
				case PortParameterType.T_TEXT:
					if (!entry.IsValueTextNull)
					{
						return entry.ValueText;
					}
					break;
				case PortParameterType.T_BINARY:
					if (!entry.IsValueBinaryNull)
					{
						return entry.ValueBinary;
					}
					break;
			}

			return null;
		}

		/// <summary>
		/// Bundle-parameter counterpart of getPortValue. It picks the slot the same way for each
		/// ValueType and returns the same null for a missing entry, a null slot or an unlisted
		/// type.
		/// </summary>
		private object getPortBundleValue(string name)
		{
			PortBundleParameterEntry entry = GetPortBundleParameterEntry(name);

			if (entry == null)
			{
				return null;
			}

			switch (entry.ValueType)
			{
				case PortParameterType.T_BOOL:
					if (!entry.IsValueBitNull)
					{
						return entry.ValueBit;
					}
					break;
				case PortParameterType.T_DECIMAL:
					if (!entry.IsValueDecimalNull)
					{
						return entry.ValueDecimal;
					}
					break;
				case PortParameterType.T_GUID:
					if (!entry.IsValueGuidNull)
					{
						return entry.ValueGuid;
					}
					break;
				case PortParameterType.T_INT:
					if (!entry.IsValueIntNull)
					{
						return entry.ValueInt;
					}
					break;
				case PortParameterType.T_STR:
					if (!entry.IsValueStringNull)
					{
						return entry.ValueString;
					}
					break;
				case PortParameterType.T_TEXT:
					if (!entry.IsValueTextNull)
					{
						return entry.ValueText;
					}
					break;
				case PortParameterType.T_BINARY:
					if (!entry.IsValueBinaryNull)
					{
						return entry.ValueBinary;
					}
					break;
			}

			return null;
		}

		/// <summary>
		/// PortBundleType is tested as a flag set, so the check passes whenever the DorteTix bit is
		/// present, even alongside other bits. For a bundle without that bit, the exception message
		/// carries the current type value.
		/// </summary>
		private void checkRemoteServer()
		{
			if ((this.PortBundleType & PortBundleType.DorteTix) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("RemoteServer not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		/// <summary>
		/// Does not look at the bundle type, so it can be called on any port before reading
		/// RemoteServer. RemoteServer throws both for a wrong bundle type and for a missing value.
		/// </summary>
		public bool isRemoteServerNull
		{
			get
			{
				return (this.getPortValue("RemoteServer") == null);
			}
		}

		/// <summary>
		/// Checks the bundle type first and then requires the port parameter to hold a string. A
		/// value of another type, such as an int from a T_INT entry, also throws the "is null"
		/// exception because the type test fails.
		/// </summary>
		public string RemoteServer
		{
			get
			{
				checkRemoteServer();

				object val = this.getPortValue("RemoteServer");

				// The is-test also rejects null, so one branch covers both a missing parameter and
				// a value of the wrong type.
				if (val is string)
				{
					return (string)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("RemoteServer is null");
			}
		}

		/// <summary>
		/// Same DorteTix rule as checkRemoteServer. All three remote-server properties share this
		/// gate.
		/// </summary>
		private void checkLinkType()
		{
			if ((this.PortBundleType & PortBundleType.DorteTix) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("LinkType not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isLinkTypeNull
		{
			get
			{
				return (this.getPortValue("LinkType") == null);
			}
		}

		/// <summary>
		/// The stored int is cast straight to SLinkType, so an int with no named member comes back
		/// as an unnamed enum value instead of throwing. Only a missing, null or non-int value
		/// throws.
		/// </summary>
		public SLinkType LinkType
		{
			get
			{
				checkLinkType();

				object val = this.getPortValue("LinkType");

				// A boxed int passes this test, but a decimal or a string holding digits does not.
				if (val is int)
				{
					return (SLinkType)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("LinkType is null");
			}
		}

		private void checkRemoteVelvodexStandByServer()
		{
			if ((this.PortBundleType & PortBundleType.DorteTix) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("RemoteVelvodexStandByServer not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		/// <summary>
		/// Reports presence of the stand-by server parameter without checking the bundle type.
		/// </summary>
		public bool isRemoteVelvodexStandByServerNull
		{
			get
			{
				return (this.getPortValue("RemoteVelvodexStandByServer") == null);
			}
		}

		/// <summary>
		/// Uses the same DorteTix gate and string rule as RemoteServer, reading the port parameter
		/// of this name.
		/// </summary>
		public string RemoteVelvodexStandByServer
		{
			get
			{
				checkRemoteVelvodexStandByServer();

				object val = this.getPortValue("RemoteVelvodexStandByServer");

				if (val is string)
				{
					return (string)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("RemoteVelvodexStandByServer is null");
			}
		}

		private void checkSIPUserID()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPUserID not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		/// <summary>
		/// True when the parameter is missing, when its typed slot is flagged null, or when its
		/// ValueType is none of the seven handled cases.
		/// </summary>
		public bool isSIPUserIDNull
		{
			get
			{
				return (this.getPortValue("SIPUserID") == null);
			}
		}

		/// <summary>
		/// Read from the port-level parameters. Throws SArgumentException when the parameter is
		/// absent, flagged null or not a string.
		/// </summary>
		public string SIPUserID
		{
			get
			{
				object val = this.getPortValue("SIPUserID");

				if (val is string)
				{
					return (string)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPUserID is null");
			}
		}

		private void checkSIPUserName()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPUserName not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		/// <summary>
		/// Presence test for the port-level user-name parameter; it can be called whatever the
		/// bundle type is.
		/// </summary>
		public bool isSIPUserNameNull
		{
			get
			{
				return (this.getPortValue("SIPUserName") == null);
			}
		}

		/// <summary>
		/// Supplies the first part of the text hashed in SipPasswordHashHex, so a missing user name
		/// makes that property throw as well.
		/// </summary>
		public string SIPUserName
		{
			get
			{
				object val = this.getPortValue("SIPUserName");

				if (val is string)
				{
					return (string)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPUserName is null");
			}
		}

		private void checkSIPPassword()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPPassword not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		/// <summary>
		/// Only tells whether an encrypted password value is present; it does not try to decrypt
		/// it.
		/// </summary>
		public bool isSIPPasswordNull
		{
			get
			{
				return (this.getPortValue("SIPPassword") == null);
			}
		}

		/// <summary>
		/// The password is kept as a byte array in the port parameters and turned into text only
		/// here, by passing the stored bytes to SCrypt.DecryptDES. A missing parameter or a value
		/// of any other type throws before decryption. Each read creates a new SCrypt instance.
		/// </summary>
		public string SIPPasswordDecrypted
		{
			get
			{
				object val = this.getPortValue("SIPPassword");

				if (val is byte[])
				{
					TorroTia.Security.SCrypt crypt = new TorroTia.Security.SCrypt();

					return crypt.DecryptDES((byte[])val);
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPPassword is null");
			}
		}

		/// <summary>
		/// Only bundles that carry the ISDN flag pass this gate; SIP-family bits do not count.
		/// </summary>
		private void checkCAPIController()
		{
			if ((this.PortBundleType & PortBundleType.ISDN) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("CAPIController not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isCAPIControllerNull
		{
			get
			{
				return (this.getPortValue("CAPIController") == null);
			}
		}

		/// <summary>
		/// Checks the ISDN gate first, then returns the stored int as it is, with no range check.
		/// </summary>
		public int CAPIController
		{
			get
			{
				checkCAPIController();

				object val = this.getPortValue("CAPIController");

				if (val is int)
				{
					return (int)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("CAPIController is null");
			}
		}

		private void checkSIPAuthMode()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPAuthMode not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		/// <summary>
		/// Presence test for the authentication mode, read from the port parameters rather than the
		/// bundle parameters.
		/// </summary>
		public bool isSIPAuthModeNull
		{
			get
			{
				return (this.getPortValue("SIPAuthMode") == null);
			}
		}

		/// <summary>
		/// Casts the stored int to SIPAuthMode without checking it against the enum's members. A
		/// missing or non-int value throws.
		/// </summary>
		public SIPAuthMode SIPAuthMode
		{
			get
			{
				object val = this.getPortValue("SIPAuthMode");
				if (val is int)
				{
					TorroTia.Security.SCrypt crypt = new TorroTia.Security.SCrypt();

					return (SIPAuthMode)val;
				}
				throw new TorroTia.Exceptions.SArgumentException("SIPAuthMode is null");
			}
		}

		/// <summary>
		/// Builds the text user:realm:password from SIPUserName, DefaultSIPRealm and
		/// SIPPasswordDecrypted, hashes its UTF-8 bytes with MD5, and returns the 16-byte digest as
		/// 32 lowercase hex characters. For user "u1", realm "r" and password "p" the hashed text
		/// is "u1:r:p". The user-name and password getters throw when their parameters are missing,
		/// so this property throws too.
		/// </summary>
		public string SipPasswordHashHex
		{
			get
			{
				string resultHash = "";

				using (var md5 = System.Security.Cryptography.MD5.Create())
				{
					// The realm here is the port's DefaultSIPRealm field, not the bundle-level
					// SIPRealm parameter. If that field holds null, string.Format writes an empty
					// string, so the text becomes "u1::p".
					string concatenatedHashText = string.Format("{0}:{1}:{2}", this.SIPUserName, this.DefaultSIPRealm, this.SIPPasswordDecrypted);
					// UTF-8 encoding means non-ASCII characters in the user name or password each
					// add several bytes to the hashed input.
					byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(concatenatedHashText));
					resultHash = System.Convert.ToBase64String(hash);
				}

				if (!string.IsNullOrWhiteSpace(resultHash))
				{
					// Decoding the Base64 text gives back the same 16 digest bytes, so the hex
					// output is exactly the digest.
					byte[] resultByteArray = System.Convert.FromBase64String(resultHash);
					var builder = new System.Text.StringBuilder(resultByteArray.Length * 2);

					foreach (var oneByte in resultByteArray)
					{
						// The format {0:x2} pads each byte to two lowercase digits, so a byte of
						// 10 becomes "0a" and the result always has twice as many characters as
						// the digest has bytes.
						builder.AppendFormat("{0:x2}", oneByte);
					}
					return builder.ToString();
				}

				return string.Empty;
			}
		}

		/// <summary>
		/// The set tested here has no SIP_GW bit, while the gate for SIPRegistrarInterval does, so
		/// a bundle that is only a gateway fails here but passes there.
		/// </summary>
		private void checkSIPProxyName()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPProxyName not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		/// <summary>
		/// Reads from the bundle parameters rather than the port parameters, and does not check the
		/// bundle type.
		/// </summary>
		public bool isSIPProxyNameNull
		{
			get
			{
				return (this.getPortBundleValue("SIPProxyName") == null);
			}
		}

		/// <summary>
		/// Accepts SIP, BotLink or MsTeams bundles; the host name must be stored as a string in the
		/// bundle parameters.
		/// </summary>
		public string SIPProxyName
		{
			get
			{
				checkSIPProxyName();

				object val = this.getPortBundleValue("SIPProxyName");

				if (val is string)
				{
					return (string)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPProxyName is null");
			}
		}

		private void checkSIPProxyPort()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPProxyPort not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPProxyPortNull
		{
			get
			{
				return (this.getPortBundleValue("SIPProxyPort") == null);
			}
		}

		/// <summary>
		/// Returns the port number as stored in the bundle parameter. No range check, such as 1 to
		/// 65535, is applied here.
		/// </summary>
		public int SIPProxyPort
		{
			get
			{
				checkSIPProxyPort();

				object val = this.getPortBundleValue("SIPProxyPort");

				if (val is int)
				{
					return (int)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPProxyPort is null");
			}
		}

		private void checkSIPOutboundProxyName()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPOutboundProxyName not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPOutboundProxyNameNull
		{
			get
			{
				return (this.getPortBundleValue("SIPOutboundProxyName") == null);
			}
		}

		/// <summary>
		/// Same gate and string rule as SIPProxyName, for the outbound proxy host.
		/// </summary>
		public string SIPOutboundProxyName
		{
			get
			{
				checkSIPOutboundProxyName();

				object val = this.getPortBundleValue("SIPOutboundProxyName");

				if (val is string)
				{
					return (string)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPOutboundProxyName is null");
			}
		}

		private void checkSIPOutboundProxyPort()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPOutboundProxyPort not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPOutboundProxyPortNull
		{
			get
			{
				return (this.getPortBundleValue("SIPOutboundProxyPort") == null);
			}
		}

		/// <summary>
		/// Outbound proxy port, read like SIPProxyPort from an int bundle parameter and returned
		/// without a range check.
		/// </summary>
		public int SIPOutboundProxyPort
		{
			get
			{
				checkSIPOutboundProxyPort();

				object val = this.getPortBundleValue("SIPOutboundProxyPort");

				if (val is int)
				{
					return (int)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPOutboundProxyPort is null");
			}
		}

		private void checkSIPRegistrarName()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPRegistrarName not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPRegistrarNameNull
		{
			get
			{
				return (this.getPortBundleValue("SIPRegistrarName") == null);
			}
		}

		/// <summary>
		/// Registrar host name, with the same SIP, BotLink or MsTeams gate as the proxy settings.
		/// </summary>
		public string SIPRegistrarName
		{
			get
			{
				checkSIPRegistrarName();

				object val = this.getPortBundleValue("SIPRegistrarName");

				if (val is string)
				{
					return (string)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPRegistrarName is null");
			}
		}

		private void checkSIPRegistrarPort()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPRegistrarPort not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPRegistrarPortNull
		{
			get
			{
				return (this.getPortBundleValue("SIPRegistrarPort") == null);
			}
		}

		/// <summary>
		/// Registrar port, read as an int from the bundle parameters.
		/// </summary>
		public int SIPRegistrarPort
		{
			get
			{
				checkSIPRegistrarPort();

				object val = this.getPortBundleValue("SIPRegistrarPort");

				if (val is int)
				{
					return (int)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPRegistrarPort is null");
			}
		}

		private void checkSIPRegistrarEnable()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPRegistrarEnable not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPRegistrarEnableNull
		{
			get
			{
				return (this.getPortBundleValue("SIPRegistrarEnable") == null);
			}
		}

		/// <summary>
		/// The boxed value must be a bool; any other type, a missing entry or a null slot throws
		/// rather than reading as false.
		/// </summary>
		public bool SIPRegistrarEnable
		{
			get
			{
				checkSIPRegistrarEnable();

				object val = this.getPortBundleValue("SIPRegistrarEnable");

				if (val is bool)
				{
					return (bool)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPRegistrarEnable is null");
			}
		}

		/// <summary>
		/// Among the registrar settings, only this gate also accepts SIP_GW bundles. A gateway
		/// bundle can therefore read the interval but not the registrar name, port or enable flag.
		/// </summary>
		private void checkSIPRegistrarInterval()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPRegistrarInterval not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPRegistrarIntervalNull
		{
			get
			{
				return (this.getPortBundleValue("SIPRegistrarInterval") == null);
			}
		}

		/// <summary>
		/// The interval is returned as the raw stored int; its unit is not applied here.
		/// </summary>
		public int SIPRegistrarInterval
		{
			get
			{
				checkSIPRegistrarInterval();

				object val = this.getPortBundleValue("SIPRegistrarInterval");

				if (val is int)
				{
					return (int)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPRegistrarInterval is null");
			}
		}

		/// <summary>
		/// The STUN gates and the realm gate accept ENUM bundles in addition to SIP, BotLink and
		/// MsTeams.
		/// </summary>
		private void checkSIPSTUNServerName()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPSTUNServerName not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPSTUNServerNameNull
		{
			get
			{
				return (this.getPortBundleValue("SIPSTUNServerName") == null);
			}
		}

		/// <summary>
		/// STUN server host, stored as a string bundle parameter.
		/// </summary>
		public string SIPSTUNServerName
		{
			get
			{
				checkSIPSTUNServerName();

				object val = this.getPortBundleValue("SIPSTUNServerName");

				if (val is string)
				{
					return (string)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPSTUNServerName is null");
			}
		}

		private void checkSIPSTUNServerPort()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPSTUNServerPort not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPSTUNServerPortNull
		{
			get
			{
				return (this.getPortBundleValue("SIPSTUNServerPort") == null);
			}
		}

		/// <summary>
		/// STUN server port, returned as the stored int.
		/// </summary>
		public int SIPSTUNServerPort
		{
			get
			{
				checkSIPSTUNServerPort();

				object val = this.getPortBundleValue("SIPSTUNServerPort");

				if (val is int)
				{
					return (int)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPSTUNServerPort is null");
			}
		}

		private void checkSIPSTUNEnable()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPSTUNEnable not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPSTUNEnableNull
		{
			get
			{
				return (this.getPortBundleValue("SIPSTUNEnable") == null);
			}
		}

		/// <summary>
		/// Like SIPRegistrarEnable, this needs a boxed bool; an absent value throws instead of
		/// meaning disabled.
		/// </summary>
		public bool SIPSTUNEnable
		{
			get
			{
				checkSIPSTUNEnable();

				object val = this.getPortBundleValue("SIPSTUNEnable");

				if (val is bool)
				{
					return (bool)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPSTUNEnable is null");
			}
		}

		private void checkSIPRealm()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPRealm not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPRealmNull
		{
			get
			{
				return (this.getPortBundleValue("SIPRealm") == null);
			}
		}

		/// <summary>
		/// Bundle-level realm. It is separate from DefaultSIPRealm, which lives on the port record
		/// and is the realm used by SipPasswordHashHex.
		/// </summary>
		public string SIPRealm
		{
			get
			{
				checkSIPRealm();

				object val = this.getPortBundleValue("SIPRealm");

				if (val is string)
				{
					return (string)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPRealm is null");
			}
		}

		/// <summary>
		/// DTMF mode and number format have the widest gate, accepting SIP, ENUM, SIP_GW, BotLink
		/// and MsTeams bundles.
		/// </summary>
		private void checkSIPDTMFMode()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPDTMFMode not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPDTMFModeNull
		{
			get
			{
				return (this.getPortBundleValue("SIPDTMFMode") == null);
			}
		}

		/// <summary>
		/// Casts the stored int to SIPDTMFMode as it is; a number with no named member is returned
		/// without an error.
		/// </summary>
		public SIPDTMFMode SIPDTMFMode
		{
			get
			{
				checkSIPDTMFMode();

				object val = this.getPortBundleValue("SIPDTMFMode");

				if (val is int)
				{
					return (SIPDTMFMode)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPDTMFMode is null");
			}
		}

		private void checkSipTransportType()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SipTransportType not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSipTransportTypeNull
		{
			get
			{
				return (this.getPortBundleValue("SipTransportType") == null);
			}
		}

		/// <summary>
		/// Transport type follows the narrower SIP, BotLink and MsTeams gate and casts the stored
		/// int unchecked.
		/// </summary>
		public SipTransportType SipTransportType
		{
			get
			{
				checkSipTransportType();

				object val = this.getPortBundleValue("SipTransportType");

				if (val is int)
				{
					return (SipTransportType)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SipTransportType is null");
			}
		}

		private void checkProviderEncryptionMode()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("ProviderEncryptionMode not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isProviderEncryptionModeNull
		{
			get
			{
				return (this.getPortBundleValue("ProviderEncryptionMode") == null);
			}
		}

		/// <summary>
		/// Encryption mode uses the same gate and the same unchecked int-to-enum cast as
		/// SipTransportType.
		/// </summary>
		public ProviderEncryptionMode ProviderEncryptionMode
		{
			get
			{
				checkProviderEncryptionMode();

				object val = this.getPortBundleValue("ProviderEncryptionMode");

				if (val is int)
				{
					return (ProviderEncryptionMode)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("ProviderEncryptionMode is null");
			}
		}

		private void checkSIPNumberFormat()
		{
			if ((this.PortBundleType & (PortBundleType.SIP | PortBundleType.ENUM | PortBundleType.SIP_GW | PortBundleType.BotLink | PortBundleType.MsTeams)) == 0)
			{
				throw new TorroTia.Exceptions.SArgumentException(string.Format("SIPNumberFormat not valid for PortBundleType {0}", this.PortBundleType));
			}
		}

		public bool isSIPNumberFormatNull
		{
			get
			{
				return (this.getPortBundleValue("SIPNumberFormat") == null);
			}
		}

		/// <summary>
		/// Number format shares the wide gate of SIPDTMFMode and casts the stored int.
		/// </summary>
		public SIPNumberFormat SIPNumberFormat
		{
			get
			{
				checkSIPNumberFormat();

				object val = this.getPortBundleValue("SIPNumberFormat");

				if (val is int)
				{
					return (SIPNumberFormat)val;
				}

				throw new TorroTia.Exceptions.SArgumentException("SIPNumberFormat is null");
			}
		}

		/// <summary>
		/// Another name for NonMatchingNumberCallingNumber, sharing its field and null flag.
		/// Assigning null throws through that setter, so clearing goes through
		/// SetSpecificCallingPartyNumberNull.
		/// </summary>
		public virtual string SpecificCallingPartyNumber
		{
			get
			{
				return this.NonMatchingNumberCallingNumber;
			}
			set
			{
				this.NonMatchingNumberCallingNumber = value;
			}
		}

		/// <summary>
		/// Reports the same null flag as IsNonMatchingNumberCallingNumberNull.
		/// </summary>
		internal virtual bool isSpecificCallingPartyNumberNull
		{
			get
			{
				return this.IsNonMatchingNumberCallingNumberNull;
			}
		}

		/// <summary>
		/// Only raises the shared null flag; the old string remains in the field.
		/// </summary>
		public void SetSpecificCallingPartyNumberNull()
		{
			this.SetNonMatchingNumberCallingNumberNull();
		}

		/// <summary>
		/// A second view of the byte stored for NonMatchingNumberBehavior. Reading casts the byte
		/// to SCallingPartyNumberSignalingTemplate; writing stores the value narrowed to a byte and
		/// clears the null flag. Both properties therefore always agree.
		/// </summary>
		internal virtual SCallingPartyNumberSignalingTemplate CallingPartyNumberSignaling
		{
			get
			{
				return ((SCallingPartyNumberSignalingTemplate)this.m_TPortEntry.m_NonMatchingNumberBehavior);
			}
			set
			{
				if (!(value.GetType().IsPrimitive))
				{
					if (value.Equals(null))
					{
						throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					}
				}
				this.m_TPortEntry.m_NonMatchingNumberBehavior = ((byte)(value));
				this.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = false;
			}
		}

		/// <summary>
		/// Shares the null flag of NonMatchingNumberBehavior.
		/// </summary>
		internal virtual bool IsCallingPartyNumberSignalingNull
		{
			get
			{
				return this.IsNonMatchingNumberBehaviorNull;
			}
		}

		/// <summary>
		/// Exposes the dynamic preshared key as text while storing it encrypted. Setting encrypts
		/// the text with SCrypt.EncryptDES into PSK_D, whose setter clears the null flag. Getting
		/// decrypts the stored bytes and throws SArgumentException when the flag is set.
		/// </summary>
		public string PresharedKeyDynamic
		{
			get
			{
				if (this.IsPSK_DNull)
				{
					throw new TorroTia.Exceptions.SArgumentException("PSK_D is null");
				}
				else
				{
					TorroTia.Security.SCrypt crypt = new TorroTia.Security.SCrypt();
					return crypt.DecryptDES(this.PSK_D);
				}
			}
			set
			{
				// Assigning null only raises the flag through SetPSK_DNull, and the previous
				// encrypted bytes stay in the transport field.
				if (value == null)
				{
					this.SetPSK_DNull();
				}
				else
				{
					TorroTia.Security.SCrypt crypt = new TorroTia.Security.SCrypt();
					this.PSK_D = crypt.EncryptDES(value);
				}
			}
		}

		/// <summary>
		/// Read-only counterpart for the static key. PSK_S has no setter in this class, so its
		/// bytes arrive only with a transport object from the server or through Clone.
		/// </summary>
		public string PresharedKeyStatic
		{
			get
			{
				if (this.IsPSK_SNull)
				{
					throw new TorroTia.Exceptions.SArgumentException("PSK_S is null");
				}
				else
				{
					TorroTia.Security.SCrypt crypt = new TorroTia.Security.SCrypt();
					return crypt.DecryptDES(this.PSK_S);
				}
			}
		}

		/// <summary>
		/// Starts a new record with every field flagged null and an empty DataRowId, so
		/// ValidateNotNullMembers fails until the required fields are set. SetDefaultValues runs
		/// last. Because it is virtual, an override in a derived class runs before that class's own
		/// constructor body, so it must not rely on anything that body sets up.
		/// </summary>
		public PortEntry()
		{
			// This call must come first: it assigns m_TPortEntry, which the flag assignments below
			// dereference, and it builds the empty child collections.
			SetTransportObject(new TorveRia.WSIppbxServerFacade.TPortEnum.TPortEntry());
			m_TPortEntry.m_PortID_Is_Null = true;
			m_TPortEntry.m_PortBundleID_Is_Null = true;
			m_TPortEntry.m_Host_Is_Null = true;
			m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = true;
			m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = true;
			m_TPortEntry.m_MaxIncommingCalls_Is_Null = true;
			m_TPortEntry.m_MaxOutgoingCalls_Is_Null = true;
			m_TPortEntry.m_MaxCalls_Is_Null = true;
			m_TPortEntry.m_Enabled_Is_Null = true;
			m_TPortEntry.m_Description_Is_Null = true;
			m_TPortEntry.m_CodecG711_Is_Null = true;
			m_TPortEntry.m_CodecG729_Is_Null = true;
			m_TPortEntry.m_CodecT38_Is_Null = true;
			m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null = true;
			m_TPortEntry.m_LocationID_Is_Null = true;
			m_TPortEntry.m_ProfileID_Is_Null = true;
			m_TPortEntry.m_EnableLCR_Is_Null = true;
			m_TPortEntry.m_AccessPrefix_Is_Null = true;
			m_TPortEntry.m_PortBundleType_Is_Null = true;
			m_TPortEntry.m_ProviderID_Is_Null = true;
			m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null = true;
			m_TPortEntry.m_ProviderSettingsName_Is_Null = true;
			m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null = true;
			m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null = true;
			m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null = true;
			m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null = true;
			m_TPortEntry.m_EnableCallRecording_Is_Null = true;
			m_TPortEntry.m_PortName_Is_Null = true;
			m_TPortEntry.m_PortDescription_Is_Null = true;
			m_TPortEntry.m_PortBundleName_Is_Null = true;
			m_TPortEntry.m_PortBundleDescription_Is_Null = true;
			m_TPortEntry.m_Name_Is_Null = true;
			m_TPortEntry.m_CodecG722_Is_Null = true;
			m_TPortEntry.m_PSK_S_Is_Null = true;
			m_TPortEntry.m_PSK_D_Is_Null = true;
			m_TPortEntry.m_MediaEncryptionType_Is_Null = true;
			m_TPortEntry.m_SiteConnectionType_Is_Null = true;
			m_TPortEntry.m_TransportDataType_Is_Null = true;
			m_TPortEntry.m_SyncDataType_Is_Null = true;
			m_TPortEntry.m_CodecTransparent_Is_Null = true;
			m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = true;
			m_TPortEntry.m_SupportsFaxmethod3_Is_Null = true;
			m_TPortEntry.m_CodecG711_A_law_Is_Null = true;
			m_TPortEntry.m_CodecPreferenceMode_Is_Null = true;
			m_TPortEntry.m_DefaultSIPRealm_Is_Null = true;
			// Guid.Empty here is the same value Dispose writes back.
			m_TPortEntry.m_DataRowId = System.Guid.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Wraps a transport entry received from the server as it is, keeping its values and null
		/// flags. Unlike the public constructor, it does not call SetDefaultValues. A null argument
		/// fails in SetTransportObject at the first nested-enum check.
		/// </summary>
		internal PortEntry(TorveRia.WSIppbxServerFacade.TPortEnum.TPortEntry TEntry)
		{
			SetTransportObject(TEntry);
		}

		/// <summary>
		/// Exposes the live transport object, not a copy, so changes made through it show up in
		/// this entry's properties.
		/// </summary>
		internal virtual TorveRia.WSIppbxServerFacade.TPortEnum.TPortEntry TPortEntry
		{
			get
			{
				return (m_TPortEntry);
			}
		}

		/// <summary>
		/// Always 0 in this class; derived types can override it.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns the wrapper built by SetTransportObject. The wrapper is disposed and replaced
		/// when the transport object changes, so a reference held from before that call points to
		/// the old wrapper.
		/// </summary>
		public virtual PortParameterEntryCollection PortParameterEntryCollection
		{
			get
			{
				return (m_PortParameterEntryCollection);
			}
		}

		public virtual PortNumberRangeEntryCollection PortNumberRangeEntryCollection
		{
			get
			{
				return (m_PortNumberRangeEntryCollection);
			}
		}

		public virtual PortPublicNumberEntryCollection PortPublicNumberEntryCollection
		{
			get
			{
				return (m_PortPublicNumberEntryCollection);
			}
		}

		public virtual PortBundleParameterEntryCollection PortBundleParameterEntryCollection
		{
			get
			{
				return (m_PortBundleParameterEntryCollection);
			}
		}

		public virtual PortBundleLineOutNumReplEntryCollection PortBundleLineOutNumReplEntryCollection
		{
			get
			{
				return (m_PortBundleLineOutNumReplEntryCollection);
			}
		}

		/// <summary>
		/// There is no setter: the id comes from a transport entry or from Clone, and a new entry
		/// keeps it flagged null.
		/// </summary>
		public virtual int PortID
		{
			get
			{
				return (this.m_TPortEntry.m_PortID);
			}
		}

		public virtual bool IsPortIDNull
		{
			get
			{
				return (this.m_TPortEntry.m_PortID_Is_Null);
			}
		}

		/// <summary>
		/// Writing any value clears the null flag. No SetNull method exists for this field, so once
		/// set it cannot be made null again through this class.
		/// </summary>
		public virtual int PortBundleID
		{
			get
			{
				return (this.m_TPortEntry.m_PortBundleID);
			}
			set
			{
				this.m_TPortEntry.m_PortBundleID = value;
				this.m_TPortEntry.m_PortBundleID_Is_Null = false;
			}
		}

		public virtual bool IsPortBundleIDNull
		{
			get
			{
				return (this.m_TPortEntry.m_PortBundleID_Is_Null);
			}
		}

		/// <summary>
		/// String setters in this class reject null with SBaseException and point to the SetNull
		/// methods. Host has no such method, so once set it can only be replaced by another string.
		/// </summary>
		public virtual string Host
		{
			get
			{
				return (this.m_TPortEntry.m_Host);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_Host = value;
				this.m_TPortEntry.m_Host_Is_Null = false;
			}
		}

		public virtual bool IsHostNull
		{
			get
			{
				return (this.m_TPortEntry.m_Host_Is_Null);
			}
		}

		/// <summary>
		/// Stores the enum narrowed to a byte; CallingPartyNumberSignaling reads and writes this
		/// same byte.
		/// </summary>
		public virtual SCallingPartyNumberSignalingTemplate NonMatchingNumberBehavior
		{
			get
			{
				return ((SCallingPartyNumberSignalingTemplate)this.m_TPortEntry.m_NonMatchingNumberBehavior);
			}
			set
			{
				this.m_TPortEntry.m_NonMatchingNumberBehavior = ((byte)(value));
				this.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = false;
			}
		}

		public virtual bool IsNonMatchingNumberBehaviorNull
		{
			get
			{
				return (this.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null);
			}
		}

		/// <summary>
		/// Backing property for SpecificCallingPartyNumber. Its null flag is cleared by the setter
		/// and raised only by SetNonMatchingNumberCallingNumberNull.
		/// </summary>
		public virtual string NonMatchingNumberCallingNumber
		{
			get
			{
				return (this.m_TPortEntry.m_NonMatchingNumberCallingNumber);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_NonMatchingNumberCallingNumber = value;
				this.m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = false;
			}
		}

		public virtual bool IsNonMatchingNumberCallingNumberNull
		{
			get
			{
				return (this.m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null);
			}
		}

		/// <summary>
		/// Each of the three call limits has its own field and flag. Nothing in this class relates
		/// MaxCalls to the incoming and outgoing limits.
		/// </summary>
		public virtual int MaxIncommingCalls
		{
			get
			{
				return (this.m_TPortEntry.m_MaxIncommingCalls);
			}
			set
			{
				this.m_TPortEntry.m_MaxIncommingCalls = value;
				this.m_TPortEntry.m_MaxIncommingCalls_Is_Null = false;
			}
		}

		public virtual bool IsMaxIncommingCallsNull
		{
			get
			{
				return (this.m_TPortEntry.m_MaxIncommingCalls_Is_Null);
			}
		}

		public virtual int MaxOutgoingCalls
		{
			get
			{
				return (this.m_TPortEntry.m_MaxOutgoingCalls);
			}
			set
			{
				this.m_TPortEntry.m_MaxOutgoingCalls = value;
				this.m_TPortEntry.m_MaxOutgoingCalls_Is_Null = false;
			}
		}

		public virtual bool IsMaxOutgoingCallsNull
		{
			get
			{
				return (this.m_TPortEntry.m_MaxOutgoingCalls_Is_Null);
			}
		}

		public virtual int MaxCalls
		{
			get
			{
				return (this.m_TPortEntry.m_MaxCalls);
			}
			set
			{
				this.m_TPortEntry.m_MaxCalls = value;
				this.m_TPortEntry.m_MaxCalls_Is_Null = false;
			}
		}

		public virtual bool IsMaxCallsNull
		{
			get
			{
				return (this.m_TPortEntry.m_MaxCalls_Is_Null);
			}
		}

		/// <summary>
		/// A bool written here clears the null flag, so false and null are different states:
		/// IsEnabledNull tells them apart.
		/// </summary>
		public virtual bool Enabled
		{
			get
			{
				return (this.m_TPortEntry.m_Enabled);
			}
			set
			{
				this.m_TPortEntry.m_Enabled = value;
				this.m_TPortEntry.m_Enabled_Is_Null = false;
			}
		}

		public virtual bool IsEnabledNull
		{
			get
			{
				return (this.m_TPortEntry.m_Enabled_Is_Null);
			}
		}

		/// <summary>
		/// Description is optional; it is not among the fields ValidateNotNullMembers requires.
		/// </summary>
		public virtual string Description
		{
			get
			{
				return (this.m_TPortEntry.m_Description);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_Description = value;
				this.m_TPortEntry.m_Description_Is_Null = false;
			}
		}

		public virtual bool IsDescriptionNull
		{
			get
			{
				return (this.m_TPortEntry.m_Description_Is_Null);
			}
		}

		public virtual bool CodecG711
		{
			get
			{
				return (this.m_TPortEntry.m_CodecG711);
			}
			set
			{
				this.m_TPortEntry.m_CodecG711 = value;
				this.m_TPortEntry.m_CodecG711_Is_Null = false;
			}
		}

		public virtual bool IsCodecG711Null
		{
			get
			{
				return (this.m_TPortEntry.m_CodecG711_Is_Null);
			}
		}

		public virtual bool CodecG729
		{
			get
			{
				return (this.m_TPortEntry.m_CodecG729);
			}
			set
			{
				this.m_TPortEntry.m_CodecG729 = value;
				this.m_TPortEntry.m_CodecG729_Is_Null = false;
			}
		}

		public virtual bool IsCodecG729Null
		{
			get
			{
				return (this.m_TPortEntry.m_CodecG729_Is_Null);
			}
		}

		public virtual bool CodecT38
		{
			get
			{
				return (this.m_TPortEntry.m_CodecT38);
			}
			set
			{
				this.m_TPortEntry.m_CodecT38 = value;
				this.m_TPortEntry.m_CodecT38_Is_Null = false;
			}
		}

		public virtual bool IsCodecT38Null
		{
			get
			{
				return (this.m_TPortEntry.m_CodecT38_Is_Null);
			}
		}

		/// <summary>
		/// Optional prefix that can be cleared with SetMasterPBXPublicAccessPrefixNull.
		/// </summary>
		public virtual string MasterPBXPublicAccessPrefix
		{
			get
			{
				return (this.m_TPortEntry.m_MasterPBXPublicAccessPrefix);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_MasterPBXPublicAccessPrefix = value;
				this.m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null = false;
			}
		}

		public virtual bool IsMasterPBXPublicAccessPrefixNull
		{
			get
			{
				return (this.m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null);
			}
		}

		public virtual int LocationID
		{
			get
			{
				return (this.m_TPortEntry.m_LocationID);
			}
			set
			{
				this.m_TPortEntry.m_LocationID = value;
				this.m_TPortEntry.m_LocationID_Is_Null = false;
			}
		}

		public virtual bool IsLocationIDNull
		{
			get
			{
				return (this.m_TPortEntry.m_LocationID_Is_Null);
			}
		}

		public virtual int ProfileID
		{
			get
			{
				return (this.m_TPortEntry.m_ProfileID);
			}
			set
			{
				this.m_TPortEntry.m_ProfileID = value;
				this.m_TPortEntry.m_ProfileID_Is_Null = false;
			}
		}

		public virtual bool IsProfileIDNull
		{
			get
			{
				return (this.m_TPortEntry.m_ProfileID_Is_Null);
			}
		}

		public virtual bool EnableLCR
		{
			get
			{
				return (this.m_TPortEntry.m_EnableLCR);
			}
			set
			{
				this.m_TPortEntry.m_EnableLCR = value;
				this.m_TPortEntry.m_EnableLCR_Is_Null = false;
			}
		}

		public virtual bool IsEnableLCRNull
		{
			get
			{
				return (this.m_TPortEntry.m_EnableLCR_Is_Null);
			}
		}

		public virtual string AccessPrefix
		{
			get
			{
				return (this.m_TPortEntry.m_AccessPrefix);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_AccessPrefix = value;
				this.m_TPortEntry.m_AccessPrefix_Is_Null = false;
			}
		}

		public virtual bool IsAccessPrefixNull
		{
			get
			{
				return (this.m_TPortEntry.m_AccessPrefix_Is_Null);
			}
		}

		/// <summary>
		/// The flags are combined with bitwise OR and stored as a short. Every bundle-type gate
		/// above reads them through this getter, and the gates look only at the stored bits, never
		/// at the null flag.
		/// </summary>
		public virtual PortBundleType PortBundleType
		{
			get
			{
				return ((PortBundleType)this.m_TPortEntry.m_PortBundleType);
			}
			set
			{
				this.m_TPortEntry.m_PortBundleType = ((short)(value));
				this.m_TPortEntry.m_PortBundleType_Is_Null = false;
			}
		}

		public virtual bool IsPortBundleTypeNull
		{
			get
			{
				return (this.m_TPortEntry.m_PortBundleType_Is_Null);
			}
		}

		public virtual string ProviderID
		{
			get
			{
				return (this.m_TPortEntry.m_ProviderID);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_ProviderID = value;
				this.m_TPortEntry.m_ProviderID_Is_Null = false;
			}
		}

		public virtual bool IsProviderIDNull
		{
			get
			{
				return (this.m_TPortEntry.m_ProviderID_Is_Null);
			}
		}

		public virtual bool CustomProviderSettingsEnabled
		{
			get
			{
				return (this.m_TPortEntry.m_CustomProviderSettingsEnabled);
			}
			set
			{
				this.m_TPortEntry.m_CustomProviderSettingsEnabled = value;
				this.m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null = false;
			}
		}

		public virtual bool IsCustomProviderSettingsEnabledNull
		{
			get
			{
				return (this.m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null);
			}
		}

		public virtual string ProviderSettingsName
		{
			get
			{
				return (this.m_TPortEntry.m_ProviderSettingsName);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_ProviderSettingsName = value;
				this.m_TPortEntry.m_ProviderSettingsName_Is_Null = false;
			}
		}

		public virtual bool IsProviderSettingsNameNull
		{
			get
			{
				return (this.m_TPortEntry.m_ProviderSettingsName_Is_Null);
			}
		}

		/// <summary>
		/// The four number-conversion strings are optional and each has its own SetNull method; the
		/// stored text is passed along without being parsed here.
		/// </summary>
		public virtual string OutBoundCalledNumberConversion
		{
			get
			{
				return (this.m_TPortEntry.m_OutBoundCalledNumberConversion);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_OutBoundCalledNumberConversion = value;
				this.m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null = false;
			}
		}

		public virtual bool IsOutBoundCalledNumberConversionNull
		{
			get
			{
				return (this.m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null);
			}
		}

		public virtual string OutBoundCallingNumberConversion
		{
			get
			{
				return (this.m_TPortEntry.m_OutBoundCallingNumberConversion);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_OutBoundCallingNumberConversion = value;
				this.m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null = false;
			}
		}

		public virtual bool IsOutBoundCallingNumberConversionNull
		{
			get
			{
				return (this.m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null);
			}
		}

		public virtual string InBoundCalledNumberConversion
		{
			get
			{
				return (this.m_TPortEntry.m_InBoundCalledNumberConversion);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_InBoundCalledNumberConversion = value;
				this.m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null = false;
			}
		}

		public virtual bool IsInBoundCalledNumberConversionNull
		{
			get
			{
				return (this.m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null);
			}
		}

		public virtual string InBoundCallingNumberConversion
		{
			get
			{
				return (this.m_TPortEntry.m_InBoundCallingNumberConversion);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_InBoundCallingNumberConversion = value;
				this.m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null = false;
			}
		}

		public virtual bool IsInBoundCallingNumberConversionNull
		{
			get
			{
				return (this.m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null);
			}
		}

		public virtual bool EnableCallRecording
		{
			get
			{
				return (this.m_TPortEntry.m_EnableCallRecording);
			}
			set
			{
				this.m_TPortEntry.m_EnableCallRecording = value;
				this.m_TPortEntry.m_EnableCallRecording_Is_Null = false;
			}
		}

		public virtual bool IsEnableCallRecordingNull
		{
			get
			{
				return (this.m_TPortEntry.m_EnableCallRecording_Is_Null);
			}
		}

		public virtual string PortName
		{
			get
			{
				return (this.m_TPortEntry.m_PortName);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_PortName = value;
				this.m_TPortEntry.m_PortName_Is_Null = false;
			}
		}

		public virtual bool IsPortNameNull
		{
			get
			{
				return (this.m_TPortEntry.m_PortName_Is_Null);
			}
		}

		public virtual string PortDescription
		{
			get
			{
				return (this.m_TPortEntry.m_PortDescription);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_PortDescription = value;
				this.m_TPortEntry.m_PortDescription_Is_Null = false;
			}
		}

		public virtual bool IsPortDescriptionNull
		{
			get
			{
				return (this.m_TPortEntry.m_PortDescription_Is_Null);
			}
		}

		public virtual string PortBundleName
		{
			get
			{
				return (this.m_TPortEntry.m_PortBundleName);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_PortBundleName = value;
				this.m_TPortEntry.m_PortBundleName_Is_Null = false;
			}
		}

		public virtual bool IsPortBundleNameNull
		{
			get
			{
				return (this.m_TPortEntry.m_PortBundleName_Is_Null);
			}
		}

		public virtual string PortBundleDescription
		{
			get
			{
				return (this.m_TPortEntry.m_PortBundleDescription);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_PortBundleDescription = value;
				this.m_TPortEntry.m_PortBundleDescription_Is_Null = false;
			}
		}

		public virtual bool IsPortBundleDescriptionNull
		{
			get
			{
				return (this.m_TPortEntry.m_PortBundleDescription_Is_Null);
			}
		}

		/// <summary>
		/// Name is required by ValidateNotNullMembers, alongside PortName and PortBundleName.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return (this.m_TPortEntry.m_Name);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_Name = value;
				this.m_TPortEntry.m_Name_Is_Null = false;
			}
		}

		public virtual bool IsNameNull
		{
			get
			{
				return (this.m_TPortEntry.m_Name_Is_Null);
			}
		}

		public virtual bool CodecG722
		{
			get
			{
				return (this.m_TPortEntry.m_CodecG722);
			}
			set
			{
				this.m_TPortEntry.m_CodecG722 = value;
				this.m_TPortEntry.m_CodecG722_Is_Null = false;
			}
		}

		public virtual bool IsCodecG722Null
		{
			get
			{
				return (this.m_TPortEntry.m_CodecG722_Is_Null);
			}
		}

		/// <summary>
		/// Protected and read-only; PresharedKeyStatic decrypts these bytes.
		/// </summary>
		protected virtual byte[] PSK_S
		{
			get
			{
				return (this.m_TPortEntry.m_PSK_S);
			}
		}

		public virtual bool IsPSK_SNull
		{
			get
			{
				return (this.m_TPortEntry.m_PSK_S_Is_Null);
			}
		}

		/// <summary>
		/// Receives already-encrypted bytes from PresharedKeyDynamic. A null array is rejected
		/// here, so clearing goes through SetPSK_DNull.
		/// </summary>
		protected virtual byte[] PSK_D
		{
			get
			{
				return (this.m_TPortEntry.m_PSK_D);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_PSK_D = value;
				this.m_TPortEntry.m_PSK_D_Is_Null = false;
			}
		}

		public virtual bool IsPSK_DNull
		{
			get
			{
				return (this.m_TPortEntry.m_PSK_D_Is_Null);
			}
		}

		/// <summary>
		/// Stored as a short, while SiteConnectionType, TransportDataType and SyncDataType below
		/// are stored as ints; each getter casts back to its enum without checking the value.
		/// </summary>
		public virtual UserMediaEncryptionType MediaEncryptionType
		{
			get
			{
				return ((UserMediaEncryptionType)this.m_TPortEntry.m_MediaEncryptionType);
			}
			set
			{
				this.m_TPortEntry.m_MediaEncryptionType = ((short)(value));
				this.m_TPortEntry.m_MediaEncryptionType_Is_Null = false;
			}
		}

		public virtual bool IsMediaEncryptionTypeNull
		{
			get
			{
				return (this.m_TPortEntry.m_MediaEncryptionType_Is_Null);
			}
		}

		public virtual SiteConnectionType SiteConnectionType
		{
			get
			{
				return ((SiteConnectionType)this.m_TPortEntry.m_SiteConnectionType);
			}
			set
			{
				this.m_TPortEntry.m_SiteConnectionType = ((int)(value));
				this.m_TPortEntry.m_SiteConnectionType_Is_Null = false;
			}
		}

		public virtual bool IsSiteConnectionTypeNull
		{
			get
			{
				return (this.m_TPortEntry.m_SiteConnectionType_Is_Null);
			}
		}

		public virtual TransportDataType TransportDataType
		{
			get
			{
				return ((TransportDataType)this.m_TPortEntry.m_TransportDataType);
			}
			set
			{
				this.m_TPortEntry.m_TransportDataType = ((int)(value));
				this.m_TPortEntry.m_TransportDataType_Is_Null = false;
			}
		}

		public virtual bool IsTransportDataTypeNull
		{
			get
			{
				return (this.m_TPortEntry.m_TransportDataType_Is_Null);
			}
		}

		public virtual SyncDataType SyncDataType
		{
			get
			{
				return ((SyncDataType)this.m_TPortEntry.m_SyncDataType);
			}
			set
			{
				this.m_TPortEntry.m_SyncDataType = ((int)(value));
				this.m_TPortEntry.m_SyncDataType_Is_Null = false;
			}
		}

		public virtual bool IsSyncDataTypeNull
		{
			get
			{
				return (this.m_TPortEntry.m_SyncDataType_Is_Null);
			}
		}

		public virtual bool CodecTransparent
		{
			get
			{
				return (this.m_TPortEntry.m_CodecTransparent);
			}
			set
			{
				this.m_TPortEntry.m_CodecTransparent = value;
				this.m_TPortEntry.m_CodecTransparent_Is_Null = false;
			}
		}

		public virtual bool IsCodecTransparentNull
		{
			get
			{
				return (this.m_TPortEntry.m_CodecTransparent_Is_Null);
			}
		}

		public virtual bool NoSupportOfInitialInvitesWithG711AndT38
		{
			get
			{
				return (this.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38);
			}
			set
			{
				this.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = value;
				this.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = false;
			}
		}

		public virtual bool IsNoSupportOfInitialInvitesWithG711AndT38Null
		{
			get
			{
				return (this.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null);
			}
		}

		public virtual bool SupportsFaxmethod3
		{
			get
			{
				return (this.m_TPortEntry.m_SupportsFaxmethod3);
			}
			set
			{
				this.m_TPortEntry.m_SupportsFaxmethod3 = value;
				this.m_TPortEntry.m_SupportsFaxmethod3_Is_Null = false;
			}
		}

		public virtual bool IsSupportsFaxmethod3Null
		{
			get
			{
				return (this.m_TPortEntry.m_SupportsFaxmethod3_Is_Null);
			}
		}

		public virtual bool CodecG711_A_law
		{
			get
			{
				return (this.m_TPortEntry.m_CodecG711_A_law);
			}
			set
			{
				this.m_TPortEntry.m_CodecG711_A_law = value;
				this.m_TPortEntry.m_CodecG711_A_law_Is_Null = false;
			}
		}

		public virtual bool IsCodecG711_A_lawNull
		{
			get
			{
				return (this.m_TPortEntry.m_CodecG711_A_law_Is_Null);
			}
		}

		/// <summary>
		/// Stored as a short, like MediaEncryptionType.
		/// </summary>
		public virtual CodecPreferenceModeType CodecPreferenceMode
		{
			get
			{
				return ((CodecPreferenceModeType)this.m_TPortEntry.m_CodecPreferenceMode);
			}
			set
			{
				this.m_TPortEntry.m_CodecPreferenceMode = ((short)(value));
				this.m_TPortEntry.m_CodecPreferenceMode_Is_Null = false;
			}
		}

		public virtual bool IsCodecPreferenceModeNull
		{
			get
			{
				return (this.m_TPortEntry.m_CodecPreferenceMode_Is_Null);
			}
		}

		/// <summary>
		/// The realm that SipPasswordHashHex hashes. It is optional here and can be cleared with
		/// SetDefaultSIPRealmNull.
		/// </summary>
		public virtual string DefaultSIPRealm
		{
			get
			{
				return (this.m_TPortEntry.m_DefaultSIPRealm);
			}
			set
			{
				if (value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TPortEntry.m_DefaultSIPRealm = value;
				this.m_TPortEntry.m_DefaultSIPRealm_Is_Null = false;
			}
		}

		public virtual bool IsDefaultSIPRealmNull
		{
			get
			{
				return (this.m_TPortEntry.m_DefaultSIPRealm_Is_Null);
			}
		}

		/// <summary>
		/// Adopts TEntry as the backing record and rebuilds all five collection wrappers around its
		/// arrays. A nested enum that is null is first created with empty entry and deleted-entry
		/// arrays, so every wrapper always has an array to work on. Each old wrapper is disposed
		/// before being replaced; on the first call from a constructor the wrappers are still null
		/// and disposal is skipped.
		/// </summary>
		internal virtual void SetTransportObject(TorveRia.WSIppbxServerFacade.TPortEnum.TPortEntry TEntry)
		{
			this.m_TPortEntry = TEntry;

			// Server entries may arrive without this nested enum. Filling it in changes TEntry
			// itself, so the caller's object also gains the empty arrays.
			if (this.m_TPortEntry.m_TPortParameterEnum == null)
			{
				this.m_TPortEntry.m_TPortParameterEnum = new TorveRia.WSIppbxServerFacade.TPortParameterEnum();
				this.m_TPortEntry.m_TPortParameterEnum.PortParametersEntries = new TorveRia.WSIppbxServerFacade.TPortParameterEnum.TPortParameterEntry[0];
				this.m_TPortEntry.m_TPortParameterEnum.PortParametersDeletedEntries = new TorveRia.WSIppbxServerFacade.TPortParameterEnum.TPortParameterEntry[0];
			}

			// Disposes the wrapper of the previous transport object before the field is pointed at
			// a new one, so the old wrapper is not left active.
			if (this.PortParameterEntryCollection != null)
			{
				this.PortParameterEntryCollection.Dispose();
			}
			// The new wrapper receives this entry as owner, null as its second argument, and the
			// live entries array; the deleted-entries array is not passed.
			m_PortParameterEntryCollection = new PortParameterEntryCollection(this, null, this.m_TPortEntry.m_TPortParameterEnum.PortParametersEntries);

			if (this.m_TPortEntry.m_TPortNumberRangeEnum == null)
			{
				this.m_TPortEntry.m_TPortNumberRangeEnum = new TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum();
				this.m_TPortEntry.m_TPortNumberRangeEnum.PortNumberRangesEntries = new TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry[0];
				this.m_TPortEntry.m_TPortNumberRangeEnum.PortNumberRangesDeletedEntries = new TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry[0];
			}

			if (this.PortNumberRangeEntryCollection != null)
			{
				this.PortNumberRangeEntryCollection.Dispose();
			}
			// Same create-if-missing, dispose and rebuild sequence for number ranges.
			m_PortNumberRangeEntryCollection = new PortNumberRangeEntryCollection(this, null, this.m_TPortEntry.m_TPortNumberRangeEnum.PortNumberRangesEntries);

			if (this.m_TPortEntry.m_TPortPublicNumberEnum == null)
			{
				this.m_TPortEntry.m_TPortPublicNumberEnum = new TorveRia.WSIppbxServerFacade.TPortPublicNumberEnum();
				this.m_TPortEntry.m_TPortPublicNumberEnum.PortPublicNumbersEntries = new TorveRia.WSIppbxServerFacade.TPortPublicNumberEnum.TPortPublicNumberEntry[0];
				this.m_TPortEntry.m_TPortPublicNumberEnum.PortPublicNumbersDeletedEntries = new TorveRia.WSIppbxServerFacade.TPortPublicNumberEnum.TPortPublicNumberEntry[0];
			}

			if (this.PortPublicNumberEntryCollection != null)
			{
				this.PortPublicNumberEntryCollection.Dispose();
			}
			// Same sequence for public numbers.
			m_PortPublicNumberEntryCollection = new PortPublicNumberEntryCollection(this, null, this.m_TPortEntry.m_TPortPublicNumberEnum.PortPublicNumbersEntries);

			if (this.m_TPortEntry.m_TPortBundleParameterEnum == null)
			{
				this.m_TPortEntry.m_TPortBundleParameterEnum = new TorveRia.WSIppbxServerFacade.TPortBundleParameterEnum();
				this.m_TPortEntry.m_TPortBundleParameterEnum.PortBundleParametersEntries = new TorveRia.WSIppbxServerFacade.TPortBundleParameterEnum.TPortBundleParameterEntry[0];
				this.m_TPortEntry.m_TPortBundleParameterEnum.PortBundleParametersDeletedEntries = new TorveRia.WSIppbxServerFacade.TPortBundleParameterEnum.TPortBundleParameterEntry[0];
			}

			if (this.PortBundleParameterEntryCollection != null)
			{
				this.PortBundleParameterEntryCollection.Dispose();
			}
			// Same sequence for bundle parameters, the collection that getPortBundleValue
			// searches.
			m_PortBundleParameterEntryCollection = new PortBundleParameterEntryCollection(this, null, this.m_TPortEntry.m_TPortBundleParameterEnum.PortBundleParametersEntries);

			if (this.m_TPortEntry.m_TPortBundleLineOutNumReplEnum == null)
			{
				this.m_TPortEntry.m_TPortBundleLineOutNumReplEnum = new TorveRia.WSIppbxServerFacade.TPortBundleLineOutNumReplEnum();
				this.m_TPortEntry.m_TPortBundleLineOutNumReplEnum.PortBundleLineOutNumReplsEntries = new TorveRia.WSIppbxServerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[0];
				this.m_TPortEntry.m_TPortBundleLineOutNumReplEnum.PortBundleLineOutNumReplsDeletedEntries = new TorveRia.WSIppbxServerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[0];
			}

			if (this.PortBundleLineOutNumReplEntryCollection != null)
			{
				this.PortBundleLineOutNumReplEntryCollection.Dispose();
			}
			// Same sequence for outgoing-number replacements, the last of the five wrappers.
			m_PortBundleLineOutNumReplEntryCollection = new PortBundleLineOutNumReplEntryCollection(this, null, this.m_TPortEntry.m_TPortBundleLineOutNumReplEnum.PortBundleLineOutNumReplsEntries);
		}

		/// <summary>
		/// Only raises the flag. The previous string stays in the transport field and the getter
		/// keeps returning it, so readers must test IsNonMatchingNumberCallingNumberNull.
		/// </summary>
		public virtual void SetNonMatchingNumberCallingNumberNull()
		{
			m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = true;
		}

		/// <summary>
		/// Like every SetNull method here, this sets only the flag and leaves the field's old value
		/// in place.
		/// </summary>
		public virtual void SetDescriptionNull()
		{
			m_TPortEntry.m_Description_Is_Null = true;
		}

		public virtual void SetMasterPBXPublicAccessPrefixNull()
		{
			m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null = true;
		}

		public virtual void SetAccessPrefixNull()
		{
			m_TPortEntry.m_AccessPrefix_Is_Null = true;
		}

		public virtual void SetOutBoundCalledNumberConversionNull()
		{
			m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null = true;
		}

		public virtual void SetOutBoundCallingNumberConversionNull()
		{
			m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null = true;
		}

		public virtual void SetInBoundCalledNumberConversionNull()
		{
			m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null = true;
		}

		public virtual void SetInBoundCallingNumberConversionNull()
		{
			m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null = true;
		}

		public virtual void SetPortDescriptionNull()
		{
			m_TPortEntry.m_PortDescription_Is_Null = true;
		}

		public virtual void SetPortBundleDescriptionNull()
		{
			m_TPortEntry.m_PortBundleDescription_Is_Null = true;
		}

		/// <summary>
		/// Marks the dynamic key absent; PresharedKeyDynamic then throws on read, although the
		/// encrypted bytes remain stored.
		/// </summary>
		public virtual void SetPSK_DNull()
		{
			m_TPortEntry.m_PSK_D_Is_Null = true;
		}

		public virtual void SetDefaultSIPRealmNull()
		{
			m_TPortEntry.m_DefaultSIPRealm_Is_Null = true;
		}

		/// <summary>
		/// Overwrites this entry's data with another's while keeping this entry's own transport
		/// object and wrappers. Every scalar and its null flag is copied except PortID and PSK_S,
		/// and then each child collection copies from its counterpart. Strings and the PSK_D array
		/// are shared by reference, not duplicated. A null argument throws at the first line, when
		/// entry.m_TPortEntry is dereferenced.
		/// </summary>
		public virtual void ApplyData(PortEntry entry)
		{
			// Each flag is copied together with its value, so a field that is null in the source
			// becomes null here even if this entry held a value.
			this.m_TPortEntry.m_PortBundleID_Is_Null = entry.m_TPortEntry.m_PortBundleID_Is_Null;
			this.m_TPortEntry.m_PortBundleID = entry.m_TPortEntry.m_PortBundleID;
			this.m_TPortEntry.m_Host_Is_Null = entry.m_TPortEntry.m_Host_Is_Null;
			this.m_TPortEntry.m_Host = entry.m_TPortEntry.m_Host;
			this.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = entry.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null;
			this.m_TPortEntry.m_NonMatchingNumberBehavior = entry.m_TPortEntry.m_NonMatchingNumberBehavior;
			this.m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = entry.m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null;
			this.m_TPortEntry.m_NonMatchingNumberCallingNumber = entry.m_TPortEntry.m_NonMatchingNumberCallingNumber;
			this.m_TPortEntry.m_MaxIncommingCalls_Is_Null = entry.m_TPortEntry.m_MaxIncommingCalls_Is_Null;
			this.m_TPortEntry.m_MaxIncommingCalls = entry.m_TPortEntry.m_MaxIncommingCalls;
			this.m_TPortEntry.m_MaxOutgoingCalls_Is_Null = entry.m_TPortEntry.m_MaxOutgoingCalls_Is_Null;
			this.m_TPortEntry.m_MaxOutgoingCalls = entry.m_TPortEntry.m_MaxOutgoingCalls;
			this.m_TPortEntry.m_MaxCalls_Is_Null = entry.m_TPortEntry.m_MaxCalls_Is_Null;
			this.m_TPortEntry.m_MaxCalls = entry.m_TPortEntry.m_MaxCalls;
			this.m_TPortEntry.m_Enabled_Is_Null = entry.m_TPortEntry.m_Enabled_Is_Null;
			this.m_TPortEntry.m_Enabled = entry.m_TPortEntry.m_Enabled;
			this.m_TPortEntry.m_Description_Is_Null = entry.m_TPortEntry.m_Description_Is_Null;
			this.m_TPortEntry.m_Description = entry.m_TPortEntry.m_Description;
			this.m_TPortEntry.m_CodecG711_Is_Null = entry.m_TPortEntry.m_CodecG711_Is_Null;
			this.m_TPortEntry.m_CodecG711 = entry.m_TPortEntry.m_CodecG711;
			this.m_TPortEntry.m_CodecG729_Is_Null = entry.m_TPortEntry.m_CodecG729_Is_Null;
			this.m_TPortEntry.m_CodecG729 = entry.m_TPortEntry.m_CodecG729;
			this.m_TPortEntry.m_CodecT38_Is_Null = entry.m_TPortEntry.m_CodecT38_Is_Null;
			this.m_TPortEntry.m_CodecT38 = entry.m_TPortEntry.m_CodecT38;
			this.m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null = entry.m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null;
			this.m_TPortEntry.m_MasterPBXPublicAccessPrefix = entry.m_TPortEntry.m_MasterPBXPublicAccessPrefix;
			this.m_TPortEntry.m_LocationID_Is_Null = entry.m_TPortEntry.m_LocationID_Is_Null;
			this.m_TPortEntry.m_LocationID = entry.m_TPortEntry.m_LocationID;
			this.m_TPortEntry.m_ProfileID_Is_Null = entry.m_TPortEntry.m_ProfileID_Is_Null;
			this.m_TPortEntry.m_ProfileID = entry.m_TPortEntry.m_ProfileID;
			this.m_TPortEntry.m_EnableLCR_Is_Null = entry.m_TPortEntry.m_EnableLCR_Is_Null;
			this.m_TPortEntry.m_EnableLCR = entry.m_TPortEntry.m_EnableLCR;
			this.m_TPortEntry.m_AccessPrefix_Is_Null = entry.m_TPortEntry.m_AccessPrefix_Is_Null;
			this.m_TPortEntry.m_AccessPrefix = entry.m_TPortEntry.m_AccessPrefix;
			this.m_TPortEntry.m_PortBundleType_Is_Null = entry.m_TPortEntry.m_PortBundleType_Is_Null;
			this.m_TPortEntry.m_PortBundleType = entry.m_TPortEntry.m_PortBundleType;
			this.m_TPortEntry.m_ProviderID_Is_Null = entry.m_TPortEntry.m_ProviderID_Is_Null;
			this.m_TPortEntry.m_ProviderID = entry.m_TPortEntry.m_ProviderID;
			this.m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null = entry.m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null;
			this.m_TPortEntry.m_CustomProviderSettingsEnabled = entry.m_TPortEntry.m_CustomProviderSettingsEnabled;
			this.m_TPortEntry.m_ProviderSettingsName_Is_Null = entry.m_TPortEntry.m_ProviderSettingsName_Is_Null;
			this.m_TPortEntry.m_ProviderSettingsName = entry.m_TPortEntry.m_ProviderSettingsName;
			this.m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null = entry.m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null;
			this.m_TPortEntry.m_OutBoundCalledNumberConversion = entry.m_TPortEntry.m_OutBoundCalledNumberConversion;
			this.m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null = entry.m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null;
			this.m_TPortEntry.m_OutBoundCallingNumberConversion = entry.m_TPortEntry.m_OutBoundCallingNumberConversion;
			this.m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null = entry.m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null;
			this.m_TPortEntry.m_InBoundCalledNumberConversion = entry.m_TPortEntry.m_InBoundCalledNumberConversion;
			this.m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null = entry.m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null;
			this.m_TPortEntry.m_InBoundCallingNumberConversion = entry.m_TPortEntry.m_InBoundCallingNumberConversion;
			this.m_TPortEntry.m_EnableCallRecording_Is_Null = entry.m_TPortEntry.m_EnableCallRecording_Is_Null;
			this.m_TPortEntry.m_EnableCallRecording = entry.m_TPortEntry.m_EnableCallRecording;
			this.m_TPortEntry.m_PortName_Is_Null = entry.m_TPortEntry.m_PortName_Is_Null;
			this.m_TPortEntry.m_PortName = entry.m_TPortEntry.m_PortName;
			this.m_TPortEntry.m_PortDescription_Is_Null = entry.m_TPortEntry.m_PortDescription_Is_Null;
			this.m_TPortEntry.m_PortDescription = entry.m_TPortEntry.m_PortDescription;
			this.m_TPortEntry.m_PortBundleName_Is_Null = entry.m_TPortEntry.m_PortBundleName_Is_Null;
			this.m_TPortEntry.m_PortBundleName = entry.m_TPortEntry.m_PortBundleName;
			this.m_TPortEntry.m_PortBundleDescription_Is_Null = entry.m_TPortEntry.m_PortBundleDescription_Is_Null;
			this.m_TPortEntry.m_PortBundleDescription = entry.m_TPortEntry.m_PortBundleDescription;
			this.m_TPortEntry.m_Name_Is_Null = entry.m_TPortEntry.m_Name_Is_Null;
			this.m_TPortEntry.m_Name = entry.m_TPortEntry.m_Name;
			this.m_TPortEntry.m_CodecG722_Is_Null = entry.m_TPortEntry.m_CodecG722_Is_Null;
			this.m_TPortEntry.m_CodecG722 = entry.m_TPortEntry.m_CodecG722;
			this.m_TPortEntry.m_PSK_D_Is_Null = entry.m_TPortEntry.m_PSK_D_Is_Null;
			this.m_TPortEntry.m_PSK_D = entry.m_TPortEntry.m_PSK_D;
			this.m_TPortEntry.m_MediaEncryptionType_Is_Null = entry.m_TPortEntry.m_MediaEncryptionType_Is_Null;
			this.m_TPortEntry.m_MediaEncryptionType = entry.m_TPortEntry.m_MediaEncryptionType;
			this.m_TPortEntry.m_SiteConnectionType_Is_Null = entry.m_TPortEntry.m_SiteConnectionType_Is_Null;
			this.m_TPortEntry.m_SiteConnectionType = entry.m_TPortEntry.m_SiteConnectionType;
			this.m_TPortEntry.m_TransportDataType_Is_Null = entry.m_TPortEntry.m_TransportDataType_Is_Null;
			this.m_TPortEntry.m_TransportDataType = entry.m_TPortEntry.m_TransportDataType;
			this.m_TPortEntry.m_SyncDataType_Is_Null = entry.m_TPortEntry.m_SyncDataType_Is_Null;
			this.m_TPortEntry.m_SyncDataType = entry.m_TPortEntry.m_SyncDataType;
			this.m_TPortEntry.m_CodecTransparent_Is_Null = entry.m_TPortEntry.m_CodecTransparent_Is_Null;
			this.m_TPortEntry.m_CodecTransparent = entry.m_TPortEntry.m_CodecTransparent;
			this.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = entry.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
			this.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = entry.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
			this.m_TPortEntry.m_SupportsFaxmethod3_Is_Null = entry.m_TPortEntry.m_SupportsFaxmethod3_Is_Null;
			this.m_TPortEntry.m_SupportsFaxmethod3 = entry.m_TPortEntry.m_SupportsFaxmethod3;
			this.m_TPortEntry.m_CodecG711_A_law_Is_Null = entry.m_TPortEntry.m_CodecG711_A_law_Is_Null;
			this.m_TPortEntry.m_CodecG711_A_law = entry.m_TPortEntry.m_CodecG711_A_law;
			this.m_TPortEntry.m_CodecPreferenceMode_Is_Null = entry.m_TPortEntry.m_CodecPreferenceMode_Is_Null;
			this.m_TPortEntry.m_CodecPreferenceMode = entry.m_TPortEntry.m_CodecPreferenceMode;
			this.m_TPortEntry.m_DefaultSIPRealm_Is_Null = entry.m_TPortEntry.m_DefaultSIPRealm_Is_Null;
			this.m_TPortEntry.m_DefaultSIPRealm = entry.m_TPortEntry.m_DefaultSIPRealm;
			// The collections are copied after the scalars. CopyFrom is called on this entry's
			// wrappers, which stay attached to this entry's transport arrays.
			this.PortParameterEntryCollection.CopyFrom(entry.PortParameterEntryCollection);
			this.PortNumberRangeEntryCollection.CopyFrom(entry.PortNumberRangeEntryCollection);
			this.PortPublicNumberEntryCollection.CopyFrom(entry.PortPublicNumberEntryCollection);
			this.PortBundleParameterEntryCollection.CopyFrom(entry.PortBundleParameterEntryCollection);
			this.PortBundleLineOutNumReplEntryCollection.CopyFrom(entry.PortBundleLineOutNumReplEntryCollection);
		}

		/// <summary>
		/// Checks the required fields in a fixed order and throws SConfigDataException naming the
		/// first one whose flag is still set. The fields it skips, such as Description,
		/// AccessPrefix, the four number conversions, PortDescription, PortBundleDescription, the
		/// keys and DefaultSIPRealm, are exactly those that have a SetNull method or are read-only.
		/// For a fresh entry where only PortBundleID has been set, the exception names Host.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (this.m_TPortEntry.m_PortBundleID_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "PortBundleID");
			}
			if (this.m_TPortEntry.m_Host_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "Host");
			}
			if (this.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "NonMatchingNumberBehavior");
			}
			if (this.m_TPortEntry.m_MaxIncommingCalls_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "MaxIncommingCalls");
			}
			if (this.m_TPortEntry.m_MaxOutgoingCalls_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "MaxOutgoingCalls");
			}
			if (this.m_TPortEntry.m_MaxCalls_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "MaxCalls");
			}
			if (this.m_TPortEntry.m_Enabled_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "Enabled");
			}
			if (this.m_TPortEntry.m_CodecG711_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "CodecG711");
			}
			if (this.m_TPortEntry.m_CodecG729_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "CodecG729");
			}
			if (this.m_TPortEntry.m_CodecT38_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "CodecT38");
			}
			if (this.m_TPortEntry.m_LocationID_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "LocationID");
			}
			if (this.m_TPortEntry.m_ProfileID_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "ProfileID");
			}
			if (this.m_TPortEntry.m_EnableLCR_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "EnableLCR");
			}
			// The bundle type is required; the typed SIP and ISDN properties depend on it for
			// their gates.
			if (this.m_TPortEntry.m_PortBundleType_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "PortBundleType");
			}
			// ProviderID and ProviderSettingsName are both required, even when
			// CustomProviderSettingsEnabled is false.
			if (this.m_TPortEntry.m_ProviderID_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "ProviderID");
			}
			if (this.m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "CustomProviderSettingsEnabled");
			}
			if (this.m_TPortEntry.m_ProviderSettingsName_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "ProviderSettingsName");
			}
			if (this.m_TPortEntry.m_EnableCallRecording_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "EnableCallRecording");
			}
			if (this.m_TPortEntry.m_PortName_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "PortName");
			}
			if (this.m_TPortEntry.m_PortBundleName_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "PortBundleName");
			}
			if (this.m_TPortEntry.m_Name_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "Name");
			}
			if (this.m_TPortEntry.m_CodecG722_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "CodecG722");
			}
			if (this.m_TPortEntry.m_MediaEncryptionType_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "MediaEncryptionType");
			}
			if (this.m_TPortEntry.m_SiteConnectionType_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "SiteConnectionType");
			}
			if (this.m_TPortEntry.m_TransportDataType_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "TransportDataType");
			}
			if (this.m_TPortEntry.m_SyncDataType_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "SyncDataType");
			}
			if (this.m_TPortEntry.m_CodecTransparent_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "CodecTransparent");
			}
			if (this.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "NoSupportOfInitialInvitesWithG711AndT38");
			}
			if (this.m_TPortEntry.m_SupportsFaxmethod3_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "SupportsFaxmethod3");
			}
			if (this.m_TPortEntry.m_CodecG711_A_law_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "CodecG711_A_law");
			}
			if (this.m_TPortEntry.m_CodecPreferenceMode_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.C_SConsole_ConfigIsNull, "CodecPreferenceMode");
			}
		}

		/// <summary>
		/// Empty hook called at the end of the public constructor. Derived types can override it to
		/// give a new entry starting values; the internal constructor never calls it.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Uses PortID when it is present and otherwise the base object's SObjectID, so an entry
		/// not yet given a PortID still produces a label.
		/// </summary>
		public override string ToString()
		{
			string output = "";

			if (this.m_TPortEntry.m_PortID_Is_Null)
			{
				output += this.SObjectID.ToString();
			}
			else
			{
				output += this.m_TPortEntry.m_PortID.ToString();
			}

			return (output);
		}

		/// <summary>
		/// Produces a new plain PortEntry, never a derived type, through the public constructor,
		/// whose SetDefaultValues does nothing. Unlike ApplyData, it copies PortID and PSK_S too,
		/// so the clone carries the same identity; its DataRowId stays empty. Strings and both key
		/// arrays are shared by reference, while the five collections are filled through CopyFrom.
		/// </summary>
		public virtual PortEntry Clone()
		{
			PortEntry clone = new PortEntry();

			// The source's null flags overwrite the all-null state set by the constructor, field
			// by field.
			clone.m_TPortEntry.m_PortID_Is_Null = this.m_TPortEntry.m_PortID_Is_Null;
			clone.m_TPortEntry.m_PortID = this.m_TPortEntry.m_PortID;
			clone.m_TPortEntry.m_PortBundleID_Is_Null = this.m_TPortEntry.m_PortBundleID_Is_Null;
			clone.m_TPortEntry.m_PortBundleID = this.m_TPortEntry.m_PortBundleID;
			clone.m_TPortEntry.m_Host_Is_Null = this.m_TPortEntry.m_Host_Is_Null;
			clone.m_TPortEntry.m_Host = this.m_TPortEntry.m_Host;
			clone.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = this.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null;
			clone.m_TPortEntry.m_NonMatchingNumberBehavior = this.m_TPortEntry.m_NonMatchingNumberBehavior;
			clone.m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = this.m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null;
			clone.m_TPortEntry.m_NonMatchingNumberCallingNumber = this.m_TPortEntry.m_NonMatchingNumberCallingNumber;
			clone.m_TPortEntry.m_MaxIncommingCalls_Is_Null = this.m_TPortEntry.m_MaxIncommingCalls_Is_Null;
			clone.m_TPortEntry.m_MaxIncommingCalls = this.m_TPortEntry.m_MaxIncommingCalls;
			clone.m_TPortEntry.m_MaxOutgoingCalls_Is_Null = this.m_TPortEntry.m_MaxOutgoingCalls_Is_Null;
			clone.m_TPortEntry.m_MaxOutgoingCalls = this.m_TPortEntry.m_MaxOutgoingCalls;
			clone.m_TPortEntry.m_MaxCalls_Is_Null = this.m_TPortEntry.m_MaxCalls_Is_Null;
			clone.m_TPortEntry.m_MaxCalls = this.m_TPortEntry.m_MaxCalls;
			clone.m_TPortEntry.m_Enabled_Is_Null = this.m_TPortEntry.m_Enabled_Is_Null;
			clone.m_TPortEntry.m_Enabled = this.m_TPortEntry.m_Enabled;
			clone.m_TPortEntry.m_Description_Is_Null = this.m_TPortEntry.m_Description_Is_Null;
			clone.m_TPortEntry.m_Description = this.m_TPortEntry.m_Description;
			clone.m_TPortEntry.m_CodecG711_Is_Null = this.m_TPortEntry.m_CodecG711_Is_Null;
			clone.m_TPortEntry.m_CodecG711 = this.m_TPortEntry.m_CodecG711;
			clone.m_TPortEntry.m_CodecG729_Is_Null = this.m_TPortEntry.m_CodecG729_Is_Null;
			clone.m_TPortEntry.m_CodecG729 = this.m_TPortEntry.m_CodecG729;
			clone.m_TPortEntry.m_CodecT38_Is_Null = this.m_TPortEntry.m_CodecT38_Is_Null;
			clone.m_TPortEntry.m_CodecT38 = this.m_TPortEntry.m_CodecT38;
			clone.m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null = this.m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null;
			clone.m_TPortEntry.m_MasterPBXPublicAccessPrefix = this.m_TPortEntry.m_MasterPBXPublicAccessPrefix;
			clone.m_TPortEntry.m_LocationID_Is_Null = this.m_TPortEntry.m_LocationID_Is_Null;
			clone.m_TPortEntry.m_LocationID = this.m_TPortEntry.m_LocationID;
			clone.m_TPortEntry.m_ProfileID_Is_Null = this.m_TPortEntry.m_ProfileID_Is_Null;
			clone.m_TPortEntry.m_ProfileID = this.m_TPortEntry.m_ProfileID;
			clone.m_TPortEntry.m_EnableLCR_Is_Null = this.m_TPortEntry.m_EnableLCR_Is_Null;
			clone.m_TPortEntry.m_EnableLCR = this.m_TPortEntry.m_EnableLCR;
			clone.m_TPortEntry.m_AccessPrefix_Is_Null = this.m_TPortEntry.m_AccessPrefix_Is_Null;
			clone.m_TPortEntry.m_AccessPrefix = this.m_TPortEntry.m_AccessPrefix;
			clone.m_TPortEntry.m_PortBundleType_Is_Null = this.m_TPortEntry.m_PortBundleType_Is_Null;
			clone.m_TPortEntry.m_PortBundleType = this.m_TPortEntry.m_PortBundleType;
			clone.m_TPortEntry.m_ProviderID_Is_Null = this.m_TPortEntry.m_ProviderID_Is_Null;
			clone.m_TPortEntry.m_ProviderID = this.m_TPortEntry.m_ProviderID;
			clone.m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null = this.m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null;
			clone.m_TPortEntry.m_CustomProviderSettingsEnabled = this.m_TPortEntry.m_CustomProviderSettingsEnabled;
			clone.m_TPortEntry.m_ProviderSettingsName_Is_Null = this.m_TPortEntry.m_ProviderSettingsName_Is_Null;
			clone.m_TPortEntry.m_ProviderSettingsName = this.m_TPortEntry.m_ProviderSettingsName;
			clone.m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null = this.m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null;
			clone.m_TPortEntry.m_OutBoundCalledNumberConversion = this.m_TPortEntry.m_OutBoundCalledNumberConversion;
			clone.m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null = this.m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null;
			clone.m_TPortEntry.m_OutBoundCallingNumberConversion = this.m_TPortEntry.m_OutBoundCallingNumberConversion;
			clone.m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null = this.m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null;
			clone.m_TPortEntry.m_InBoundCalledNumberConversion = this.m_TPortEntry.m_InBoundCalledNumberConversion;
			clone.m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null = this.m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null;
			clone.m_TPortEntry.m_InBoundCallingNumberConversion = this.m_TPortEntry.m_InBoundCallingNumberConversion;
			clone.m_TPortEntry.m_EnableCallRecording_Is_Null = this.m_TPortEntry.m_EnableCallRecording_Is_Null;
			clone.m_TPortEntry.m_EnableCallRecording = this.m_TPortEntry.m_EnableCallRecording;
			clone.m_TPortEntry.m_PortName_Is_Null = this.m_TPortEntry.m_PortName_Is_Null;
			clone.m_TPortEntry.m_PortName = this.m_TPortEntry.m_PortName;
			clone.m_TPortEntry.m_PortDescription_Is_Null = this.m_TPortEntry.m_PortDescription_Is_Null;
			clone.m_TPortEntry.m_PortDescription = this.m_TPortEntry.m_PortDescription;
			clone.m_TPortEntry.m_PortBundleName_Is_Null = this.m_TPortEntry.m_PortBundleName_Is_Null;
			clone.m_TPortEntry.m_PortBundleName = this.m_TPortEntry.m_PortBundleName;
			clone.m_TPortEntry.m_PortBundleDescription_Is_Null = this.m_TPortEntry.m_PortBundleDescription_Is_Null;
			clone.m_TPortEntry.m_PortBundleDescription = this.m_TPortEntry.m_PortBundleDescription;
			clone.m_TPortEntry.m_Name_Is_Null = this.m_TPortEntry.m_Name_Is_Null;
			clone.m_TPortEntry.m_Name = this.m_TPortEntry.m_Name;
			clone.m_TPortEntry.m_CodecG722_Is_Null = this.m_TPortEntry.m_CodecG722_Is_Null;
			clone.m_TPortEntry.m_CodecG722 = this.m_TPortEntry.m_CodecG722;
			clone.m_TPortEntry.m_PSK_S_Is_Null = this.m_TPortEntry.m_PSK_S_Is_Null;
			clone.m_TPortEntry.m_PSK_S = this.m_TPortEntry.m_PSK_S;
			clone.m_TPortEntry.m_PSK_D_Is_Null = this.m_TPortEntry.m_PSK_D_Is_Null;
			clone.m_TPortEntry.m_PSK_D = this.m_TPortEntry.m_PSK_D;
			clone.m_TPortEntry.m_MediaEncryptionType_Is_Null = this.m_TPortEntry.m_MediaEncryptionType_Is_Null;
			clone.m_TPortEntry.m_MediaEncryptionType = this.m_TPortEntry.m_MediaEncryptionType;
			clone.m_TPortEntry.m_SiteConnectionType_Is_Null = this.m_TPortEntry.m_SiteConnectionType_Is_Null;
			clone.m_TPortEntry.m_SiteConnectionType = this.m_TPortEntry.m_SiteConnectionType;
			clone.m_TPortEntry.m_TransportDataType_Is_Null = this.m_TPortEntry.m_TransportDataType_Is_Null;
			clone.m_TPortEntry.m_TransportDataType = this.m_TPortEntry.m_TransportDataType;
			clone.m_TPortEntry.m_SyncDataType_Is_Null = this.m_TPortEntry.m_SyncDataType_Is_Null;
			clone.m_TPortEntry.m_SyncDataType = this.m_TPortEntry.m_SyncDataType;
			clone.m_TPortEntry.m_CodecTransparent_Is_Null = this.m_TPortEntry.m_CodecTransparent_Is_Null;
			clone.m_TPortEntry.m_CodecTransparent = this.m_TPortEntry.m_CodecTransparent;
			clone.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = this.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
			clone.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = this.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
			clone.m_TPortEntry.m_SupportsFaxmethod3_Is_Null = this.m_TPortEntry.m_SupportsFaxmethod3_Is_Null;
			clone.m_TPortEntry.m_SupportsFaxmethod3 = this.m_TPortEntry.m_SupportsFaxmethod3;
			clone.m_TPortEntry.m_CodecG711_A_law_Is_Null = this.m_TPortEntry.m_CodecG711_A_law_Is_Null;
			clone.m_TPortEntry.m_CodecG711_A_law = this.m_TPortEntry.m_CodecG711_A_law;
			clone.m_TPortEntry.m_CodecPreferenceMode_Is_Null = this.m_TPortEntry.m_CodecPreferenceMode_Is_Null;
			clone.m_TPortEntry.m_CodecPreferenceMode = this.m_TPortEntry.m_CodecPreferenceMode;
			clone.m_TPortEntry.m_DefaultSIPRealm_Is_Null = this.m_TPortEntry.m_DefaultSIPRealm_Is_Null;
			clone.m_TPortEntry.m_DefaultSIPRealm = this.m_TPortEntry.m_DefaultSIPRealm;
			// These run after the scalars and copy into the clone's own wrappers, which the
			// constructor created around fresh empty arrays.
			clone.PortParameterEntryCollection.CopyFrom(this.PortParameterEntryCollection);
			clone.PortNumberRangeEntryCollection.CopyFrom(this.PortNumberRangeEntryCollection);
			clone.PortPublicNumberEntryCollection.CopyFrom(this.PortPublicNumberEntryCollection);
			clone.PortBundleParameterEntryCollection.CopyFrom(this.PortBundleParameterEntryCollection);
			clone.PortBundleLineOutNumReplEntryCollection.CopyFrom(this.PortBundleLineOutNumReplEntryCollection);
			return (clone);
		}

		/// <summary>
		/// Writes every field as a "Name: value" line, with DBNULL where the flag is set. Values
		/// come from the raw fields: enum-backed fields print their stored numbers, booleans print
		/// True or False, and the two key fields print the array type name instead of their bytes.
		/// </summary>
		public virtual string Verbose()
		{
			System.Text.StringBuilder output = new System.Text.StringBuilder();

			if (this.m_TPortEntry.m_PortID_Is_Null)
			{
				output.AppendLine("PortID: DBNULL");
			}
			else
			{
				output.AppendLine("PortID: " + this.m_TPortEntry.m_PortID.ToString());
			}
			if (this.m_TPortEntry.m_PortBundleID_Is_Null)
			{
				output.AppendLine("PortBundleID: DBNULL");
			}
			else
			{
				output.AppendLine("PortBundleID: " + this.m_TPortEntry.m_PortBundleID.ToString());
			}
			if (this.m_TPortEntry.m_Host_Is_Null)
			{
				output.AppendLine("Host: DBNULL");
			}
			else
			{
				// Relies on the setters' rule that a clear flag on a string field means a non-null
				// string; a null here would throw on ToString.
				output.AppendLine("Host: " + this.m_TPortEntry.m_Host.ToString());
			}
			if (this.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null)
			{
				output.AppendLine("NonMatchingNumberBehavior: DBNULL");
			}
			else
			{
				output.AppendLine("NonMatchingNumberBehavior: " + this.m_TPortEntry.m_NonMatchingNumberBehavior.ToString());
			}
			if (this.m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null)
			{
				output.AppendLine("NonMatchingNumberCallingNumber: DBNULL");
			}
			else
			{
				output.AppendLine("NonMatchingNumberCallingNumber: " + this.m_TPortEntry.m_NonMatchingNumberCallingNumber.ToString());
			}
			if (this.m_TPortEntry.m_MaxIncommingCalls_Is_Null)
			{
				output.AppendLine("MaxIncommingCalls: DBNULL");
			}
			else
			{
				output.AppendLine("MaxIncommingCalls: " + this.m_TPortEntry.m_MaxIncommingCalls.ToString());
			}
			if (this.m_TPortEntry.m_MaxOutgoingCalls_Is_Null)
			{
				output.AppendLine("MaxOutgoingCalls: DBNULL");
			}
			else
			{
				output.AppendLine("MaxOutgoingCalls: " + this.m_TPortEntry.m_MaxOutgoingCalls.ToString());
			}
			if (this.m_TPortEntry.m_MaxCalls_Is_Null)
			{
				output.AppendLine("MaxCalls: DBNULL");
			}
			else
			{
				output.AppendLine("MaxCalls: " + this.m_TPortEntry.m_MaxCalls.ToString());
			}
			if (this.m_TPortEntry.m_Enabled_Is_Null)
			{
				output.AppendLine("Enabled: DBNULL");
			}
			else
			{
				output.AppendLine("Enabled: " + this.m_TPortEntry.m_Enabled.ToString());
			}
			if (this.m_TPortEntry.m_Description_Is_Null)
			{
				output.AppendLine("Description: DBNULL");
			}
			else
			{
				output.AppendLine("Description: " + this.m_TPortEntry.m_Description.ToString());
			}
			if (this.m_TPortEntry.m_CodecG711_Is_Null)
			{
				output.AppendLine("CodecG711: DBNULL");
			}
			else
			{
				output.AppendLine("CodecG711: " + this.m_TPortEntry.m_CodecG711.ToString());
			}
			if (this.m_TPortEntry.m_CodecG729_Is_Null)
			{
				output.AppendLine("CodecG729: DBNULL");
			}
			else
			{
				output.AppendLine("CodecG729: " + this.m_TPortEntry.m_CodecG729.ToString());
			}
			if (this.m_TPortEntry.m_CodecT38_Is_Null)
			{
				output.AppendLine("CodecT38: DBNULL");
			}
			else
			{
				output.AppendLine("CodecT38: " + this.m_TPortEntry.m_CodecT38.ToString());
			}
			if (this.m_TPortEntry.m_MasterPBXPublicAccessPrefix_Is_Null)
			{
				output.AppendLine("MasterPBXPublicAccessPrefix: DBNULL");
			}
			else
			{
				output.AppendLine("MasterPBXPublicAccessPrefix: " + this.m_TPortEntry.m_MasterPBXPublicAccessPrefix.ToString());
			}
			if (this.m_TPortEntry.m_LocationID_Is_Null)
			{
				output.AppendLine("LocationID: DBNULL");
			}
			else
			{
				output.AppendLine("LocationID: " + this.m_TPortEntry.m_LocationID.ToString());
			}
			if (this.m_TPortEntry.m_ProfileID_Is_Null)
			{
				output.AppendLine("ProfileID: DBNULL");
			}
			else
			{
				output.AppendLine("ProfileID: " + this.m_TPortEntry.m_ProfileID.ToString());
			}
			if (this.m_TPortEntry.m_EnableLCR_Is_Null)
			{
				output.AppendLine("EnableLCR: DBNULL");
			}
			else
			{
				output.AppendLine("EnableLCR: " + this.m_TPortEntry.m_EnableLCR.ToString());
			}
			if (this.m_TPortEntry.m_AccessPrefix_Is_Null)
			{
				output.AppendLine("AccessPrefix: DBNULL");
			}
			else
			{
				output.AppendLine("AccessPrefix: " + this.m_TPortEntry.m_AccessPrefix.ToString());
			}
			if (this.m_TPortEntry.m_PortBundleType_Is_Null)
			{
				output.AppendLine("PortBundleType: DBNULL");
			}
			else
			{
				// Prints the stored short, for example 3 rather than the names of the flags
				// combined in it.
				output.AppendLine("PortBundleType: " + this.m_TPortEntry.m_PortBundleType.ToString());
			}
			if (this.m_TPortEntry.m_ProviderID_Is_Null)
			{
				output.AppendLine("ProviderID: DBNULL");
			}
			else
			{
				output.AppendLine("ProviderID: " + this.m_TPortEntry.m_ProviderID.ToString());
			}
			if (this.m_TPortEntry.m_CustomProviderSettingsEnabled_Is_Null)
			{
				output.AppendLine("CustomProviderSettingsEnabled: DBNULL");
			}
			else
			{
				output.AppendLine("CustomProviderSettingsEnabled: " + this.m_TPortEntry.m_CustomProviderSettingsEnabled.ToString());
			}
			if (this.m_TPortEntry.m_ProviderSettingsName_Is_Null)
			{
				output.AppendLine("ProviderSettingsName: DBNULL");
			}
			else
			{
				output.AppendLine("ProviderSettingsName: " + this.m_TPortEntry.m_ProviderSettingsName.ToString());
			}
			if (this.m_TPortEntry.m_OutBoundCalledNumberConversion_Is_Null)
			{
				output.AppendLine("OutBoundCalledNumberConversion: DBNULL");
			}
			else
			{
				output.AppendLine("OutBoundCalledNumberConversion: " + this.m_TPortEntry.m_OutBoundCalledNumberConversion.ToString());
			}
			if (this.m_TPortEntry.m_OutBoundCallingNumberConversion_Is_Null)
			{
				output.AppendLine("OutBoundCallingNumberConversion: DBNULL");
			}
			else
			{
				output.AppendLine("OutBoundCallingNumberConversion: " + this.m_TPortEntry.m_OutBoundCallingNumberConversion.ToString());
			}
			if (this.m_TPortEntry.m_InBoundCalledNumberConversion_Is_Null)
			{
				output.AppendLine("InBoundCalledNumberConversion: DBNULL");
			}
			else
			{
				output.AppendLine("InBoundCalledNumberConversion: " + this.m_TPortEntry.m_InBoundCalledNumberConversion.ToString());
			}
			if (this.m_TPortEntry.m_InBoundCallingNumberConversion_Is_Null)
			{
				output.AppendLine("InBoundCallingNumberConversion: DBNULL");
			}
			else
			{
				output.AppendLine("InBoundCallingNumberConversion: " + this.m_TPortEntry.m_InBoundCallingNumberConversion.ToString());
			}
			if (this.m_TPortEntry.m_EnableCallRecording_Is_Null)
			{
				output.AppendLine("EnableCallRecording: DBNULL");
			}
			else
			{
				output.AppendLine("EnableCallRecording: " + this.m_TPortEntry.m_EnableCallRecording.ToString());
			}
			if (this.m_TPortEntry.m_PortName_Is_Null)
			{
				output.AppendLine("PortName: DBNULL");
			}
			else
			{
				output.AppendLine("PortName: " + this.m_TPortEntry.m_PortName.ToString());
			}
			if (this.m_TPortEntry.m_PortDescription_Is_Null)
			{
				output.AppendLine("PortDescription: DBNULL");
			}
			else
			{
				output.AppendLine("PortDescription: " + this.m_TPortEntry.m_PortDescription.ToString());
			}
			if (this.m_TPortEntry.m_PortBundleName_Is_Null)
			{
				output.AppendLine("PortBundleName: DBNULL");
			}
			else
			{
				output.AppendLine("PortBundleName: " + this.m_TPortEntry.m_PortBundleName.ToString());
			}
			if (this.m_TPortEntry.m_PortBundleDescription_Is_Null)
			{
				output.AppendLine("PortBundleDescription: DBNULL");
			}
			else
			{
				output.AppendLine("PortBundleDescription: " + this.m_TPortEntry.m_PortBundleDescription.ToString());
			}
			if (this.m_TPortEntry.m_Name_Is_Null)
			{
				output.AppendLine("Name: DBNULL");
			}
			else
			{
				output.AppendLine("Name: " + this.m_TPortEntry.m_Name.ToString());
			}
			if (this.m_TPortEntry.m_CodecG722_Is_Null)
			{
				output.AppendLine("CodecG722: DBNULL");
			}
			else
			{
				output.AppendLine("CodecG722: " + this.m_TPortEntry.m_CodecG722.ToString());
			}
			if (this.m_TPortEntry.m_PSK_S_Is_Null)
			{
				output.AppendLine("PSK_S: DBNULL");
			}
			else
			{
				// ToString on a byte array returns its type name, so this line shows System.Byte[]
				// and not the contents.
				output.AppendLine("PSK_S: " + this.m_TPortEntry.m_PSK_S.ToString());
			}
			if (this.m_TPortEntry.m_PSK_D_Is_Null)
			{
				output.AppendLine("PSK_D: DBNULL");
			}
			else
			{
				output.AppendLine("PSK_D: " + this.m_TPortEntry.m_PSK_D.ToString());
			}
			if (this.m_TPortEntry.m_MediaEncryptionType_Is_Null)
			{
				output.AppendLine("MediaEncryptionType: DBNULL");
			}
			else
			{
				output.AppendLine("MediaEncryptionType: " + this.m_TPortEntry.m_MediaEncryptionType.ToString());
			}
			if (this.m_TPortEntry.m_SiteConnectionType_Is_Null)
			{
				output.AppendLine("SiteConnectionType: DBNULL");
			}
			else
			{
				output.AppendLine("SiteConnectionType: " + this.m_TPortEntry.m_SiteConnectionType.ToString());
			}
			if (this.m_TPortEntry.m_TransportDataType_Is_Null)
			{
				output.AppendLine("TransportDataType: DBNULL");
			}
			else
			{
				output.AppendLine("TransportDataType: " + this.m_TPortEntry.m_TransportDataType.ToString());
			}
			if (this.m_TPortEntry.m_SyncDataType_Is_Null)
			{
				output.AppendLine("SyncDataType: DBNULL");
			}
			else
			{
				output.AppendLine("SyncDataType: " + this.m_TPortEntry.m_SyncDataType.ToString());
			}
			if (this.m_TPortEntry.m_CodecTransparent_Is_Null)
			{
				output.AppendLine("CodecTransparent: DBNULL");
			}
			else
			{
				output.AppendLine("CodecTransparent: " + this.m_TPortEntry.m_CodecTransparent.ToString());
			}
			if (this.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null)
			{
				output.AppendLine("NoSupportOfInitialInvitesWithG711AndT38: DBNULL");
			}
			else
			{
				output.AppendLine("NoSupportOfInitialInvitesWithG711AndT38: " + this.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38.ToString());
			}
			if (this.m_TPortEntry.m_SupportsFaxmethod3_Is_Null)
			{
				output.AppendLine("SupportsFaxmethod3: DBNULL");
			}
			else
			{
				output.AppendLine("SupportsFaxmethod3: " + this.m_TPortEntry.m_SupportsFaxmethod3.ToString());
			}
			if (this.m_TPortEntry.m_CodecG711_A_law_Is_Null)
			{
				output.AppendLine("CodecG711_A_law: DBNULL");
			}
			else
			{
				output.AppendLine("CodecG711_A_law: " + this.m_TPortEntry.m_CodecG711_A_law.ToString());
			}
			if (this.m_TPortEntry.m_CodecPreferenceMode_Is_Null)
			{
				output.AppendLine("CodecPreferenceMode: DBNULL");
			}
			else
			{
				output.AppendLine("CodecPreferenceMode: " + this.m_TPortEntry.m_CodecPreferenceMode.ToString());
			}
			if (this.m_TPortEntry.m_DefaultSIPRealm_Is_Null)
			{
				output.AppendLine("DefaultSIPRealm: DBNULL");
			}
			else
			{
				output.AppendLine("DefaultSIPRealm: " + this.m_TPortEntry.m_DefaultSIPRealm.ToString());
			}
			// Every line ends with the platform newline added by AppendLine, including the last
			// one.
			return (output.ToString());
		}

		/// <summary>
		/// Resets DataRowId to Guid.Empty and disposes the five child wrappers; the scalar values
		/// in the transport object stay as they were. SetTransportObject has made every wrapper
		/// non-null by the end of construction, so none of these calls meets a null.
		/// </summary>
		public virtual void Dispose()
		{
			m_TPortEntry.m_DataRowId = System.Guid.Empty;
			this.PortParameterEntryCollection.Dispose();
			this.PortNumberRangeEntryCollection.Dispose();
			this.PortPublicNumberEntryCollection.Dispose();
			this.PortBundleParameterEntryCollection.Dispose();
			this.PortBundleLineOutNumReplEntryCollection.Dispose();
		}
	}

}
#pragma warning restore 1591
