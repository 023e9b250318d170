/*
 * Keeps per-type lists of reusable proxy objects and refills them on a background thread. getProxy
 * removes and returns the first pooled instance of a type. addProxy only queues a returned proxy.
 * A single low-priority worker, started by ManagePoolSize, drains that queue into the lists and
 * caps each list at its type's maximum. The worker also creates new user, port bundle, group and
 * internal number enumerators when their lists run low. The monitor on this object guards the
 * dictionary and the worker flag, while the incoming queue has its own monitor.
 */
using System;
using System.Collections.Generic;
namespace TorveRia
{
    class ProxyPool
    {
        /// <summary>
        /// Maps each proxy type to a synchronized list of idle instances of that type. Entries are
        /// created on first access and removed only by Clear.
        /// </summary>
        private Dictionary<Type, System.Collections.ArrayList> pool;

        private LibManager m_libManager;

        /// <summary>
        /// Waits at most 100 ms for the monitor on this object and reports whether it was taken. A
        /// true result must be paired with ReleaseManagerMutex.
        /// </summary>
        private bool GetManagerMutex()
        {
            if (!System.Threading.Monitor.TryEnter(this, 100))
            {
                return false;
            }
            return true;

        }

        private void ReleaseManagerMutex()
        {
            System.Threading.Monitor.Exit(this);
        }
        
        public ProxyPool(LibManager libManager)
        {
            pool = new Dictionary<Type, System.Collections.ArrayList>();
            m_libManager = libManager;
            incommingProxies = new Queue<SProxyObject>();
        }

        /// <summary>
        /// Uses the same monitor as GetManagerMutex. Because of this, asking for any type, even one
        /// that never gets pooled, leaves an empty list for it in the dictionary.
        /// </summary>
        System.Collections.ArrayList GetList(Type type)
        {
            lock (this)
            {
                if (!pool.ContainsKey(type))
                {
                    pool.Add(type, System.Collections.ArrayList.Synchronized(new System.Collections.ArrayList()));
                }
                return pool[type];
            }
        }

        /// <summary>
        /// Returns null both when no instance of the type is pooled and when the monitor could not
        /// be taken within 100 ms, so callers must handle null either way.
        /// </summary>
        internal SProxyObject getProxy(Type type)
        {
            if (GetManagerMutex())
            {
                try
                {
                    System.Collections.ArrayList list = GetList(type);
                    if (list.Count == 0)
                    {
                        ClassTrace.TraceInfo("No proxy object of type " + type.Name + " in pool");
                        return null;
                    }
                    // Taking index 0 hands out the proxy that has waited longest, because
                    // _addProxy appends at the end.
                    SProxyObject retValue = (SProxyObject)list[0];
                    list.RemoveAt(0);
                    ClassTrace.TraceInfo(retValue.ProxyNumber, "Getting proxy of type " + type.Name + " from pool");
                    return retValue;
                }
                finally
                {
                    // The monitor is released before ManagePoolSize runs, so the refill is started
                    // after the list has shrunk and outside this lock.
                    ReleaseManagerMutex();
                    ManagePoolSize();
                }
            }
            ClassTrace.TraceInfo("Failed getting mutex, Returning null");
            return null;
        }


        /// <summary>
        /// Unlike getProxy, this waits as long as needed for the monitor. It disposes every pooled
        /// proxy and empties the dictionary. Proxies still waiting in the incoming queue are left
        /// there and are moved into fresh lists by the next worker run.
        /// </summary>
        internal void Clear()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (pool.Count > 0)
                {
                    ClassTrace.TraceWarning("ProxyPool Clear()");
                }
                foreach (System.Collections.ArrayList list in pool.Values)
                {
                    foreach (SProxyObject p in list)
                    {
                        p.Dispose();
                    }
                    list.Clear();
                }
                pool.Clear();
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Only validity is checked here. The proxy is queued rather than put straight into a list,
        /// so that callers only briefly hold the queue's monitor, and sorting and size limits
        /// happen on the worker thread.
        /// </summary>
        internal void addProxy(SProxyObject sProxy)
        {
            ClassTrace.Function = "addProxy";
            ClassTrace.TraceInfo("");
            if (!sProxy.ProxyValid)
            {
                ClassTrace.TraceWarning("Trying to add an invalid proxy to pool: Type: " + sProxy.GetType().Name);
                return;
            }
            System.Threading.Monitor.Enter(incommingProxies);
            try
            {
                ClassTrace.TraceInfo(sProxy.ProxyNumber, "Adding proxy to the queue of the proxy pool. Type: " + sProxy.GetType().Name);
                incommingProxies.Enqueue(sProxy);
                // Called while the queue's monitor is held. It can still start a worker, because
                // the worker's drain loop waits for this monitor and only begins once addProxy has
                // released it.
                ManagePoolSize();
            }
            finally
            {
                System.Threading.Monitor.Exit(incommingProxies);
            }
            ClassTrace.TraceInfo("()");
            ClassTrace.Function = "";
        }

