/*
 * Wraps a token object and exposes only its security key as a read-only property; the constructor
 * is internal.
 */
namespace TorveRia.Proxies.FaxServer
{
	using System;
	using System.ServiceModel;
	
	
	using TorveRia;
	using CDSClient = TorveRia;
	using TorveRia.WSFaxServerFacade;


	public class SSecurityToken
	{
		private TSecurityToken m_TToken;
		// konstruktor
		internal SSecurityToken(TSecurityToken token)
		{
			m_TToken = token;
		}

		public System.Guid SecurityKey
		{
		    // Reads the key from the wrapped token on every access rather than caching it.
		    get { return m_TToken.m_SecurityKey; }
		}
	}


}
