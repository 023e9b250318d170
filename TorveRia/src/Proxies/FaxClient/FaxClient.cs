using System.ServiceModel;
using System.ServiceModel.Channels;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;
using TorveRia.WCF;
using TorveRia.WSFaxClientFacade;

namespace TorveRia.Proxies.FaxClient
{
	#region FaxClient
#if FAXCLIENT_FACADE_COPY // the facade itself stands in FaxClientFacade.cs; this older copy stays out of the build
	/// <summary>
	/// Proxy for the fax client service. It adds no calls of its own and only supplies the service
	/// path and the client factory.
	/// </summary>
	public class FaxClientFacade : FaxClientFacadeBase
	{
		internal static STraceInfo ServerTrace = new STraceInfo( TraceModules.SWCFProxy, typeof(FaxClientFacade));

		/// <summary>
		/// Relative service path, returned through m_BaseUrl.
		/// </summary>
		private static string ms_BaseURL = "ConfigDataStore/CFaxClientFacadeImpl";

		// I want to prevent multiple connections to the server, since it is hard to guarantee performance and scalability, especially when the server is called
		// from different threads. I can not determine what the appropriate pool size will make the most efficient use of threads (will require detailed
		// timing studies), and I don't want to wind up with increasing pool size endlessly (dead-lock). So - I prefer to reduce the number of threads that use a 
		// particular proxy object, allowing the user to decide what the maximum pool size will be to his liking, and trust the development team to set the
		// minim pool size appropriately.
		// The maximum pool size set to 0 (zero) means that the size is unlimited, and that the function remains busy until a proxy object becomes available
		private static	int				m_PoolMaxSize = 0;
		/// <summary>
		/// Static, so the value is shared by every instance of this class. Zero means no upper
		/// limit, as the comment above says.
		/// </summary>
		public	static	int				PoolMaxSize
		{
			get { return m_PoolMaxSize; }
			set { m_PoolMaxSize = value; }
		}

		private static	int				m_PoolMinSize = 0;
		/// <summary>
		/// Static like PoolMaxSize, and it starts at zero.
		/// </summary>
		public	static	int				PoolMinSize
		{
			get { return m_PoolMinSize; }
			set { m_PoolMinSize = value; }
		}

		/// <summary>
		/// Internal, so instances come only through library code that supplies a LibManager.
		/// </summary>
		internal FaxClientFacade( LibManager libManager) : base(libManager)
		{
		}

		protected override string m_BaseUrl
		{
			get { return ms_BaseURL; }
		}

		// Create a client object to be used to access the WCF function 
		protected override FaxClientFacadeClient CreateClient(Binding binding, EndpointAddress ep)
		{
			return new FaxClientFacadeClient( binding, ep);
		}
	}
#endif
	
	public abstract class FaxClientFacadeBase : SWCFProxy< FaxClientFacadeClient, IFaxClientFacade>
	{
		/// <summary>
		/// Traces under the library manager module, keyed by FaxClientFacade.
		/// </summary>
		protected static STraceInfo	ClassTrace = new STraceInfo( TraceModules.LibManager, typeof( FaxClientFacade));
		
		public FaxClientFacadeBase( LibManager libManager) : base( libManager)
		{
		}
	}
	#endregion FaxClient

}