        /// <summary>
        /// Runs only from the worker's drain loop. The proxy is either kept in its type's list or
        /// disposed, so ownership always ends with the pool.
        /// </summary>
        private void _addProxy(SProxyObject sProxy)
        {
            // An uninitiated proxy is disposed instead of pooled, so getProxy only hands out
            // initiated instances.
            if (!sProxy.isInitiated)
            {
                ClassTrace.TraceInfo("Found not initiated Proxy.");
                sProxy.Dispose();
                return;
            }
            int MinPoolSize;
            int MaxPoolSize;
            GetPoolSize(sProxy.GetType(), out MinPoolSize, out MaxPoolSize);

            System.Collections.ArrayList list = GetList(sProxy.GetType());
            // Enumerators are emptied before reuse so the next caller does not see the results of
            // the previous one.
            if (sProxy is SEnum)
            {
                (sProxy as SEnum).Clear();
            }
            // Example: with a maximum of 5 and 5 idle instances already listed, the sixth returned
            // proxy is disposed. A maximum of 0 disposes every returned proxy of that type.
            if (list.Count < MaxPoolSize)
            {
                list.Add(sProxy);
                ClassTrace.TraceInfo(string.Format("Adding used proxy of type {0} to pool. PoolSize: (Min:{1} Max: {2} Current: {3})", sProxy.GetType().Name, MinPoolSize, MaxPoolSize, list.Count));
            }
            else
            {
                ClassTrace.TraceInfo(string.Format("Disposing proxy of type {0}", sProxy.GetType().Name));
                sProxy.Dispose();
            }
            // On the worker thread managerActive is still true, so this call returns without
            // starting another worker.
            ManagePoolSize();
        }

        /// <summary>
        /// Proxies handed back by addProxy wait here until the worker moves them into their lists.
        /// This queue is guarded by its own monitor, separate from the one on this object.
        /// </summary>
        Queue<SProxyObject> incommingProxies;

