using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;
using TorveRia.WCF;
using TorveRia.WSFaxPrinterGatewayFacade;
using TorveRia.Proxies.FaxJobs;
using TorveRia.Proxies.FaxServerConfig;
using TorveRia.Proxies.Files;

namespace TorveRia.Proxies.FaxPrinterGateway
{
	/// <summary>
	/// Proxy for the fax printer gateway service. Direct calls each borrow a call context and
	/// release it in finally, and calls that go through the lazily created enums take the lock on
	/// this instance first.
	/// </summary>
	public class FaxPrinterGatewayFacade : FaxPrinterGatewayFacadeBase
	{
		#region Properties
		/// <summary>
		/// Traces under the proxy module, while ClassTrace from the base class traces under the
		/// library manager module.
		/// </summary>
		internal static STraceInfo ServerTrace = new STraceInfo( TraceModules.SWCFProxy, typeof(FaxPrinterGatewayFacade));

		/// <summary>
		/// Relative service path, returned through m_BaseUrl.
		/// </summary>
		private static string ms_BaseURL = "ConfigDataStore/CFaxPrinterGatewayFacadeImpl";

		// I want to prevent multiple connections to the server, since it is hard to guarantee performance and scalability, especially when the server is called
		// from different threads. I can not determine what the appropriate pool size will make the most efficient use of threads (will require detailed
		// timing studies), and I don't want to wind up with increasing pool size endlessly (dead-lock). So - I prefer to reduce the number of threads that use a 
		// particular proxy object, allowing the user to decide what the maximum pool size will be to his liking, and trust the development team to set the
		// minim pool size appropriately.
		// The maximum pool size set to 0 (zero) means that the size is unlimited, and that the function remains busy until a proxy object becomes available
		private static	int				m_PoolMaxSize = 0;
		/// <summary>
		/// Static, so the value is shared by every instance of this facade. Zero means no upper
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

		#endregion Properties

		#region Private Members

		private	FaxJobEnum					m_FaxJobEnum;
		private	FaxServerConfigEnum			m_FaxServerConfigEnum;
		
		private	FilesFacade					m_FileFacade;
		#endregion Private Members

		#region C'tor
		/// <summary>
		/// Public constructor with no library manager. Every accessor that needs m_LibManager
		/// throws SSystemCodeException on an instance built this way.
		/// </summary>
		public FaxPrinterGatewayFacade() : base(null)
		{
		}

		internal FaxPrinterGatewayFacade( LibManager libManager) : base(libManager)
		{
		}
		#endregion C'tor

		protected override string m_BaseUrl
		{
			get { return ms_BaseURL; }
		}

		// Create a client object to be used to access the WCF function 
		protected override FaxPrinterGatewayFacadeClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
		{
			return new FaxPrinterGatewayFacadeClient( binding, endpointAdrress);
		}

		#region Ping
		protected override void PingService( FaxPrinterGatewayFacadeClient client)
		{
			client.Ping();
		}

		protected override TimeSpan GetServerRequestTimeout( FaxPrinterGatewayFacadeClient client)
		{
			// A failed timeout query does not propagate. The exception is converted only for its
			// side effects, then the library minimum is returned so the caller always gets a
			// usable timeout.
			try
			{
				return client.GetServerRequestTimeOut();
			}
			catch( Exception e)
			{
				SSoapException.getException( e, ClassTrace, m_LibManager);

				ClassTrace.TraceError( "GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", e.Message);
				return LibManager.MinRequestTimeout;
			}
		}
		#endregion Ping

		// This is called before any other call, to make sure that we work with a compatible server version
		public SStringList GetSupportedClientVersions()
		{
			SWCFProxy< FaxPrinterGatewayFacadeClient, IFaxPrinterGatewayFacade>.CallContext		callCtx = null;

			try
			{
				// First thing...
				callCtx	= GetCallContext(false);
				// Takes no arguments, so it can run before the version check.
				string[] aVersions = callCtx.m_Client.GetSupportedClientVersions();
				
				return new SStringList( aVersions);
			}
			catch( Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				if (callCtx != null)
				{
					callCtx.Release();
				}
			}
		}

