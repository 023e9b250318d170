/*
 * Client-side proxy for a firmware enumeration service, adding firmware-specific calls on top of
 * FirmwareEnumBase. Each remote call borrows a call context from GetCallContext and uses its
 * client. It releases the context in a finally block and rethrows failures as the exception built
 * by SSoapException.getException. The Execute methods clear the enum, then fill the local
 * collection from a server query. Clear also asks the server to drop its state for a known data
 * row before emptying the local collection. Both lock on the instance, the same monitor the base
 * class uses.
 */
namespace TorveRia.Proxies.Firmware
{
    using TorveRia.Data;
    using TorveRia.WCF;
    using TorveRia.WSFirmware;
    using TorroTia.Exceptions;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    public class FirmwareEnum : FirmwareEnumBase
    {
        /// <summary>
        /// Relative service path that this enum reports through m_BaseUrl.
        /// </summary>
        static string ms_BaseURL = "ConfigDataStore/CFirmwareEnumImpl";
        /// <summary>
        /// Static, so both pool settings are shared by every instance; both start at zero.
        /// </summary>
        private static int m_PoolMaxSize = 0;
        private static int m_PoolMinSize = 0;

        public FirmwareEnum() : base(null)
        {
        }
        internal FirmwareEnum(LibManager libManager) : base(libManager)
        {
        }

        protected override string m_BaseUrl
        {
            get { return ms_BaseURL; }
        }

        protected override FirmwareEnumClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return new FirmwareEnumClient(binding, endpointAdrress);
        }