        /// <summary>
        /// Drains the whole queue while holding its monitor, so addProxy callers block until the
        /// drain finishes. If _addProxy throws, the exception is traced and the loop stops. The
        /// proxy being handled is then lost, and the rest stay queued for the next run.
        /// </summary>
        void _manageIncomming()
        {
            // Maybe a bit too thread lock strict after threads...
            System.Threading.Monitor.Enter(incommingProxies);
            try
            {
                try
                {
                    while (incommingProxies.Count > 0)
                    {
                        SProxyObject sProxy;
                        sProxy = incommingProxies.Dequeue();
                        _addProxy(sProxy);
                    }
                }
                catch (Exception e)
                {
                    ClassTrace.TraceException(e, true);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(incommingProxies);
            }
        }

        /// <summary>
        /// Body of the background worker. It drains the queue, refills four enumerator types, and
        /// drains again. The second drain is needed because each proxy created during the refill
        /// reaches the pool only through addProxy's queue.
        /// </summary>
        private void _managePoolSize()
        {
            try
            {
                _manageIncomming();
                ManagePoolSize(typeof(TorveRia.Proxies.Users.UserEnum));
                ManagePoolSize(typeof(TorveRia.Proxies.PortBundle.PortBundleEnum));
                ManagePoolSize(typeof(TorveRia.Proxies.Groups.GroupEnum));
                ManagePoolSize(typeof(TorveRia.Proxies.InternalNumbers.InternalNumberEnum));
                _manageIncomming();
            }
            catch
            {
                ClassTrace.TraceWarning("Error while managing pool size");
            }
            finally
            {
                // Clearing the flag in finally lets the next ManagePoolSize call start a new
                // worker even after an error. If it were not cleared, no worker would ever run
                // again.
                managerActive = false;
            }
        }

        /// <summary>
        /// Tops up one type's list toward its minimum, creating proxies through LibManager.
        /// </summary>
        private void ManagePoolSize(Type enumType)
        {
            // In TrustedLocal mode nothing is created unless there is a security token that
            // neither needs renewal nor has expired.
            if (m_libManager.AuthenticationMode == SProxyObject.AuthenticationMode.TrustedLocal)
            {
                if (m_libManager.SecurityContextToken == null)
                    return;

                if (m_libManager.SecurityContextToken != null &&
                    m_libManager.SecurityContextToken.RequiresRenewal)
                    return;

                if (m_libManager.SecurityContextToken != null &&
                    m_libManager.SecurityContextToken.LifeTime.IsExpired)
                    return;
            }

            // These starting values are always replaced by GetPoolSize, which also returns 10 and
            // 0 for types it does not know.
            int MaxPoolSize = 10;
            int MinPoolSize = 0;
            GetPoolSize(enumType, out MinPoolSize, out MaxPoolSize);
            System.Collections.ArrayList list = GetList(enumType);

            // Refilling only starts once a list holds no more than a tenth of its maximum.
            // Example: with a maximum of 20, nothing happens while the list has 3 or more. With a
            // maximum below 10 the threshold is 0, so any idle instance stops the refill.
            if (list.Count > MaxPoolSize / 10)
                return;

            // Worked example: with a minimum of 3 and 1 idle instance, needed is 2 and two proxies
            // are created. The count is read once because new proxies go to the queue and do not
            // change the list during the loop.
            int needed = MinPoolSize - list.Count;
            while (needed > 0)
            {
                needed--;
                // Pooling is switched off around the creation so LibManager builds a new proxy
                // rather than taking one from this pool. The finally block turns pooling back on
                // even if creation throws.
                m_libManager.PoolingEnabled = false;
                SProxyObject proxy;
                try
                {
                    proxy = GetProxy(enumType, true);
                }
                finally
                {
                    m_libManager.PoolingEnabled = true;
                }
                if (proxy != null)
                {
                    // This queues the new proxy. The final drain in _managePoolSize moves it into
                    // the list.
                    addProxy(proxy);
                    ClassTrace.TraceInfo("Adding " + enumType.Name + " to increase pool size.");
                }
                // A short busy wait between creations.
                System.Threading.Thread.SpinWait(2);
            }
        }

        /// <summary>
        /// True while a worker thread exists. It is set and tested under the monitor on this
        /// object, so at most one worker is started at a time.
        /// </summary>
        private bool managerActive = false;
        
        /// <summary>
        /// Starts the background worker unless one is already running. If the monitor is busy for
        /// 100 ms, the call gives up silently and a later call triggers the work instead.
        /// </summary>
        public void ManagePoolSize()
        {

            if (GetManagerMutex())
            {
                try
                {
                    if (managerActive)
                        return;

                    managerActive = true;
                }
                finally
                {
                    ReleaseManagerMutex();
                }
            }
            else
            {
                return;
            }

            // The work runs on a new lowest-priority thread, so the caller never waits for proxy
            // creation.
            System.Threading.Thread bgWorker = new System.Threading.Thread(_managePoolSize);
            bgWorker.Priority = System.Threading.ThreadPriority.Lowest;
            bgWorker.Start();
        }

        /// <summary>
        /// Maps a proxy type to its LibManager factory. Only the user enumerator receives
        /// createAllways. Any unlisted type yields null, which ManagePoolSize(Type) skips.
        /// </summary>
        private SProxyObject GetProxy(Type enumType, bool createAllways)
        {
            if (enumType == typeof(TorveRia.Proxies.Users.UserEnum))
                return m_libManager.GetUserEnum(createAllways);
            if (enumType == typeof(TorveRia.Proxies.Security.RoleEnum))
                return m_libManager.GetRoleEnum();
            if (enumType == typeof(TorveRia.Proxies.PublicNumbers.PublicNumberEnum))
                return m_libManager.GetPublicNumberEnum();
            if (enumType == typeof(TorveRia.Proxies.PortManager.PortManagerFacade))
                return m_libManager.GetPortManagerFacade();
            if (enumType == typeof(TorveRia.Proxies.PortBundle.PortBundleEnum))
                return m_libManager.GetPortBundleEnum();
            if (enumType == typeof(TorveRia.Proxies.Locations.LocationEnum))
                return m_libManager.GetLocationEnum();
            if (enumType == typeof(TorveRia.Proxies.IppbxServer.IppbxServerFacade))
                return m_libManager.GetIppbxServerFacade();
            if (enumType == typeof(TorveRia.Proxies.InternalNumbers.InternalNumberEnum))
                return m_libManager.GetInternalNumberEnum();
            if (enumType == typeof(TorveRia.Proxies.Groups.GroupEnum))
                return m_libManager.GetGroupEnum();
            if (enumType == typeof(TorveRia.Proxies.GlobalConfig.GlobalConfigEnum))
                return m_libManager.GetGlobalConfigEnum();
            if (enumType == typeof(TorveRia.Proxies.Firmware.FirmwareEnum))
                return m_libManager.GetFirmwareEnum();
            if (enumType == typeof(TorveRia.Proxies.EditablePhonebook.EditablePhonebookEnum))
                return m_libManager.GetEditablePhonebookEnum();
            if (enumType == typeof(TorveRia.Proxies.AccessProfiles.AccessProfileEnum))
                return m_libManager.GetAccessProfileEnum();
            if (enumType == typeof(TorveRia.Proxies.Admin.AdminFacade))
                return m_libManager.GetAdminFacade();
            if (enumType == typeof(TorveRia.Proxies.PhoneClient.PhoneClientFacade))
                return m_libManager.GetPhoneClientFacade();
            if (enumType == typeof(TorveRia.Proxies.UserPhoneBook.UserPhoneBookEnum))
                return m_libManager.GetUserPhoneBookEnum();
            if (enumType == typeof(TorveRia.Proxies.Files.FilesFacade))
                return m_libManager.GetFilesFacade();
            if (enumType == typeof(TorveRia.Proxies.FeatureProfiles.FeatureProfileEnum))
                return m_libManager.GetFeatureProfileEnum();
            if (enumType == typeof(TorveRia.Proxies.PSK.PSKFacade))
                return m_libManager.GetPSKFacade();
            if (enumType == typeof(TorveRia.Proxies.FaxServerConfig.FaxServerConfigEnum))
                return m_libManager.GetFaxServerConfigEnum();
            if (enumType == typeof(TorveRia.Proxies.FaxJobs.FaxJobEnum))
                return m_libManager.GetFaxJobEnum();
            if (enumType == typeof(TorveRia.Proxies.FaxServer.FaxServerFacade))
                return m_libManager.GetFaxServerFacade();
            if (enumType == typeof(TorveRia.Proxies.FaxClient.FaxClientFacade))
                return m_libManager.GetFaxClientFacade();
            if (enumType == typeof(TorveRia.Proxies.FaxAdmin.FaxAdminFacade))
                return m_libManager.GetFaxAdminFacade();
            if (enumType == typeof(TorveRia.Proxies.FaxPrinterGateway.FaxPrinterGatewayFacade))
                return m_libManager.GetFaxPrinterGatewayFacade();
            
            return null;
        }
        /// <summary>
        /// Reads the static PoolMinSize and PoolMaxSize of the matching proxy type. Types not
        /// listed get a maximum of 10 and a minimum of 0.
        /// </summary>
        private void GetPoolSize(Type enumType, out int MinPoolSize, out int MaxPoolSize)
        {
            if (enumType == typeof(TorveRia.Proxies.Users.UserEnum))
            {
                MinPoolSize = TorveRia.Proxies.Users.UserEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.Users.UserEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.Security.RoleEnum))
            {
                MinPoolSize = TorveRia.Proxies.Security.RoleEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.Security.RoleEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.PublicNumbers.PublicNumberEnum))
            {
                MinPoolSize = TorveRia.Proxies.PublicNumbers.PublicNumberEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.PublicNumbers.PublicNumberEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.PortManager.PortManagerFacade))
            {
                MinPoolSize = TorveRia.Proxies.PortManager.PortManagerFacade.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.PortManager.PortManagerFacade.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.PortBundle.PortBundleEnum))
            {
                MinPoolSize = TorveRia.Proxies.PortBundle.PortBundleEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.PortBundle.PortBundleEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.Locations.LocationEnum))
            {
                MinPoolSize = TorveRia.Proxies.Locations.LocationEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.Locations.LocationEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.IppbxServer.IppbxServerFacade))
            {
                MinPoolSize = TorveRia.Proxies.IppbxServer.IppbxServerFacade.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.IppbxServer.IppbxServerFacade.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.InternalNumbers.InternalNumberEnum))
            {
                MinPoolSize = TorveRia.Proxies.InternalNumbers.InternalNumberEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.InternalNumbers.InternalNumberEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.Groups.GroupEnum))
            {
                MinPoolSize = TorveRia.Proxies.Groups.GroupEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.Groups.GroupEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.GlobalConfig.GlobalConfigEnum))
            {
                MinPoolSize = TorveRia.Proxies.GlobalConfig.GlobalConfigEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.GlobalConfig.GlobalConfigEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.Firmware.FirmwareEnum))
            {
                MinPoolSize = TorveRia.Proxies.Firmware.FirmwareEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.Firmware.FirmwareEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.EditablePhonebook.EditablePhonebookEnum))
            {
                MinPoolSize = TorveRia.Proxies.EditablePhonebook.EditablePhonebookEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.EditablePhonebook.EditablePhonebookEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.AccessProfiles.AccessProfileEnum))
            {
                MinPoolSize = TorveRia.Proxies.AccessProfiles.AccessProfileEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.AccessProfiles.AccessProfileEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.Admin.AdminFacade))
            {
                MinPoolSize = TorveRia.Proxies.Admin.AdminFacade.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.Admin.AdminFacade.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.PhoneClient.PhoneClientFacade))
            {
                MinPoolSize = TorveRia.Proxies.PhoneClient.PhoneClientFacade.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.PhoneClient.PhoneClientFacade.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.UserPhoneBook.UserPhoneBookEnum))
            {
                MinPoolSize = TorveRia.Proxies.UserPhoneBook.UserPhoneBookEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.UserPhoneBook.UserPhoneBookEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.Files.FilesFacade))
            {
                MinPoolSize = TorveRia.Proxies.Files.FilesFacade.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.Files.FilesFacade.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.FeatureProfiles.FeatureProfileEnum))
            {
                MinPoolSize = TorveRia.Proxies.FeatureProfiles.FeatureProfileEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.FeatureProfiles.FeatureProfileEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.PSK.PSKFacade))
            {
                MinPoolSize = TorveRia.Proxies.PSK.PSKFacade.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.PSK.PSKFacade.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.FaxServerConfig.FaxServerConfigEnum))
            {
                MinPoolSize = TorveRia.Proxies.FaxServerConfig.FaxServerConfigEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.FaxServerConfig.FaxServerConfigEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.FaxJobs.FaxJobEnum))
            {
                MinPoolSize = TorveRia.Proxies.FaxJobs.FaxJobEnum.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.FaxJobs.FaxJobEnum.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.FaxServer.FaxServerFacade))
            {
                MinPoolSize = TorveRia.Proxies.FaxServer.FaxServerFacade.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.FaxServer.FaxServerFacade.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.FaxClient.FaxClientFacade))
            {
                MinPoolSize = TorveRia.Proxies.FaxClient.FaxClientFacade.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.FaxClient.FaxClientFacade.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.FaxAdmin.FaxAdminFacade))
            {
                MinPoolSize = TorveRia.Proxies.FaxAdmin.FaxAdminFacade.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.FaxAdmin.FaxAdminFacade.PoolMaxSize;
                return;
            }
            if (enumType == typeof(TorveRia.Proxies.FaxPrinterGateway.FaxPrinterGatewayFacade))
            {
                MinPoolSize = TorveRia.Proxies.FaxPrinterGateway.FaxPrinterGatewayFacade.PoolMinSize;
                MaxPoolSize = TorveRia.Proxies.FaxPrinterGateway.FaxPrinterGatewayFacade.PoolMaxSize;
                return;
            }
            MaxPoolSize = 10;
            MinPoolSize = 0;
        }
        #region Tracing
        /// <summary>
        /// Shared by all instances. It uses its own "PPool" switch with a default value of "1",
        /// which System.Diagnostics.TraceSwitch reads as Error unless configuration sets another
        /// level.
        /// </summary>
        static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(new System.Diagnostics.TraceSwitch("PPool", "Proxy Pool", "1"), typeof(LibManager));

        #endregion

    }
}