		// This is called by the server to determine the user for which to return the call
		public int GetCurrentUserID()
		{
			SWCFProxy< FaxPrinterGatewayFacadeClient, IFaxPrinterGatewayFacade>.CallContext		callCtx = null;

			try
			{
				callCtx	= GetCallContext(false);
				int UserID	= callCtx.m_Client.GetCurrentUserID();

				return UserID;
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				if (callCtx != null)
				{
					callCtx.Release();
				}
			}
		}

		// This is called by the server to determine the user for which to return the call
		public string GetCurrentUserName( )
		{
			SWCFProxy< FaxPrinterGatewayFacadeClient, IFaxPrinterGatewayFacade>.CallContext		callCtx = null;

			try
			{
				callCtx	= GetCallContext(false);
				string strUserName;
				// The user name comes back through an out parameter, not as the return value.
				callCtx.m_Client.GetCurrentUserName( out strUserName);

				return strUserName;
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				if (callCtx != null)
				{
					callCtx.Release();
				}
			}
		}

		public void CheckVersion()
		{
			SWCFProxy< FaxPrinterGatewayFacadeClient, IFaxPrinterGatewayFacade>.CallContext		callCtx = null;

			try
			{
				callCtx	= GetCallContext(false);
				callCtx.m_Client.CheckVersion();	
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				if (callCtx != null)
				{
					callCtx.Release();
				}
			}
		}

		public bool HasRole(BuildInRoles eRole )
		{
			SWCFProxy< FaxPrinterGatewayFacadeClient, IFaxPrinterGatewayFacade>.CallContext		callCtx = null;

			try
			{
				callCtx	= GetCallContext(false);
				// Exceptions are converted by SSoapException, so callers see its exception types
				// and not raw WCF faults.
				return callCtx.m_Client.HasRole( eRole );
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				if (callCtx != null)
				{
					callCtx.Release();
				}
			}
		}

		public SStringList GetPossibleIpPbxUserNames()
		{
			SWCFProxy< FaxPrinterGatewayFacadeClient, IFaxPrinterGatewayFacade>.CallContext		callCtx = null;

			try
			{
				callCtx	= GetCallContext(false);
				return new SStringList( callCtx.m_Client.GetPossibleIpPbxUserNames());
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				if (callCtx != null)
				{
					callCtx.Release();
				}
			}
		}

