/*
 * Wraps a WCF reporting service client for callers that manage report lists, resellers, clients
 * and report generation. Each public call takes a call context from the base proxy, calls the
 * matching operation on its client, and releases the context in a finally block. Failures are
 * passed through SSoapException.getException and the result is rethrown, so callers see that
 * exception type rather than raw WCF faults. Some calls also adapt data on the way: dates are
 * converted to SDateTime or UTC, report types are cast to short, and deactivated clients have
 * their data source and database name blanked. The pool size settings are static and shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WCF;
using TorveRia.WSReportingFacade;
using TorveRia.Proxies.ComplexDataTypes;


namespace TorveRia.Proxies.Reporting
{
	/// <summary>
	/// Provides services for manipulation with report data in db and
	/// management of reports
	/// </summary>
	public abstract class ReportingFacadeBase : SWCFProxy<ReportingFacadeClient, IReportingFacade>
	{
		/// <summary>
		/// This trace object is created for the ReportingFacade type, and every conversion of a
		/// failure to an exception in the derived class uses it.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.REPORTING_LIB_MODULE, typeof(ReportingFacade));

		public ReportingFacadeBase(LibManager libManager)
			: base(libManager)
		{
		}
	}



	public class ReportingFacade : ReportingFacadeBase
	{
		/// <summary>
		/// Tracing object for this class
		/// </summary>
		private static STraceInfo ReportingFacadeTrace = new STraceInfo(TraceModules.REPORT_ADMIN_LIB_MODULE, typeof(ReportingFacade));

		/// <summary>
		/// This is the relative service path the proxy supplies through m_BaseUrl; it is fixed and
		/// the same for every instance.
		/// </summary>
		private static string ms_BaseURL = "ConfigDataStore/CReportingFacadeImpl";

		/// <summary>
		/// Both pool limits are static, so setting them through PoolMaxSize or PoolMinSize affects
		/// every ReportingFacade; they are 0 until assigned.
		/// </summary>
		private static int m_PoolMaxSize = 0;

		private static int m_PoolMinSize = 0;

		protected override string m_BaseUrl
		{
			get { return ms_BaseURL; }
		}



		/// <summary>
		/// The public constructor passes no LibManager to the base.
		/// </summary>
		public ReportingFacade() : base(null) { }

		internal ReportingFacade(LibManager libManager)
			: base(libManager)
		{
		}

		#region SWCFProxy

		protected override ReportingFacadeClient CreateClient(System.ServiceModel.Channels.Binding binding, EndpointAddress endpointAdrress)
		{
			return new ReportingFacadeClient(binding, endpointAdrress);
		}

		protected override void PingService(ReportingFacadeClient cProxy)
		{
			cProxy.Ping();
		}

		/// <summary>
		/// If the server's timeout cannot be read, the method logs the failure and returns
		/// LibManager.MinRequestTimeout rather than throwing, so the proxy still gets a usable
		/// timeout.
		/// </summary>
		protected override TimeSpan GetServerRequestTimeout(ReportingFacadeClient client)
		{
			try
			{
				return client.GetServerRequestTimeOut();
			}
			catch (Exception e)
			{
				// The converted exception is not thrown here; the call is made for its handling
				// side effects only.
				SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
				ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", e.Message);
				return LibManager.MinRequestTimeout;
			}
		}

		public static int PoolMaxSize
		{
			get { return ReportingFacade.m_PoolMaxSize; }
			set { ReportingFacade.m_PoolMaxSize = value; }
		}

		public static int PoolMinSize
		{
			get { return ReportingFacade.m_PoolMinSize; }
			set { ReportingFacade.m_PoolMinSize = value; }
		}

		#endregion

		/// <summary>
		/// Each service method below follows the same pattern: acquire the context, call one client
		/// operation, convert any exception, and release the context only if it was obtained.
		/// </summary>
		public SStringList GetSupportedClientVersions()
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				String[] res = context.m_Client.GetSupportedClientVersions();

				return new SStringList(res);
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public int GetCurrentUserID()
		{
			int userID;
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				userID = context.m_Client.GetCurrentUserID();

				return userID;
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public string GetCurrentUserName()
		{
			string userName;
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				context.m_Client.GetCurrentUserName(out userName);

				return userName;
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		/// <summary>
		/// The incoming UserName value is ignored and replaced by the name the client returns; the
		/// method's result is the integer the same client call returns.
		/// </summary>
		public int GetCurrentUserName(ref string UserName)
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				int openMode = context.m_Client.GetCurrentUserName(out UserName);

				return openMode;
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public void CheckVersion()
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				context.m_Client.CheckVersion();
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public bool HasRole(BuildInRoles eRole)
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				return context.m_Client.HasRole(eRole);
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public SStringList GetPossibleIpPbxUserNames()
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				string[] userNames = context.m_Client.GetPossibleIpPbxUserNames();

				return new SStringList(userNames);
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		/// <summary>
		/// The empty override means the base implementation is not run when an instance is freed
		/// for reuse.
		/// </summary>
		public override void FreeForReuse()
		{
		}

		public virtual void Dispose()
		{
			
		}

		public ReportListPrimaryCollection GetCompleteReportList()
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("GetCompleteReportList", "()");
				
				ReportListPrimaryCollection returnValue = new ReportListPrimaryCollection(context.m_Client.GetCompleteReportList().ReportListEntries);
				
				return returnValue; 
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public ResellerPrimaryCollection GetCompleteResellerList()
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("GetCompleteResellerList", "()");

				ResellerPrimaryCollection returnValue = new ResellerPrimaryCollection(context.m_Client.GetCompleteResellerList().ResellerEntries);

				return returnValue; 
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public ClientPrimaryCollection GetCompleteHSWClientList()
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("GetCompleteHSWClientList", "()");

				ClientPrimaryCollection returnValue = new ClientPrimaryCollection(context.m_Client.GetCompleteHSWClientList().ClientEntries);

				// We don't want to send credentials for deactivated clients
				foreach (ClientEntry cltEntry in returnValue)
				{
					if (cltEntry.Status == SRLClientStatus.Deactivated)
					{
						cltEntry.DataSource   = "";
						cltEntry.DataBaseName = "";
					}
				}
				
				return returnValue; 
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public void SetHSWClientDeactivationTime(System.Guid  ClientID,
												 SDateTime    deactivationDate,
												 bool         processImidiately)
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("SetHSWClientDeactivationTime", 
											   "({0},{1},{2})", 
											   ClientID, 
											   deactivationDate, 
											   processImidiately);

				// ToUniversalTime treats Local or Unspecified times as local, while a Utc value
				// passes unchanged; for example, 10:00 local at UTC+2 is sent as 08:00 UTC.
				context.m_Client.SetDeactivationTime(ClientID, 
													 deactivationDate.DateTime.ToUniversalTime(), 
													 processImidiately);

			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public void RemoveHSWClientDeactivationTime(Guid ClientID)
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("RemoveHSWClientDeactivationTime", 
											   "({0})", 
											   ClientID);

				context.m_Client.RemoveDeactivationTime(ClientID);

			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public void SetResellerEMail(Guid ResellerID, string EMailAddress)
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("SetResellerEMail",
											   "({0},{1})",
											   ResellerID,
											   EMailAddress);

				context.m_Client.SetResellerEMail(ResellerID, EMailAddress);
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public void GetLastReportPeriod(ReportType ReportType,
										out SDateTime PeriodBegin,
										out SDateTime PeriodEnd)
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("GetLastReportPeriod", 
											   "({0})",
											   ReportType.ToString());

				DateTime utcEnd;
				// The service returns the period begin as its result and the end through the out
				// parameter; the report type enum is sent as its short value.
				DateTime utcBeg = context.m_Client.GetLastReportPeriod(out utcEnd, (short)ReportType);
				PeriodBegin = new SDateTime(utcBeg);
				PeriodEnd = new SDateTime(utcEnd);

			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public void CreateReport(ReportType ReportType,
								 Guid Reseller,
								 SDateTime PeriodBegin,
								 SDateTime PeriodEnd)
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("CreateReport",
											   "({0},{1},{2})",
											   ReportType.ToString(),
											   PeriodBegin.DateTime.ToShortDateString(),
											   PeriodEnd.DateTime.ToShortDateString());

				// Unlike SetHSWClientDeactivationTime, the period dates are passed without
				// conversion to UTC.
				context.m_Client.CreateReport((short)ReportType,
											  Reseller, 
											  PeriodBegin.DateTime,
											  PeriodEnd.DateTime);
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public void ResendReport(Guid ReportDocId)
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("ResendReport",
											   "({0})",
											   ReportDocId.ToString());

				context.m_Client.ResendReport(ReportDocId);
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public void SetDayOfReport(int DayOfMonth)
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("SetDayOfReport",
											   "({0})",
											   DayOfMonth);

				context.m_Client.SetDayOfReport(DayOfMonth);
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public int GetDayOfReport()
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("GetDayOfReport",
											   "()");

				return context.m_Client.GetDayOfReport();
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public void GenerateReports(bool bAutomatic)
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("GenerateReports",
											   "()");

				context.m_Client.GenerateReports(bAutomatic);
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

		public void RepairReportsWithoutDocuments()
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

				ReportingFacadeTrace.TraceInfo("RepairReportsWithoutDocuments",
											   "()");

				context.m_Client.RepairReportsWithoutDocuments();
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ReportingFacadeBase.ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}

        public void CreateMissingAccountings(DateTime since, int days)
        {
            CallContext context = null;

            try
            {
                context = base.GetCallContext(false);

                // This call and RemoveOldReportings write no info trace, so only failures appear
                // in the trace.
                context.m_Client.CreateMissingAccountings(since, days);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null) context.Release();
            }
        }

        public ICollection<string> RemoveOldReportings()
		{
			CallContext context = null;

			try
			{
				context = base.GetCallContext(false);

                // The client's result is returned to the caller as an ICollection<string> without
                // any changes.
                return context.m_Client.RemoveOldReportings();
			}
			catch (Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
			finally
			{
				if (context != null) context.Release();
			}
		}
	}
}
