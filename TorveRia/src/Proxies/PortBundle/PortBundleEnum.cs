using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using IpPbx.Configuration.Model.Info;
using TorroTia.Exceptions;
using TorveRia.WSPortBundle;
using TPortBundleEnum = TorveRia.WSPortBundle.TPortBundleEnum;
using TPortBundleEntry = TorveRia.WSPortBundle.TPortBundleEnum.TPortBundleEntry;

namespace TorveRia.Proxies.PortBundle
{
    /// <summary>
    /// Trunk groups (port bundles) enumeration: the filters load the bundles into
    /// PrimaryCollection; entries changed there are written back by Update.
    /// </summary>
    public partial class PortBundleEnum : PortBundleEnumBase
    {
        private static string ms_BaseURL = "ConfigDataStore/CPortBundleEnumImpl";
        private static long ms_ProxyCounter;

        private readonly long m_ProxyNumber = System.Threading.Interlocked.Increment(ref ms_ProxyCounter);

        public PortBundleEnum() : base(null) { }

        internal PortBundleEnum(LibManager libManager) : base(libManager) { }

        protected override string m_BaseUrl
        {
            get { return ms_BaseURL; }
        }

        /// <summary>Number of this enumerator, for the traces of its entries.</summary>
        public long ProxyNumber
        {
            get { return m_ProxyNumber; }
        }

        /// <summary>The loaded bundles (the live collection, not a copy).</summary>
        public virtual PortBundlePrimaryCollection PrimaryCollection
        {
            get
            {
                object mutex = MonitorEnter("PrimaryCollection,Get");
                try
                {
                    return objectList;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public static int PoolMaxSize { get; set; }

        public static int PoolMinSize { get; set; }

        protected override PortBundleEnumClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return new PortBundleEnumClient(binding, endpointAdrress);
        }

        protected override void PingService(PortBundleEnumClient client)
        {
            client.Ping();
        }

        protected override TimeSpan GetServerRequestTimeout(PortBundleEnumClient client)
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

        public override void FreeForReuse()
        {
            Clear();
        }

        /// <summary>
        /// Entries are matched by name when the primary key lookup fails, so a locally created
        /// bundle is reused once the server assigns its id (as the location and group lists do).
        /// </summary>
        protected override PortBundleEntry GetCustomExistingEntry(TPortBundleEntry tEntry)
        {
            return PrimaryCollection.ContainsEntryInLocalCollectionByName(tEntry.m_Name) ? PrimaryCollection.GetEntryFromLocalCollectionByName(tEntry.m_Name) : null;
        }

        private void Load(Func<PortBundleEnumClient, TPortBundleEnum> query)
        {
            object monitor = MonitorEnter("Load");
            try
            {
                CallContext ccontext = null;
                try
                {
                    Clear();
                    ccontext = GetCallContext(false);
                    TPortBundleEnum result = query(ccontext.m_Client);
                    if (result != null && result.PortBundleEntries != null)
                        foreach (TPortBundleEntry tEntry in result.PortBundleEntries)
                            objectList.Add(new PortBundleEntry(this, tEntry));
                }
                catch (Exception ex)
                {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (ccontext != null) ccontext.Release();
                }
            }
            finally
            {
                MonitorExit(monitor);
            }
        }

        /// <summary>Loads the bundle with this id (none when it does not exist).</summary>
        public void ExecuteIDFilter(int portBundleId)
        {
            Load(client => client.getEnumByID(portBundleId));
        }

        public void ExecuteTypeFilter(PortBundleType portBundleType)
        {
            Load(client => client.getEnumByType((IpPbx.Configuration.Model.Info.PortBundleType)portBundleType, orderByList == null ? null : orderByList.ToWSPortBundleTOrderBy()));
        }

        public void ExecuteAllFilter()
        {
            Load(client => client.getEnumAll(orderByList == null ? null : orderByList.ToWSPortBundleTOrderBy()));
        }

        /// <summary>The bundle with this id, loaded alone into the enumeration; null when there is none.</summary>
        public PortBundleEntry GetBundleEntry(int portBundleId)
        {
            ExecuteIDFilter(portBundleId);
            return Count() > 0 ? objectList[0] : null;
        }

        /// <summary>The forms the REST domain layer calls: with a sort order, or for update.</summary>
        public void ExecuteTypeFilter(PortBundleType portBundleType, TorveRia.Data.OrderByList orderBy)
        {
            orderByList = orderBy;
            ExecuteTypeFilter(portBundleType);
        }

        public void ExecuteAllFilter(TorveRia.Data.OrderByList orderBy)
        {
            orderByList = orderBy;
            ExecuteAllFilter();
        }

        public PortBundleEntry GetBundleEntry(int portBundleId, bool forUpdate)
        {
            return GetBundleEntry(portBundleId);
        }
    }
}