		public FaxServerInfo GetServerInfo()
		{
			// The lock is taken because the enum objects behind this call are shared state of this
			// instance.
			object mutex = MonitorEnter("GetServerInfo");
			try
			{
				return new FaxServerInfo( FaxServerConfigEnum.GetServerInfo());
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public FaxJobEntry GetFaxJobInfo( int JobID)
		{
			object mutex = MonitorEnter("GetFaxJobInfo");
			try
			{
				// Filters the shared enum down to one job ID. Reading PrimaryCollection must
				// happen inside the same lock, or another call could refilter it in between.
				FaxJobEnum.ExecuteIDFilter( JobID);
				// An unknown job ID leaves the collection empty, and that is reported as an
				// invalid argument.
				if (FaxJobEnum.PrimaryCollection.Count == 0)
				{
					throw new SArgumentException( TorroTia.Exceptions.SMessageResources.InvalidArgument);
				}

				// A clone is returned so the caller's entry stays the same when the enum is
				// refiltered.
				return FaxJobEnum.PrimaryCollection[0].Clone();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public FaxJobStatusEntry GetFaxJobStatus( int JobID)
		{
			object mutex = MonitorEnter("GetFaxJobStatus");
			try
			{
				return FaxJobEnum.GetFaxJobStatus( JobID);
			}
			catch( SBaseException)
			{
				// Exceptions that are already library exceptions are rethrown as they are, so they
				// are not wrapped a second time.
				throw;
			}
			catch( Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public void ControlFaxJob( int JobID, EFaxJobControlAction Action, string Reason)
		{
			// Runs without the instance lock, unlike the other calls that use FaxJobEnum.
			FaxJobEnum.ControlFaxJob( JobID, Action, Reason);
		}

		public FaxJobAttachmentList EnumAttachments( int JobID)
		{
			object mutex = MonitorEnter("EnumAttachments");
			try
			{
				FaxJobEnum.ExecuteIDFilter( JobID);
				// Requires exactly one match, which is stricter than GetFaxJobInfo.
				if (FaxJobEnum.PrimaryCollection.Count != 1)
				{
					throw new SArgumentException( TorroTia.Exceptions.SMessageResources.InvalidArgument);
				}
				FaxJobEntry Job = FaxJobEnum.PrimaryCollection[0];
				// The entry is passed as it is, not cloned, so the list holds a reference into the
				// shared enum's collection.
				return new FaxJobAttachmentList( Job, FileFacade);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Makes the stored printers of one gateway match aStrNames. Stored names missing from the
		/// list are removed, and listed names not yet stored are added. For example, stored {A,B}
		/// and reported {B,C} remove A and add C.
		/// </summary>
		public void ReportAvailablePrinters( string strGatewayName, SStringList aStrNames)
		{
			object mutex = MonitorEnter( "ReportAvailablePrinters");
			try
			{
				List<FaxPrinterEntry>	Update_List = new List<FaxPrinterEntry>( 20);
				// Starts out holding every reported name. Names already stored are taken out
				// below, so only the new ones remain.
				List<string>			Add_List = new List<string>( aStrNames);

				// Obtain the (only) IpPbx configuration configuration entry
				FaxServerConfigEnum.ExecuteFilter( false, true);
				if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
				{
					throw new SArgumentException( TorroTia.Exceptions.SMessageResources.InvalidArgument);
				}

				// Check what we need to change
				foreach (FaxPrinterEntry printerEntry in FaxServerConfigEnum.PrimaryCollection[0].FaxPrinterEntryCollection)
				{
					// Gateway names are compared trimmed and case-insensitively. Printer names are
					// matched exactly by Contains.
					if (printerEntry.GatewayName.Trim().ToUpper().Equals( strGatewayName.Trim().ToUpper()))
					{
						// A printer name reported twice stays in Add_List once after a single
						// Remove, so it is added again.
						if (aStrNames.Contains( printerEntry.PrinterName))
						{
							Add_List.Remove( printerEntry.PrinterName);
						}
						else
						{
							Update_List.Add( printerEntry);
						}
					}
				}

				// Removal happens after the loop, because removing entries from the collection
				// while enumerating it would invalidate the enumerator.
				foreach (var item in Update_List)
				{
					FaxServerConfigEnum.PrimaryCollection[0].FaxPrinterEntryCollection.Remove( item);
				}

				foreach (var item in Add_List)
				{
					FaxPrinterEntry printerEntry = new FaxPrinterEntry();
					printerEntry.GatewayName = strGatewayName;
					printerEntry.PrinterName = item;

					FaxServerConfigEnum.PrimaryCollection[0].FaxPrinterEntryCollection.Add( printerEntry);
				}

				// Saves the changes, then clears the cached data so the next call reads fresh
				// entries from the server.
				FaxServerConfigEnum.Update();
				FaxServerConfigEnum.Clear();
				FaxServerConfigEnum.CloseOldConnections( TimeSpan.FromSeconds( 10d));
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public FaxPrinterGatewayViewPrimaryCollection GetFaxPrinterGatewayView( string strGatewayName, int dwStatusMask)
		{
			return FaxJobEnum.GetFaxPrinterGatewayView( dwStatusMask ,strGatewayName);
		}

		#region Private Methods

		private TorveRia.Proxies.FaxJobs.FaxJobEnum FaxJobEnum
		{
			get
			{
				if (m_FaxJobEnum == null)
				{
					if (m_LibManager == null)
					{
						throw new SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
					}

					m_FaxJobEnum = m_LibManager.GetFaxJobEnum();
				}

				// Client can change the timeout and we want to use the new timeout.
				m_FaxJobEnum.Timeout = Timeout;

				return m_FaxJobEnum;
			}
		}

		private FaxServerConfigEnum FaxServerConfigEnum
		{
			get
			{
				// Create FaxServerConfigEnum only when needed.
				if (m_FaxServerConfigEnum == null)
				{
					if (m_LibManager == null)
					{
						throw new SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
					}

					m_FaxServerConfigEnum = m_LibManager.GetFaxServerConfigEnum();
				}

				// Client can change the timeout and we want to use the new timeout.
				m_FaxServerConfigEnum.Timeout = Timeout;

				return m_FaxServerConfigEnum;
			}
		}

		private FilesFacade FileFacade
		{
			get
			{
				if( m_FileFacade == null)
				{
					if( m_LibManager == null)
					{
						throw new SSystemCodeException( "The facade class is invalid. There is no valid LibManager reference");
					}

					m_FileFacade = m_LibManager.GetFilesFacade();
				}

				return m_FileFacade;
			}
		}
		#endregion Private Methods

		/// <summary>
		/// Locks on this instance, so all locked methods of one facade run one at a time. The null
		/// check never fires, because this is never null.
		/// </summary>
		internal virtual object MonitorEnter( string methodName)
		{
			object monitorObject = this;
			if (monitorObject == null)
			{
				return null;
			}

			System.Threading.Monitor.Enter(monitorObject);
			return monitorObject;
		}

		/// <summary>
		/// A null mutex means no lock was taken, so nothing is released.
		/// </summary>
		internal virtual void MonitorExit( object mutex)
		{
			if (mutex == null)
			{
				return;
			}
			System.Threading.Monitor.Exit(mutex);
		}

		/// <summary>
		/// Frees each child object on its own. A failure is only traced, so one failing child does
		/// not stop the others. The fields are set to null so the next use creates fresh objects.
		/// </summary>
		public override void FreeForReuse()
		{
			// Did we create the FaxJobEnum?
			if (m_FaxJobEnum != null)
			{
				// Yes - Use it's FreeForReuse function
				try
				{
					m_FaxJobEnum.FreeForReuse();
				}
				catch( Exception e)
				{
					ClassTrace.TraceError( "FreeForReuse", "Freeing FaxJobEnum failed with {0}", e.Message);
				}

				m_FaxJobEnum = null;
			}

			// Did we create the FaxServerConfigEnum?
			if (m_FaxServerConfigEnum != null)
			{
				// Yes - Use it's FreeForReuse function
				try
				{
					m_FaxServerConfigEnum.FreeForReuse();
				}
				catch( Exception e)
				{
					ClassTrace.TraceError( "FreeForReuse", "Freeing FaxServerConfigEnum failed with {0}", e.Message);
				}

				m_FaxServerConfigEnum = null;
			}

			if (m_FileFacade != null)
			{
				// Yes - Use it's FreeForReuse function
				try
				{
					m_FileFacade.FreeForReuse();
				}
				catch( Exception e)
				{
					ClassTrace.TraceError( "FreeForReuse", "Freeing fileFacade failed with {0}", e.Message);
				}

				m_FileFacade = null;
			}
		}
	}

	public abstract class FaxPrinterGatewayFacadeBase : SWCFProxy< FaxPrinterGatewayFacadeClient, IFaxPrinterGatewayFacade>
	{
		/// <summary>
		/// typeof names FaxPrinterGatewayFacade, so traces from the base class carry that type.
		/// </summary>
		protected static STraceInfo	ClassTrace = new STraceInfo( TraceModules.LibManager, typeof( FaxPrinterGatewayFacade));
		
		public FaxPrinterGatewayFacadeBase( LibManager libManager) : base(libManager)
		{
		}
	}
}
