/*
 * Wraps an SWSPSKFacadeWse web service proxy as an SProxyObject and keeps its IpPbxSoapHeader
 * filled in. Both constructors hand a new SWSPSKFacadeWse to the base class and then attach an
 * empty header to it. Each setter writes only its own header field plus MustUnderstand. Because
 * they all write to the same header object, the user name, token and version can be set in any
 * order and their values add up. checkSecurity forwards to the service and rethrows any failure
 * through SSoapException.getException with the class trace.
 */
using System;
using TorroTia.Exceptions;
using TorveRia;
using TorveRia.WSPSKFacade;
using TorroTia.CDSData;
using TorroTia.Security;
using TorroTia.Tracing;
using CDSData = TorroTia.CDSData;

namespace TorveRia.Proxies.PSK
{
	public class PSKFacadeBase : SProxyObject
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.AllModules, typeof(TorveRia.Proxies.PSK.PSKFacade));
		protected static STraceInfo ClassTraceMT = new STraceInfo("PSKFacade_MT", typeof(TorveRia.Proxies.PSK.PSKFacade));
		internal PerfTracer PTrace;

		public PSKFacadeBase(SProxyObject.BaseProtocol baseProtocol)
			: base(new SWSPSKFacadeWse(), baseProtocol)
		{
			this.wsPSKEnum.IpPbxSoapHeaderValue = new IpPbxSoapHeader();
		}

		protected PSKFacadeBase(string host, int port, SProxyObject.BaseProtocol baseProtocol)
			: base(new SWSPSKFacadeWse(), host, port, baseProtocol)
		{
			this.wsPSKEnum.IpPbxSoapHeaderValue = new IpPbxSoapHeader();
		}

		/// <summary>
		/// Casts the base _proxy field to SWSPSKFacadeWse, the type both constructors pass to the
		/// base; any other type there would throw InvalidCastException.
		/// </summary>
		internal virtual SWSPSKFacadeWse wsPSKEnum
		{
			get
			{
				return (SWSPSKFacadeWse)_proxy;
			}
		}

		public override void SetIpPbxUserName(string UserName)
		{
			if (this.wsPSKEnum.IpPbxSoapHeaderValue == null)
				this.wsPSKEnum.IpPbxSoapHeaderValue = new IpPbxSoapHeader();

			this.wsPSKEnum.IpPbxSoapHeaderValue.SelectedIpPbxUserName = UserName;
			this.wsPSKEnum.IpPbxSoapHeaderValue.MustUnderstand = false;
		}

		internal override void SetIpPbxPlainSecurityToken(string Key, IpPbxPlainSecurityToken Token)
		{
			if (this.wsPSKEnum.IpPbxSoapHeaderValue == null)
				this.wsPSKEnum.IpPbxSoapHeaderValue = new IpPbxSoapHeader();

			this.wsPSKEnum.IpPbxSoapHeaderValue.PlainToken = Token.ToStrings(Key);
			this.wsPSKEnum.IpPbxSoapHeaderValue.MustUnderstand = false;
		}

		internal override void SetClientVersion(Version version)
		{
			if (this.wsPSKEnum.IpPbxSoapHeaderValue == null)
				this.wsPSKEnum.IpPbxSoapHeaderValue = new IpPbxSoapHeader();

			// For example, new Version(1, 2, 3) is stored as "1.2.3"; a null version throws before
			// ClientVersion is set.
			this.wsPSKEnum.IpPbxSoapHeaderValue.ClientVersion = version.ToString();
			this.wsPSKEnum.IpPbxSoapHeaderValue.MustUnderstand = false;
		}

		internal override void checkSecurity()
		{
			try
			{
				wsPSKEnum.checkSecurity();
			}
			catch(Exception e)
			{
				throw SSoapException.getException(e, ClassTrace);
			}
		}
	}
}
