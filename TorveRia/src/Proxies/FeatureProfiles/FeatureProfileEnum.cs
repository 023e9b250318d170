/*
 * Client-side proxy for the feature-profile configuration service, built on
 * FeatureProfileEnumBase, which supplies call contexts, the local entry list and the lock. Most
 * service methods follow one pattern: get a call context, call the generated client, convert any
 * failure with SSoapException.getException, and release the context in finally so it is given back
 * even when the call throws. ExecuteFilter and ExecuteAllFilter first Clear and then fill
 * objectList with one FeatureProfileEntry for each received transport entry. Clear looks for a
 * server row id among loaded or removed entries to tell the server which data to discard.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Net.Security;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.MsmqIntegration;
using System.ServiceModel.Description;
using Microsoft.Win32;
using System.Xml.Serialization;
using IpPbx.Configuration.Model;
using TorveRia;
using TorveRia.Data;
using TorroTia.Tracing;
using TorveRia.WCF;
using TorveRia.Proxies;
using TorveRia.Proxies.FeatureProfiles;
using TorroTia.Security;
using TorroTia.Exceptions;
using TorveRia.Properties;
using TorroTia;
using TorroTia.Resources;
using TorroTia.Auxiliaries;

namespace TorveRia.Proxies.FeatureProfiles
{
	public class FeatureProfileEnum : FeatureProfileEnumBase
	{
		private static string ms_BaseURL = "ConfigDataStore/CFeatureProfileEnumImpl";
		/// <summary>
		/// Relative service path handed to the base class through this override.
		/// </summary>
		protected override string m_BaseUrl
		{
			get { return ms_BaseURL; }
		}

		/// <summary>
		/// Both pool limits are static, so setting them through PoolMaxSize or PoolMinSize affects
		/// every instance.
		/// </summary>
		private static int m_PoolMaxSize = 0; // By Default, no specific Pool Size
		private static int m_PoolMinSize = 0; // By Default, no specific Pool Size



		#region Constructors
		/// <summary>
		/// Passes no LibManager to the base; the internal constructor is the one that supplies one.
		/// </summary>
		public FeatureProfileEnum()
			: base(null)
		{ }

		internal FeatureProfileEnum(LibManager libManager)
			: base(libManager)
		{ }


		/// <summary>
		/// Factory hook for the base class: builds the generated WCF client for the given binding
		/// and endpoint.
		/// </summary>
		protected override TorveRia.WSFeatureProfile.FeatureProfileEnumClient CreateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress endpointAdrress)
		{
			return new TorveRia.WSFeatureProfile.FeatureProfileEnumClient(binding, endpointAdrress);
		}
		/// <summary>
		/// Ping's exceptions are not caught here and reach the base caller.
		/// </summary>
		protected override void PingService(TorveRia.WSFeatureProfile.FeatureProfileEnumClient client)
		{
			client.Ping();
		}

		#endregion

		public static int PoolMaxSize
		{
			get { return m_PoolMaxSize; }
			set { m_PoolMaxSize = value; }
		}
		public static int PoolMinSize
		{
			get { return m_PoolMinSize; }
			set { m_PoolMinSize = value; }
		}

		/// <summary>
		/// A failure does not propagate: it is traced, and LibManager.MinRequestTimeout is
		/// returned, so the caller always gets a timeout value.
		/// </summary>
		protected override TimeSpan GetServerRequestTimeout(TorveRia.WSFeatureProfile.FeatureProfileEnumClient client)
		{
			try
			{
				return client.GetServerRequestTimeOut();
			}
			catch (Exception ex)
			{
				SSoapException.getException(ex, ClassTrace, m_LibManager);
				ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
				return LibManager.MinRequestTimeout;
			}
		}

		/// <summary>
		/// Wraps the returned names in an SStringList; errors come back as the exception built by
		/// SSoapException.getException.
		/// </summary>
		public SStringList GetSupportedClientVersions()
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				string[] names = cc.m_Client.GetSupportedClientVersions();
				return new SStringList(names);
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				if (cc != null)
					cc.Release();
			}
		}

		public int GetCurrentUserID()
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				int userId = cc.m_Client.GetCurrentUserID();
				return userId;
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				if (cc != null)
					cc.Release();
			}
		}

		public string GetCurrentUserName()
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				string userName;
				// The service returns the name through an out parameter instead of a return value.
				cc.m_Client.GetCurrentUserName(out userName);
				return userName;
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				if (cc != null)
					cc.Release();
			}
		}

		/// <summary>
		/// Has no result: the call either completes or its exception is converted and rethrown.
		/// </summary>
		public void CheckVersion()
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				cc.m_Client.CheckVersion();
				return;
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				if (cc != null)
					cc.Release();
			}
		}

		public bool HasRole(WSFeatureProfile.BuildInRoles eRole)
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				return cc.m_Client.HasRole(eRole);
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				if (cc != null)
					cc.Release();
			}
		}

		public SStringList GetPossibleIpPbxUserNames()
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				return new SStringList(cc.m_Client.GetPossibleIpPbxUserNames());
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				if (cc != null)
					cc.Release();
			}
		}

		public override void FreeForReuse()
		{
			//nothing to do
		}

		/// <summary>
		/// The server is asked to clear only if some entry carries a non-empty row id, checking
		/// current entries before removed ones and using the first found. A failed remote clear is
		/// only traced as a warning; the local list is emptied and CurIdx set to -1 in every case.
		/// </summary>
		public override void Clear()
		{
			object mutex = MonitorEnter("Clear");
			try
			{
				System.Guid rowId = System.Guid.Empty;
				foreach (FeatureProfileEntry entry in PrimaryCollection)
				{
					if (entry.TFeatureProfileEntry.m_DataRowId != System.Guid.Empty)
					{
						rowId = entry.TFeatureProfileEntry.m_DataRowId;
						break;
					}
				}
				if (rowId == System.Guid.Empty)
				{
					foreach (FeatureProfileEntry entry in PrimaryCollection.RemovedObjects)
					{
						if (entry.TFeatureProfileEntry.m_DataRowId != System.Guid.Empty)
						{
							rowId = entry.TFeatureProfileEntry.m_DataRowId;
							break;
						}
					}
				}

				try
				{
					if (!rowId.Equals(System.Guid.Empty))
					{
						TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
						try
						{
							cc = GetCallContext(false);
							cc.m_Client.Clear(rowId);
						}
						finally
						{
							if (cc != null)
								cc.Release();
						}
					}
				}
				catch (Exception ex)
				{
					ClassTrace.TraceWarning("Remote Clear of FeatureProfileEnum failed: " + ex.Message);
				}
				this.objectList.ClearLocalCollection();
				CurIdx = -1;
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Clear runs before the service call, so if getEnumByID fails the enum is left empty; each
		/// received transport entry becomes a FeatureProfileEntry owned by this enum.
		/// </summary>
		public void ExecuteFilter(int ProfileID)
		{
			object mutex = MonitorEnter("ExecuteFilter");
			try
			{

				// This context is released in finally, as in ExecuteAllFilter.
				TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;

				try
				{
					Clear();
					cc = GetCallContext(false);
					WSFeatureProfile.TFeatureProfileEnum values = cc.m_Client.getEnumByID(ProfileID);
					foreach (WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry tEntry in values.FeatureProfileEntries)
					{
						objectList.Add(new FeatureProfileEntry(this, tEntry));
					}
				}
				catch (Exception exp)
				{
					throw SSoapException.getException(exp, ClassTrace, m_LibManager);
				}
				finally
				{
					if (cc != null)
						cc.Release();
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Same sequence as ExecuteFilter, but getEnum loads every profile.
		/// </summary>
		public void ExecuteAllFilter(TorveRia.Data.OrderByList orderByList)
		{
			object mutex = MonitorEnter("ExecuteAllFilter");
			try
			{

				TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;

				try
				{
					Clear();
					cc = GetCallContext(false);
					WSFeatureProfile.TFeatureProfileEnum values = cc.m_Client.getEnum();
					foreach (WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry tEntry in values.FeatureProfileEntries)
					{
						objectList.Add(new FeatureProfileEntry(this, tEntry));
					}
				}
				catch (Exception exp)
				{
					throw SSoapException.getException(exp, ClassTrace, m_LibManager);
				}
				finally
				{
					if (cc != null)
						cc.Release();
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Matches an incoming transport entry to a loaded one by m_Name rather than by ID; null
		/// means no local entry has that name.
		/// </summary>
		protected override FeatureProfileEntry GetCustomExistingEntry(WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry tEntry)
		{
			if (PrimaryCollection.ContainsEntryInLocalCollectionByName(tEntry.m_Name))
			{
				return (FeatureProfileEntry)PrimaryCollection.GetEntryFromLocalCollectionByName(tEntry.m_Name);

			}

			return null;
		}

		/// <summary>
		/// FeatureIDs must not be null; it is sent as an array, and the returned counts are wrapped
		/// in an SIntList.
		/// </summary>
		public SIntList GetAssignedUserCounts(SIntList FeatureIDs)
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				return new SIntList(cc.m_Client.GetAssignedUserCounts(FeatureIDs.ToArray()));
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				if (cc != null)
					cc.Release();
			}
		}

		public ICollection<WSFeatureProfile.FeatureInfo> GetAllFeatureInfos()
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				return cc.m_Client.GetAllFeatureInfos();
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				if (cc != null)
					cc.Release();
			}
		}

		public bool CanAssignFeatureProfile(int userId, int featureProfileId)
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				return cc.m_Client.CanAssignFeatureProfile(userId, featureProfileId);
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				cc?.Release();
			}
		}

		/// <summary>
		/// Copies the returned array into a new List&lt;int&gt;.
		/// </summary>
		public List<int> GetUsersWithFeatureProfile(int featureProfileId)
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				return cc.m_Client.GetUsersWithFeatureProfile(featureProfileId).ToList();
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				cc?.Release();
			}
		}

		/// <summary>
		/// userIds must not be null; it is converted to an array, and the server's boolean result
		/// is returned.
		/// </summary>
		public bool AssignUsersToFeatureProfile(int featureProfileId, List<int> userIds)
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				return cc.m_Client.AssignUsersToFeatureProfile(featureProfileId, userIds.ToArray());
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				cc?.Release();
			}
		}

		/// <summary>
		/// This ID and the service user's profile ID are read from the server on every call;
		/// nothing is cached here.
		/// </summary>
		public int GetDeactivatedFeatureProfileId()
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				return cc.m_Client.GetDeactivatedFeatureProfileId();
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				cc?.Release();
			}
		}

		public int GetServiceUserFeatureProfileId()
		{
			TorveRia.WCF.SWCFProxy<TorveRia.WSFeatureProfile.FeatureProfileEnumClient, TorveRia.WSFeatureProfile.IFeatureProfileEnum>.CallContext cc = null;
			try
			{
				cc = GetCallContext(false);
				return cc.m_Client.GetServiceUserFeatureProfileId();
			}
			catch (Exception exp)
			{
				throw SSoapException.getException(exp, ClassTrace, m_LibManager);
			}
			finally
			{
				cc?.Release();
			}
		}

		/// <summary>
		/// Only detaches objectList from this enum; the entries are not cleared and no call context
		/// is released here.
		/// </summary>
		public override void Dispose()
		{
			objectList.ownerEnum = null;
		}
	}
}
