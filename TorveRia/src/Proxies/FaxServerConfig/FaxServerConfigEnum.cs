using System;
using System.Diagnostics;
using System.ServiceModel;
using TorroTia.Helpers;
using TorroTia.Security;
using TorroTia.Exceptions;
using TorroTia.Common;
using TorroTia.Config;

using TorveRia.Proxies.ComplexDataTypes;
using System.Net.Security;
using System.ServiceModel.Channels;
using TorveRia;

using IpPbx.Configuration.Model.Info;
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig
{
    /// <summary>
    /// Proxy enumerator for accessing central data rows of type <see cref="FaxServerConfig"/>.
    /// <b>Client side usage:</b> Example code for accessing the first of all exisiting data rows:
    /// <br/><code>FaxServerConfigEntryBase Entry;
    /// using (FaxServerConfigEntryReadLock ReadLock = new FaxServerConfigEntryReadLock())
    /// if (ReadLock.FaxServerConfigCollection.Count>0)
    /// {
    ///    Entry = ReadLock.FaxServerConfigCollection.FirstOrDefault();
    /// }
    /// if (Entry != null)
    /// { Console.WriteLine(Entry.[Property]);}</code>
    /// </summary>
    /// <remarks>
    /// The lock objects exists because of internal buffering.
    /// The proxy request a buffered set of multiple entries from server and access them record by record on client side.
    /// </remarks>
    /// <seealso cref="FaxServerConfigEntryReadLock"/>
    /// <seealso cref="FaxServerConfigEntryWriteLock"/>
    /// <seealso cref="FaxServerConfigEntry"/>
    internal class FaxServerConfigEnum : FaxServerConfigEnumBase
    {
        private static string ms_BaseURL = "ConfigDataStore/CFaxServerConfigEnumImpl";
        private static int m_PoolMaxSize = 0;
        private static int m_PoolMinSize = 0;

        protected override string m_BaseUrl
        {
            get
            {
                return ms_BaseURL;
            }
        }

        #region  Standard CAlarmQueueEnum Constructors/finalizer
        /// <summary>
        /// This constructor passes no LibManager to the base class.
        /// </summary>
        public FaxServerConfigEnum() : base(null)
        {
            // on Client side default constructor link to singleton
        }

        /// <summary>
        /// The local flag is stored as given and is not read anywhere else in this class.
        /// </summary>
        public FaxServerConfigEnum(LibManager libManager, bool local) : base(libManager)
        {
            this.local = local;
        }

        protected override FaxServerConfigEnumClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return new FaxServerConfigEnumClient(binding, endpointAdrress);
        }

        #endregion

        /// <summary>
        /// Releases the server side data row (if known) and clears the local collection.
        /// </summary>
        public override void Clear()
        {
            // Clear holds the enumerator lock for its whole run, so no ExecuteFilter or other
            // locked operation can refill or read the collection while the server row is released
            // and the local list is emptied.
            object LockObject = MonitorEnter("Clear");
            try
            {
                Guid DataRowID = Guid.Empty;

                foreach (FaxServerConfigEntry Entry in PrimaryCollection)
                {
                    if (Entry.m_TFaxServerConfigEntry.m_DataRowId != Guid.Empty)
                    {
                        DataRowID = Entry.m_TFaxServerConfigEntry.m_DataRowId;
                        break;
                    }
                }

                // Entries removed on the client still carry the server data row ID, so when every
                // live entry has an empty ID the removed objects are searched too. If both
                // collections are empty or hold only empty IDs, no remote call is made and only
                // the local state is reset.
                if (DataRowID == Guid.Empty)
                {
                    foreach (FaxServerConfigEntry Entry in PrimaryCollection.RemovedObjects)
                    {
                        if (Entry.m_TFaxServerConfigEntry.m_DataRowId != Guid.Empty)
                        {
                            DataRowID = Entry.m_TFaxServerConfigEntry.m_DataRowId;
                            break;
                        }
                    }
                }

                // A failed remote release is only traced as a warning and never rethrown, so the
                // local collection is still cleared and the index reset even when the server
                // cannot be reached.
                try
                {
                    if (!DataRowID.Equals(Guid.Empty))
                    {
                        ClassTrace.TraceInfo("Clear", "Calling Remote Method");
                        CallContext Context = null;
                        try
                        {
                            Context = this.GetCallContext(false);
                            Context.m_Client.Clear(DataRowID);
                        }
                        finally
                        {
                            if (Context != null)
                                Context.Release();
                        }
                    }
                }
                catch (Exception e)
                {
                    ClassTrace.TraceWarning("Remote Clear of FaxServerConfigEnum failed: " + e.Message);
                }

                // The current index goes back to -1 after the clear, meaning no entry is selected
                // until the collection is filled again.
                this.objectList.ClearLocalCollection();
                CurIdx = -1;
            }
            finally
            {
                MonitorExit(LockObject);
            }
        }

        #region Static methods to control the pool 
        /// <summary>
        /// The pool can contain a maximum number of open connections. If a new connection is created because there
        /// was no idle connection --> And if the Pool already conatins the maximum number of open connections
        /// --> Then all others will be closed
        /// Only valid if K-Framework enabled
        /// </summary>
        public static int PoolMaxSize { get => m_PoolMaxSize; set => m_PoolMaxSize = value; }
        /// <summary>
        /// Internaly used to control automatic closing of  of obsolet client connections.
        /// Maximum elapsed time since last time used connections will be closed only if the
        /// connection pool already contains the configured minimum number of connections.
        /// Only valid if K-Framework enabled
        /// </summary>
        public static int PoolMinSize { get => m_PoolMinSize; set => m_PoolMinSize = value; }
        #endregion

        #region Methods to implement methods declared as abstract in base class  
        protected override void PingService(FaxServerConfigEnumClient client)
        {
            client.Ping();
        }

        /// <summary>
        /// Returns the request timeout reported by the server, or the minimum timeout when the
        /// request fails.
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(FaxServerConfigEnumClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception e)
            {
                // The converted exception is not thrown here; the failure is only traced and the
                // call falls back to LibManager.MinRequestTimeout, so callers always get a timeout
                // value.
                SSoapException.getException(e, ClassTrace, this.m_LibManager);

                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", e.Message);
                return LibManager.MinRequestTimeout;
            }
        }
        #endregion

        /// <summary>
        /// Every remote method below takes a call context, converts any failure into an
        /// SSoapException and rethrows it, and releases the context in finally so the connection
        /// always goes back even on error.
        /// </summary>
        public SStringList GetSupportedClientVersions()
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                string[] Versions = Context.m_Client.GetSupportedClientVersions();
                return new SStringList(Versions);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        public int GetCurrentUserID()
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                int UserID = Context.m_Client.GetCurrentUserID();
                return UserID;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        public string GetCurrentUserName()
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                string UserName;
                // The service returns the user name through an out parameter rather than as a
                // return value.
                Context.m_Client.GetCurrentUserName(out UserName);
                return UserName;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        public void CheckVersion()
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                Context.m_Client.CheckVersion();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        public bool HasRole(BuildInRoles eRole)
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                return Context.m_Client.HasRole(eRole);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        public SStringList GetPossibleIpPbxUserNames()
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                return new SStringList(Context.m_Client.GetPossibleIpPbxUserNames());
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        /// <summary>
        /// Reuse goes through Clear, so the server data row is released and the local entries are
        /// discarded before the enumerator is handed out again.
        /// </summary>
        public override void FreeForReuse()
        {
            this.Clear();
        }

        /// <summary>
        /// Fills collection with all data records without any filtration.
        /// </summary>
        public void ExecuteFilter(bool IncludeChannels, bool IncludePrinters)
        {
            this.ExecuteFilter(IncludeChannels, IncludePrinters, true);
        }
    

        /// <summary>
        /// Fills collection with all data records without any filtration.
        /// </summary>
        public void ExecuteFilter(bool IncludeChannels, bool IncludePrinters, bool ForUpdate)
        {
            ClassTrace.Trace("ExecuteFilter", "({0},{1},{2})", new Object[] { IncludeChannels, IncludePrinters, ForUpdate});
            CallContext Context = null;
            // The lock is entered under the label "GetServerInfo" although this method is
            // ExecuteFilter; traces of lock use will show that label for this method.
            object LockObject = MonitorEnter("GetServerInfo");
            try
            {
                try
                {
                    Context = this.GetCallContext(false);
                    TFaxServerConfigEnum TEnum;
                    // With ForUpdate the server is asked through GetEnum, otherwise through
                    // GetEnumNotForUpdate; both calls take the same two flags that decide whether
                    // channels and printers come with the entries.
                    if (ForUpdate)
                        TEnum = Context.m_Client.GetEnum(IncludeChannels, IncludePrinters);
                    else
                        TEnum = Context.m_Client.GetEnumNotForUpdate(IncludeChannels, IncludePrinters);

                    // The local collection is cleared only after the remote call has returned, so
                    // a failing request leaves the previous entries in place. Any exception is
                    // converted by SSoapException.getException and rethrown.
                    this.objectList.ClearLocalCollection();

                    // Each received server entry is wrapped in a FaxServerConfigEntry bound to
                    // this enumerator, in the order the server sent them.
                    foreach (TFaxServerConfigEnum.TFaxServerConfigEntry TEntry in TEnum.FaxServerConfigEntries)
                    {
                        this.objectList.Add(new FaxServerConfigEntry(this, TEntry));
                    }
                }
                catch (Exception e)
                {
                    throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
                }
                finally
                {
                    if (Context != null)
                        Context.Release();
                }
            }
            finally
            {
                MonitorExit(LockObject);
            }
        }
        #region of function --> TFaxServerInfo GetServerInfo();
        ///<summary>
        /// Returns an object which contains - or which is empty - an error description,
        /// a warning description, and a description of the check
        /// Fault error. 
        /// faults type ssoap Exception</summary>
        public TFaxServerInfo GetServerInfo()
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                return Context.m_Client.GetServerInfo();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }
        #endregion

        #region GetServerStatusString()

        public String GetServerStatusString()
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                return Context.m_Client.GetServerStatusString();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        #endregion
        #region of function --> SFaxFwdTableViewDataSet GetFaxFwdTableView();
        ///<summary>
        ///Function to retrieve fax forwarding table
        /// faults type SSoapException</summary>
        public FaxFwdTableViewPrimaryCollection GetFaxFwdTableView()
        {
            CallContext Context = null;
            try 
            {
                Context = this.GetCallContext(false);
                // Only the FaxFwdTableViewEntries array of the server reply is kept; it is wrapped
                // in a new primary collection on each call.
                return new FaxFwdTableViewPrimaryCollection(Context.m_Client.GetFaxFwdTableView().FaxFwdTableViewEntries);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }
        #endregion

        #region GetFaxChannelStatus()

        public FaxChannelStatusEntry GetFaxChannelStatus(Int32 ChannelID)
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                return new FaxChannelStatusEntry(
                    Context.m_Client.getFaxChannelStatusEntry(ChannelID));
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        #endregion

        #region SetFaxChannelStatus()

        public void SetFaxChannelStatus(Int32 ChannelID, FaxChannelStatusEntry Entry)
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);

                // Only the wrapped service entry of Entry is sent, so Entry must not be null.
                Context.m_Client.setFaxChannelStatusEntry(ChannelID, Entry.m_TFaxChannelStatusEntry);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        #endregion

        #region LastPrintJournalTime

        public void SetLastJournalPrintTime(SDateTime LastPrintTime)
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);

                // The SDateTime is unwrapped to its DateTime before sending, and
                // GetLastJournalPrintTime wraps the returned value again.
                Context.m_Client.SetLastJournalPrintTime(LastPrintTime.DateTime);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        public SDateTime GetLastJournalPrintTime()
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);

                return new SDateTime(Context.m_Client.GetLastJournalPrintTime());
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        #endregion

        public void CheckFeatureList(Int32 UserID, FeatureList featureList)
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);

                // convert feature list to new type
                featureList.SetEnabled(false);
                featureList.SetLicensed(false);
                TorveRia.WSFaxServerConfig.TFeature[] WSFeature = featureList.asWSFaxServerConfigFeatureList();
                // fill enabled and licensed flags for each entry
                Context.m_Client.FillFeatureList(UserID, ref WSFeature);

                // The returned array is written back by feature key through the list indexer, so
                // every feature the server returns must already exist in featureList.
                foreach (TorveRia.WSFaxServerConfig.TFeature WSFeat in WSFeature)
                {
                    featureList[WSFeat.Feature].Enabled = WSFeat.Enabled;
                    featureList[WSFeat.Feature].Licensed = WSFeat.Licensed;
                }
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        /// <summary>
        /// The server result code is passed back through hr; only transport or service errors turn
        /// into exceptions, so callers must check hr before trusting the two counts.
        /// </summary>
        public void GetTotalLicenses(out UInt32 EffectiveTotalFaxUsers, out UInt32 EffectiveTotalFaxChannels, out int hr)
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);

                hr = Context.m_Client.GetTotalLicenses(out EffectiveTotalFaxUsers, out EffectiveTotalFaxChannels);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (Context != null)
                    Context.Release();
            }
        }

        public int GetAvailableLicenses()
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                return Context.m_Client.GetAvailableLicenses();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                Context?.Release();
            }
        }

        public int GetTotalLicensesCloudLicensed()
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                return Context.m_Client.GetTotalLicensesCloudLicensed();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                Context?.Release();
            }
        }

        public CurrentAvailableCount GetNumberOfAvailableFaxChannels()
        {
            CallContext Context = null;
            try
            {
                Context = this.GetCallContext(false);
                return Context.m_Client.GetNumberOfAvailableFaxChannels();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, this.m_LibManager);
            }
            finally
            {
                Context?.Release();
            }
        }


        #region Private methods

        /// <summary>
        /// This helper method returns always the same GUID for all entries of 
        /// an enumerator. For all elements of this list we really expect all 
        /// the same guid in the corresponding memeber variable containing the
        /// ID of the central data object at the server side this element belongs to.
        /// Normally this value should be used to syncronize all set operations.
        /// BUT: In general, the guid memeber of the enum element itself shoud be used when
        /// calling a set through the element class, see class element and the property methods.
        /// (I hope this is not too difficult to understand).
        /// </summary>
        /// <returns></returns>
        private Guid GetDataRowID()
        {
            // Returns the first non-empty data row ID found among the live entries, or Guid.Empty
            // when there are none or all IDs are empty. Unlike Clear, removed entries are not
            // searched.
            Guid result = Guid.Empty;

            // receive ID of underlying datarecord - should be the same for all entries

            foreach (FaxServerConfigEntry Entry in PrimaryCollection)
            {
                result = Entry.m_TFaxServerConfigEntry.m_DataRowId;
                if (!result.Equals(System.Guid.Empty))
                {
                    // This repeats the value already assigned above; the loop stops at the first
                    // non-empty ID.
                    result = Entry.m_TFaxServerConfigEntry.m_DataRowId;
                    break;
                }
            }
            return result;
        }

        #endregion

        #region  CIpPbxNotifiableNoLock implementation

        #region public void Dispose()
        ///<summary>Destructor to free all the resources this class occupies</summary>
        public override void Dispose()
        {
            base.Dispose();
            this.objectList.ownerEnum = null;
        }
        #endregion

        #endregion
    } // end of class FaxServerConfigEnum

    /// <summary>
    /// Proxy class for accessing central data rows of type <see cref="FaxServerConfigEntry"/> as elements of an enumerator.
    /// <b>Client side usage:</b> Example code for accessing the first of all exisiting data rows:
    /// <br/><code>FaxServerConfigEntryBase Entry;
    /// using (FaxServerConfigEntryReadLock ReadLock = new FaxServerConfigEntryReadLock())
    /// if (ReadLock.FaxServerConfigCollection.Count>0)
    /// {
    ///    Entry = ReadLock.FaxServerConfigCollection.FirstOrDefault();
    /// }
    /// if (Entry != null)
    /// { Console.WriteLine(Entry.[Property]);}</code>
    /// </summary>
    /// <remarks>
    /// The lock objects exists because of internal buffering.
    /// The proxy request a buffered set of multiple entries from server and access them record by record on client side.
    /// </remarks>
    /// <seealso cref="FaxServerConfigEntryReadLock"/>
    /// <seealso cref="FaxServerConfigEntryWriteLock"/>
    /// <seealso cref="FaxServerConfigEnum"/>
    public class FaxServerConfigEntry : FaxServerConfigEntryBase
    {
        public FaxServerConfigEntry() : base()
        {
            // if subscription is wished --> This must be done using other class by calling RegisterExtReceiver
        }

        /// <summary>
        /// This c'tor used by Enumerator to initialize a new element via the received server data.
        /// </summary>
        /// <param name="Enum"></param>
        /// <param name="TEntry"></param>
        internal FaxServerConfigEntry(FaxServerConfigEnum Enum,
                                            TFaxServerConfigEnum.TFaxServerConfigEntry TEntry)
            : base(Enum, TEntry)
        {
        }

    } // end of class FaxServerConfigEntry
} // end of namespace 