        public override void Clear()
        {
            // Clear is also called from ExecutePhoneIDFilter and ExecuteFilterAll while they hold
            // this lock; C# locks are re-entrant, so that nesting does not block.
            lock (this)
            {
                // The server-side clear needs a data row ID. It comes from the first current entry
                // that has a non-empty one, or failing that from the first removed entry. Example:
                // if all current entries have Guid.Empty and one removed entry has a set ID, that
                // removed entry's ID is used.
                Guid dataRowId = Guid.Empty;
                foreach (FirmwareEntry entry in PrimaryCollection)
                {
                    if (entry.m_TFirmwareEntry.m_DataRowId != Guid.Empty)
                    {
                        dataRowId = entry.m_TFirmwareEntry.m_DataRowId;
                        break;
                    }
                }
                if (dataRowId == Guid.Empty)
                {
                    foreach (FirmwareEntry entry2 in PrimaryCollection.RemovedObjects)
                    {
                        if (entry2.m_TFirmwareEntry.m_DataRowId != Guid.Empty)
                        {
                            dataRowId = entry2.m_TFirmwareEntry.m_DataRowId;
                            break;
                        }
                    }
                }
                try
                {
                    // When no data row ID was found, no remote call is made and only the local
                    // collection is emptied.
                    if (!dataRowId.Equals(Guid.Empty))
                    {
                        CallContext context = null;
                        try
                        {
                            context = this.GetCallContext(false);
                            context.m_Client.Clear(dataRowId);
                        }
                        finally
                        {
                            if (context != null)
                            {
                                context.Release();
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    // A failed remote clear is only traced as a warning, so the local collection
                    // is still emptied and CurIdx reset below.
                    FirmwareEnumBase.ClassTrace.TraceWarning("Remote Clear of FirmwareEnum failed: " + exception.Message);
                }
                this.objectList.ClearLocalCollection();
                // -1 marks the enum as not positioned, which GetCurrentObject reports as an error
                // until a current item is set.
                this.CurIdx = -1;
            }
        }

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

        protected override void PingService(FirmwareEnumClient client)
        {
            client.Ping();
        }

        protected override TimeSpan GetServerRequestTimeout(FirmwareEnumClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception exception)
            {
                SSoapException.getException(exception, FirmwareEnumBase.ClassTrace, m_LibManager);
                FirmwareEnumBase.ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", new object[] { exception.Message });
                return LibManager.MinRequestTimeout;
            }
        }

        public SStringList GetSupportedClientVersions()
        {
            CallContext context = null;
            try
            {
                context = this.GetCallContext(false);
                // The server's string array is wrapped in an SStringList.
                string[] versions = context.m_Client.GetSupportedClientVersions();
                return new SStringList(versions);
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, FirmwareEnumBase.ClassTrace, m_LibManager);
            }
            finally
            {
                // context stays null if GetCallContext itself failed, and then there is nothing to
                // release.
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        public int GetCurrentUserID()
        {
            CallContext context = null;
            try
            {
                context = this.GetCallContext(false);
                return context.m_Client.GetCurrentUserID();
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, FirmwareEnumBase.ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        public string GetCurrentUserName()
        {
            CallContext context = null;
            try
            {
                string userName;
                context = this.GetCallContext(false);
                // The server returns the name through an out parameter, not a return value.
                context.m_Client.GetCurrentUserName(out userName);
                return userName;
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, FirmwareEnumBase.ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        public void CheckVersion()
        {
            CallContext context = null;
            try
            {
                context = this.GetCallContext(false);
                // Nothing is returned; a failed check shows only as the exception rethrown below.
                context.m_Client.CheckVersion();
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, FirmwareEnumBase.ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        public bool HasRole(BuildInRoles eRole)
        {
            CallContext context = null;
            try
            {
                context = this.GetCallContext(false);
                return context.m_Client.HasRole(eRole);
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, FirmwareEnumBase.ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        public SStringList GetPossibleIpPbxUserNames()
        {
            CallContext context = null;
            try
            {
                context = this.GetCallContext(false);
                return new SStringList(context.m_Client.GetPossibleIpPbxUserNames());
            }
            catch (Exception exception)
            {
                throw SSoapException.getException(exception, FirmwareEnumBase.ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null)
                {
                    context.Release();
                }
            }
        }

        public override void FreeForReuse()
        {
            // Reuse starts with a full Clear, including the remote clear when a data row ID is
            // known.
            this.Clear();
        }

        public void ExecutePhoneIDFilter(string PhoneID)
        {
            lock (this)
            {
                CallContext context = null;
                try
                {
                    // Clearing first, inside the same lock, means the enum holds only this query's
                    // results, and other callers that lock on this instance cannot see it half
                    // filled.
                    this.Clear();
                    context = this.GetCallContext(false);
                    // Each returned transport entry is wrapped in a new FirmwareEntry owned by
                    // this enum; existing objects are not reused here, unlike in Update and
                    // Reload.
                    TFirmwareEnum tFirmwareEnumByPhoneId = context.m_Client.getEnumByPhoneID(PhoneID);
                    foreach (TFirmwareEnum.TFirmwareEntry tEntry in tFirmwareEnumByPhoneId.FirmwareEntries)
                    {
                        this.objectList.Add(new FirmwareEntry(this, tEntry));
                    }
                }
                catch (Exception exception)
                {
                    throw SSoapException.getException(exception, FirmwareEnumBase.ClassTrace, m_LibManager);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Release();
                    }
                }
            }
        }

        public void ExecuteFilterAll(OrderByList orderByList)
        {
            lock (this)
            {
                CallContext context = null;
                try
                {
                    this.Clear();
                    context = this.GetCallContext(false);
                    // The order list is converted to the firmware service's own order-by type
                    // before the call.
                    TFirmwareEnum tFirmwareEnumAll = context.m_Client.getEnumAll(orderByList.ToWSFirmwareTOrderBy());
                    foreach (TFirmwareEnum.TFirmwareEntry tEntry in tFirmwareEnumAll.FirmwareEntries)
                    {
                        this.objectList.Add(new FirmwareEntry(this, tEntry));
                    }
                }
                catch (Exception exception)
                {
                    throw SSoapException.getException(exception, FirmwareEnumBase.ClassTrace, m_LibManager);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Release();
                    }
                }
            }
        }

        /// <summary>
        /// Overrides the base hook so that an incoming entry not found by EntryID can still be
        /// matched to a local entry with the same phone ID; returns null when there is no such
        /// entry.
        /// </summary>
        protected override FirmwareEntry GetCustomExistingEntry(TFirmwareEnum.TFirmwareEntry tEntry)
        {
            if (this.PrimaryCollection.ContainsEntryInLocalCollectionByPhoneID(tEntry.m_PhoneID))
            {
                return (FirmwareEntry)this.PrimaryCollection.GetEntryFromLocalCollectionByPhoneID(tEntry.m_PhoneID);
            }
            return null;
        }

        public override void Dispose()
        {
        }
    }
}
