namespace TorveRia.Proxies.IppbxServer
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Text;
    using TorveRia.WSIppbxServerFacade;
    using TorveRia.WCF;
    using TorveRia.DataManager;
    using TorveRia.ResultCache;
    using TorroTia.Tracing;
    using TorroTia.Profiles;
    using TorroTia.Utility;
    using TorroTia.Exceptions;
    using TorroTia.Log;
    using TorroTia.Security;
    using TorroTia.Interface;

    /// <summary>
    /// WCF Proxy for WellaTia
    /// </summary>
    public partial class IppbxServerFacade : IppbxServerFacadeBase
    {
        #region IIppbxServerFacade-PhoneBook

        /// <summary>
        /// Adds an entry to the editable PhoneBook
        /// </summary>
        /// <param name="Name">The name</param>
        /// <param name="Number">The phonenumber</param>
        /// <param name="SearchNumber">The phonenumber used for searching</param>
        /// <param name="Description">A user editable description of the PhoneBookEntry</param>
        /// <param name="Hide">If the number should be hidden</param>
        /// <returns></returns>
        public int AddEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide)
        {
            // Every remote call follows this pattern: take a call context, call the client,
            // convert any exception with SSoapException.getException, and release the context in
            // finally. It must be released only if it was obtained.
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                int ReturnValue = cc.m_Client.addEditablePhoneBookEntry(Name, Number, SearchNumber, Description, Hide);
                return ReturnValue;
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Modifies an existing entry of the editable PhoneBook
        /// </summary>
        /// <param name="EntryID">The ID of the entry to modify</param>
        /// <param name="Name">The name</param>
        /// <param name="Number">The phonenumber</param>
        /// <param name="SearchNumber">The phonenumber used for searching</param>
        /// <param name="Description">A user editable description of the PhoneBookEntry</param>
        /// <param name="Hide">If the number should be hidden</param>
        public void ModifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                cc.m_Client.modifyEditablePhoneBookEntry(EntryID, Name, Number, SearchNumber, Description, Hide);
                return;
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Deletes an existing entry of the editable PhoneBook
        /// </summary>
        /// <param name="EntryID">The ID of the entry to delete</param>
        public void DeleteEditablePhoneBookEntry(int EntryID)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                cc.m_Client.deleteEditablePhoneBookEntry(EntryID);
                return;
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        #endregion

        #region IIppbxServerFacade-NumberFormatProfile

        /// <summary>
        /// Get all NumberFormatProfiles
        /// </summary>
        /// <returns>The collection of NumberFormatProfiles</returns>
        public NumberProfilePrimaryCollection GetAllNumberFormatProfiles()
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                return new NumberProfilePrimaryCollection(cc.m_Client.GetAllNumberFormatProfiles().NumberProfilesEntries);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Gets the NumberFormatProfiles that matches the specified number ( if any )
        /// </summary>
        /// <param name="ProfileID">The ID of the Profile</param>
        /// <returns>The collection of number profiles</returns>
        public NumberProfilePrimaryCollection GetNumberFormatProfileByID(string ProfileID)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                return new NumberProfilePrimaryCollection(cc.m_Client.GetNumberFormatProfileByID(ProfileID).NumberProfilesEntries);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Adds the specified NumberFormatProfile to the primary collection
        /// </summary>
        /// <param name="collection">The collection</param>
        /// <param name="ProfileID">The desired profile ID.</param>
        /// <returns>The new added entry.</returns>
        public NumberProfileEntry AddNumberFormatProfileByID(NumberProfilePrimaryCollection collection, string ProfileID)
        {
            ServerTrace.Trace("AddNumberFormatProfileByID", "({0})", ProfileID);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                // Checked before a call context is taken, so no release is needed on this path.
                // The exception still passes through the common conversion below.
                if (collection == null)
                {
                    throw new SArgumentException("AddNumberFormatProfileByID collection is null");
                }
                cc = GetCallContext(false);
                // An unknown ProfileID is expected to come back as an empty array, which
                // addToCollection reports as "NumberProfile not found".
                TNumberProfileEnum.TNumberProfileEntry[] entries =
                    cc.m_Client.GetNumberFormatProfileByID(ProfileID).NumberProfilesEntries;
                return addToCollection(collection, entries);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Adds all entris to the collection and updates existing ones.
        /// </summary>
        /// <param name="collection">The collection to add to.</param>
        /// <param name="tEntries">The entries obtained from Ippbxserver</param>
        /// <returns>The first new added entry, if any.</returns>
        private NumberProfileEntry addToCollection(NumberProfilePrimaryCollection collection, TNumberProfileEnum.TNumberProfileEntry[] tEntries)
        {
            //Protect from changes in multiple threads while building the entry
            lock (collection)
            {
                // An empty server reply is treated as not found and raises an error before
                // anything is removed from or added to the collection.
                if (tEntries.Length == 0)
                {
                    throw new SArgumentException("NumberProfile not found");
                }

                NumberProfileEntry entry = null;
                foreach (TNumberProfileEnum.TNumberProfileEntry tEntry in tEntries)
                {
                    //If it already exist, remove old one from the collection
                    try
                    {
                        // GetObjectByPrimaryKey is expected to throw when the ID is missing. The
                        // empty catch turns that into "nothing to replace". Any other failure in
                        // the removal is also ignored here.
                        collection.RemoveFromLocalCollection(collection.GetObjectByPrimaryKey(tEntry.m_NumberProfileID));
                    }
                    catch
                    {
                        // If we didn't not found the entry that's ok, continue to add it
                    }

                    // Only the first entry from the server reply is returned, but all entries are
                    // added. Existing entries with the same IDs are replaced, not duplicated.
                    if (entry == null)
                    {
                        entry = new NumberProfileEntry(tEntry);
                        collection.Add(entry);
                    }
                    else
                    {
                        collection.Add(new NumberProfileEntry(tEntry));
                    }
                }

                return entry;
            }
        }
        #endregion

        #region IIppbxServerFacade-ProviderProfile

        /// <summary>
        /// Gets the collection of provider profiles
        /// </summary>
        /// <returns>The collection of ProviderProfiles</returns>
        public ProviderProfilePrimaryCollection GetAllProviderProfiles()
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                return new ProviderProfilePrimaryCollection(cc.m_Client.GetAllProviderProfiles().ProviderProfilesEntries);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Gets the overriden ProviderProfiles that matches the specified number ( if any )
        /// </summary>
        /// <param name="ProviderID">The ProviderID of the PortGroup connected</param>
        /// <returns>The collection of ProviderProfile</returns>
        public ProviderProfilePrimaryCollection GetProviderProfileByProviderID(string ProviderID)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                return new ProviderProfilePrimaryCollection(cc.m_Client.GetProviderProfileByID(ProviderID).ProviderProfilesEntries);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Gets the provider profiles that matches the specified PortBundle Type if any
        /// </summary>
        /// <param name="PortBundleType">The port group type.</param>
        /// <returns>The collection of ProviderProfile</returns>
        public ProviderProfilePrimaryCollection GetProviderProfileByPortBundleType(PortBundleType PortBundleType)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                return new ProviderProfilePrimaryCollection(cc.m_Client.GetProviderProfileByPortBundleType((int)PortBundleType).ProviderProfilesEntries);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        #endregion

        #region IIppbxServerFacade-Common

        /// <summary>
        /// Parse a ProviderProfileEntry into a generic provider profile
        /// </summary>
        /// <param name="entry">The entry</param>
        /// <returns>The GenericProviderProfile</returns>
        public GenericProviderProfile ParseProviderProfile(ProviderProfileEntry entry)
        {
            try
            {
                // Not a remote call, so no call context is needed. Errors from profile creation
                // are still converted the same way as service errors.
                return new GenericProviderProfile(ProviderProfile.CreateProfileObject(entry.ProfileType, entry.Node));
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
        }

        /// <summary>
        /// Parse a NumberFormatProfile into a generic number format profile
        /// </summary>
        /// <param name="entry">The entry</param>
        /// <returns>The GenericNumberFormatProfile</returns>
        public GenericNumberFormatProfile ParseNumberFormatProfile(NumberProfileEntry entry)
        {
            try
            {
                // The facade is passed to ParseProfile, which may use it for further lookups.
                return entry.ParseProfile(this);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
        }

        /// <summary>
        /// Parse a NumberFormatProfile into a generic number format profile and filter the result
        /// based on Id and FormatCondition.
        /// </summary>
        /// <param name="entry">The entry</param>
        /// <param name="CountryCode">The country code ( rule '...' )</param>
        /// <param name="AreaCode">The city code ( rule '...' )</param>
        /// <returns>The GenericNumberFormatProfile</returns>
        public GenericNumberFormatProfile ParseNumberFormatProfile(NumberProfileEntry entry, string CountryCode, string AreaCode)
        {
            try
            {
                // Filtering runs on the parsed profile, so any parse failure is raised before
                // CountryCode and AreaCode are used.
                return entry.ParseProfile(this).Filter(CountryCode, AreaCode);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
        }

        /// <summary>
        /// Returns the time when the next routing change takes place.
        /// If no routing change is scheduled, it returns SmartSocket
        /// system default minimum time value which is Jan 1,1900 00:00:00:000
        /// </summary>
        public DateTime GetNextRoutingChangeTime()
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetNextRoutingChangeTime();
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Returns the time when the next routing change takes place.
        /// The port ID is not evaluated; the result is the same as for the
        /// overload without parameters.
        /// </summary>
        /// <param name="PortID">Target Port ID</param>
        public DateTime GetNextRoutingChangeTime(int PortID)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                // PortID is ignored. The same server call as the parameterless overload is made.
                return cc.m_Client.GetNextRoutingChangeTime();
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        #endregion

        #region IIppbxServerFacade-Port

        /// <summary>
        /// Gets all accessports from the server
        /// </summary>
        /// <returns>A PortPrimaryCollection</returns>
        public PortPrimaryCollection GetAllPorts()
        {
            ClassTrace.TraceInfo("GetAllPorts", "()");

            // Wall-clock start time, used only for the elapsed milliseconds in the trace below.
            DateTime startTrace = DateTime.Now;

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);

                PortPrimaryCollection ppc = new PortPrimaryCollection(cc.m_Client.GetAllPorts().PortEntries);
                ClassTrace.Trace("GetAllPorts", "Read {0} in {1} ms", ppc.Count, DateTime.Now.Subtract(startTrace).TotalMilliseconds);
                return ppc;
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Gets all accessport IDs from the server
        /// </summary>
        /// <returns>A ICollection of ints</returns>
        internal ICollection<int> GetAllPortIds()
        {
            DateTime startTrace = DateTime.Now;

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                // The raw array is returned as the ICollection, without copying.
                int[] ids = cc.m_Client.GetAllPortIds();
                ClassTrace.Trace("GetAllPortIds", "Read {0} in {1} ms", ids.Length, DateTime.Now.Subtract(startTrace).TotalMilliseconds);
                return ids;
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }


        /// <summary>
        /// Gets all ports with the specified name from the server
        /// </summary>
        /// <param name="name">The name to match</param>
        /// <returns>A PortPrimaryCollection</returns>
        public PortPrimaryCollection GetPortsByName(string name)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                return new PortPrimaryCollection(cc.m_Client.GetPortsByName(name).PortEntries);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }
        #endregion

        #region IIppbxServerFacade-RouteSelection

        /// <summary>
        /// Builds the verbose dump only when the verbose switch is on, so callers can invoke it
        /// without paying for string building. Entries are numbered from 0 in enumeration order.
        /// </summary>
        private void TracePortSelectionResult(PortSelectionPrimaryCollection col)
        {
            if (ServerTrace.TraceSwitch.TraceVerbose)
            {
                StringBuilder msg = new StringBuilder();
                int i = 0;
                foreach (PortSelectionEntry entry in col)
                {
                    // AppendLine already adds a line break, so each header line is followed by an
                    // extra blank line.
                    msg.AppendLine(string.Format("PortSelectionEntry {0}:\n", i++));
                    msg.AppendLine(entry.Verbose());
                }
                ServerTrace.TraceVerbose("GetPortSelection", "Done Result:");
                STrace.WriteBlock(ServerTrace, TraceLevel.Verbose, msg.ToString());
            }
        }

        /// <summary>
        /// Gets the portselection
        /// </summary>
        /// <param name="PortBundleID">The ID of the PortBundle starting the port selection</param>
        /// <param name="CallingPartyID">The ID of the calling entity due to variation</param>
        /// <param name="CallingPartyType">The type of the calling party number</param>
        /// <param name="CallingNumber">The number of the calling party</param>
        /// <param name="CalledNumber">The number of the called party</param>
        /// <returns>A PortSelectionPrimaryCollection collection if result</returns>
        public PortSelectionPrimaryCollection GetPortSelection(int PortBundleID, int CallingPartyID, CallingPartyType CallingPartyType, string CallingNumber, string CalledNumber)
        {
            // Uses a fresh context, which has nothing queued for intersite routing unless its
            // constructor adds something. Normally this goes straight to the regular selection.
            return GetPortSelection(PortBundleID, CallingPartyID, CallingPartyType, CallingNumber, CalledNumber, new AddressResolutionContext());
        }

        /// <summary>
        /// Get portselection based on origin information.
        /// The GetPortSelectionEx should be used instead.
        /// </summary>
        /// <param name="PortBundleID">The ID of the PortBundle starting the port selection</param>
        /// <param name="CallingPartyID">The ID of the calling entity due to variation</param>
        /// <param name="CallingPartyType">The type of the calling party number</param>
        /// <param name="CallingNumber">The number of the calling party</param>
        /// <param name="CalledNumber">The number of the called party</param>
        /// <param name="cContext">An address resolution context object</param>
        /// <returns>A PortSelectionPrimaryCollection collection if result</returns>
        public PortSelectionPrimaryCollection GetPortSelection(int PortBundleID, int CallingPartyID, CallingPartyType CallingPartyType, string CallingNumber, string CalledNumber, AddressResolutionContext cContext)
        {
            ServerTrace.Function = "GetPortSelection";
            ServerTrace.TraceInfo(string.Format("PortBundleID: {0}, CallingPartyID:{1}, CallingPartyType:{2}, CallingNumber:{3}, CalledNumber:{4} ", PortBundleID, CallingPartyID, CallingPartyType.ToString(), CallingNumber, CalledNumber));

            // A non-zero result from DequeueNextExternalRouting means an intersite routing target
            // was queued for this PortBundle. In that case the result is narrowed to that one
            // port. A zero result falls through to the normal selection at the end of the method.
            int portId = cContext.DequeueNextExternalRouting(PortBundleID);

            if (portId != 0)
            {
                ServerTrace.TraceInfo(
                    "GetPortSelection",
                    "Getting intersite routing for PortBundleID: {0} found PortID {1}",
                    PortBundleID,
                    portId);

                PortSelectionPrimaryCollection col = new PortSelectionPrimaryCollection();
                try
                {
                    // The regular selection is still computed so that, if the queued port appears
                    // in it, a copy of the real entry keeps its data. Only the copy's Description
                    // is overwritten.
                    col = GetPortSelectionInternal(PortBundleID, CallingPartyID, CallingPartyType, CallingNumber, CalledNumber);
                    PortSelectionEntry found = null;
                    foreach (PortSelectionEntry entry in col)
                    {
                        if (entry.PortID == portId)
                        {
                            found = entry.Clone();
                            found.Description = "InterSite Routing";
                            break;
                        }
                    }

                    // Every entry except the matching one is dropped. If nothing matched, the
                    // collection ends up empty and the synthetic entry below is built. The
                    // collection returned from GetPortSelectionInternal may be the cached
                    // instance, so a new collection is used here instead of changing it.
                    col = new PortSelectionPrimaryCollection();
                    if (found != null)
                    {
                        col.Add(found);
                    }
                }
                catch (System.Exception e)
                {
                    ClassTrace.TraceError("GetPortSelection", "Invoking GetPortSelection in Intersite Routing Failed: {0}", e.Message);
                    if (ClassTrace.TraceSwitch.TraceVerbose)
                    {
                        ClassTrace.TraceException(e, true);
                    }
                    col = new PortSelectionPrimaryCollection();
                }

                // An empty collection here means either that the queued port was not among the
                // regular results or that the lookup failed. In both cases a single entry is built
                // that points only at the queued port.
                if (col.Count == 0)
                {
                    PortSelectionEntry entry = new PortSelectionEntry();
                    // Each value is paired with its _Is_Null flag set to false so the field counts
                    // as present. The calling number fills both Number and SuppressNumber.
                    entry.m_TPortSelectionEntry.m_DataRowId = Guid.Empty;
                    entry.m_TPortSelectionEntry.m_Description = "InterSite Routing";
                    entry.m_TPortSelectionEntry.m_Description_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_MatchType = 4;
                    entry.m_TPortSelectionEntry.m_MatchType_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_Number = CallingNumber;
                    entry.m_TPortSelectionEntry.m_Number_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk = false;
                    entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous = false;
                    entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_PortID = portId;
                    entry.m_TPortSelectionEntry.m_PortID_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_SuppressNumber = CallingNumber;
                    entry.m_TPortSelectionEntry.m_SuppressNumber_Is_Null = false;                    
                    col.Add(entry);
                }

                /*
                 * Dump all entries here if we found any
                 */
                if (ServerTrace.TraceSwitch.TraceVerbose)
                {
                    TracePortSelectionResult(col);
                    STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, cContext.Verbose());
                }

                return col;
            }

            // No intersite routing is queued, so the regular, possibly cached, selection is
            // returned unchanged.
            return GetPortSelectionInternal(PortBundleID, CallingPartyID, CallingPartyType, CallingNumber, CalledNumber);
        }

        /// <summary>
        /// The local version of GetPortSelection for backward compability
        /// </summary>
        private PortSelectionPrimaryCollection GetPortSelectionInternal(int PortBundleID, int CallingPartyID, CallingPartyType CallingPartyType, string CallingNumber, string CalledNumber)
        {
            // this prevents if there is nothing as a number.
            if (CallingNumber == null)
            {
                CallingNumber = "";
            }

            if (m_LibManager.ResultCacheEnabled)
            {
                // The key is built from all five selection inputs. A hit returns the cached
                // collection instance itself, not a copy.
                PortSelectionResult cachedResult = (PortSelectionResult)
                    m_LibManager.ResultCache.Get(PortSelectionResult.GenerateKey(PortBundleID, CallingPartyID, CallingPartyType, CallingNumber, CalledNumber));
                if (cachedResult != null)
                {
                    ServerTrace.TraceVerbose("Using cached result.");
                    if (ServerTrace.TraceSwitch.TraceVerbose)
                    {
                        TracePortSelectionResult(cachedResult.Value);
                    }
                    return cachedResult.Value;
                }
            }

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                PortSelectionPrimaryCollection ps;

                // A local data manager, when present, takes priority over the remote service. It
                // is locked so concurrent selections do not fill from it at the same time.
                DMIppbxServer dmLocal = GetLocalDM();
                if (dmLocal != null)
                {
                    lock (dmLocal)
                    {
                        DataSetIppbxServer d = new DataSetIppbxServer();
                        dmLocal.fillDataSetWithPortSelection(ref d, PortBundleID, CallingPartyID, CallingPartyType, CallingNumber, CalledNumber);

                        ps = new PortSelectionPrimaryCollection(TranportClassFactory.CreatePortSelectionList(d));
                        ServerTrace.TraceVerbose("GetPortSelection", "Local database access");
                    }
                }
                else
                {
                    // The call context is only obtained on the remote branch. That is why the
                    // finally block checks cc for null before releasing it.
                    cc = GetCallContext(false);
                    ps = new PortSelectionPrimaryCollection(cc.m_Client.GetPortSelection(PortBundleID, CallingPartyID, (int)CallingPartyType, CallingNumber, CalledNumber).PortSelectionEntries);
                    ServerTrace.TraceVerbose("GetPortSelection", "Remote WCF access");
                }

                // Results from both the local and the remote source are stored in the cache under
                // the same key that was used for the lookup above.
                if (m_LibManager.ResultCacheEnabled)
                {
                    m_LibManager.ResultCache.Add(new PortSelectionResult(PortBundleID, CallingPartyID, CallingPartyType, CallingNumber, CalledNumber, ps));
                }

                if (ServerTrace.TraceSwitch.TraceVerbose)
                {
                    TracePortSelectionResult(ps);
                }

                return ps;
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }

        /// <summary>
        /// Same intersite handling as GetPortSelection. The regular selection here also takes the
        /// redirecting party and network source number. The synthetic entry uses OriginatingNumber
        /// in place of the calling number.
        /// </summary>
        public PortSelectionPrimaryCollection GetPortSelectionEx(int PortBundleID, int OriginatingPartyID, CallingPartyType OriginatingPartyType, string OriginatingNumber,
            int RedirectingUserID, string RedirectingNumber, string CalledNumber, AddressResolutionContext cContext, string NetworkSrcNumber)
        {
            ServerTrace.Function = "GetPortSelectionEx";
            // The placeholders are numbered out of argument order: {4} is CalledNumber, {5} is
            // RedirectingUserID and {6} is RedirectingNumber.
            ServerTrace.TraceInfo(string.Format("PortBundleID: {0}, OriginatingPartyID:{1}, OriginatingPartyType:{2}, OriginatingNumber:{3}, RedirectingUserID: {5}, RedirectingNumber {6} , CalledNumber:{4} ", PortBundleID, OriginatingPartyID, OriginatingPartyType.ToString(), OriginatingNumber, CalledNumber, RedirectingUserID, RedirectingNumber));

            int portId = cContext.DequeueNextExternalRouting(PortBundleID);
            if (portId != 0)
            {
                ServerTrace.TraceInfo(
                    "GetPortSelectionEx",
                    "Getting intersite routing for PortBundleID: {0} found PortID {1}",
                    PortBundleID,
                    portId);

                PortSelectionPrimaryCollection col = new PortSelectionPrimaryCollection();
                try
                {
                    // Any matching entry keeps its data with only the Description changed. All
                    // other entries are removed, as in the non-Ex version.
                    col = GetPortSelectionExInternal(PortBundleID, OriginatingPartyID, OriginatingPartyType, OriginatingNumber, RedirectingUserID, RedirectingNumber, CalledNumber,NetworkSrcNumber);
                    PortSelectionEntry found = null;
                    foreach (PortSelectionEntry entry in col)
                    {
                        if (entry.PortID == portId)
                        {
                            found = entry.Clone();
                            found.Description = "InterSite Routing";
                            break;
                        }
                    }

                    col = new PortSelectionPrimaryCollection();
                    if (found != null)
                    {
                        col.Add(found);
                    }
                }
                catch (System.Exception e)
                {
                    ClassTrace.TraceError("GetPortSelectionEx", "Invoking GetPortSelection in Intersite Routing Failed: {0}", e.Message);
                    if (ClassTrace.TraceSwitch.TraceVerbose)
                    {
                        ClassTrace.TraceException(e, true);
                    }
                    col = new PortSelectionPrimaryCollection();
                }

                if (col.Count == 0)
                {
                    PortSelectionEntry entry = new PortSelectionEntry();
                    entry.m_TPortSelectionEntry.m_DataRowId = Guid.Empty;
                    entry.m_TPortSelectionEntry.m_Description = "InterSite Routing";
                    entry.m_TPortSelectionEntry.m_Description_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_MatchType = 4;
                    entry.m_TPortSelectionEntry.m_MatchType_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_Number = OriginatingNumber;
                    entry.m_TPortSelectionEntry.m_Number_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk = false;
                    entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunk_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous = false;
                    entry.m_TPortSelectionEntry.m_NumberIsConfiguredOnTrunkAmbiguous_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_PortID = portId;
                    entry.m_TPortSelectionEntry.m_PortID_Is_Null = false;
                    entry.m_TPortSelectionEntry.m_SuppressNumber = OriginatingNumber;
                    entry.m_TPortSelectionEntry.m_SuppressNumber_Is_Null = false;
                    col.Add(entry);
                }

                /*
                 * Dump all entries here if we found any
                 */
                if (ServerTrace.TraceSwitch.TraceVerbose)
                {
                    TracePortSelectionResult(col);
                    STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, cContext.Verbose());
                }

                return col;
            }

            return GetPortSelectionExInternal(PortBundleID, OriginatingPartyID, OriginatingPartyType, OriginatingNumber, RedirectingUserID, RedirectingNumber, CalledNumber, NetworkSrcNumber);

        }


        /// <summary>
        /// The local version of GetPortSelection for backward compability
        /// </summary>
        private PortSelectionPrimaryCollection GetPortSelectionExInternal(int PortBundleID, int OriginatingPartyID, CallingPartyType OriginatingPartyType, string OriginatingNumber,
            int RedirectingUserID, string RedirectingNumber, string CalledNumber, string NetworkSrcNumber)
        {
            // Unlike GetPortSelectionInternal, a null OriginatingNumber is not replaced with ""
            // here. It goes into the cache key and the query as is.
            if (m_LibManager.ResultCacheEnabled)
            {
                // The key covers all eight selection inputs. A hit returns the cached instance.
                PortSelectionResultEx cachedResult = (PortSelectionResultEx)
                    m_LibManager.ResultCache.Get(PortSelectionResultEx.GenerateKey(
                    PortBundleID, 
                    OriginatingPartyID, 
                    OriginatingPartyType, 
                    OriginatingNumber, 
                    RedirectingUserID, 
                    RedirectingNumber, 
                    CalledNumber,
                    NetworkSrcNumber));

                if (cachedResult != null)
                {
                    ServerTrace.TraceInfo("Using cached result.");
                    if (ServerTrace.TraceSwitch.TraceVerbose)
                    {
                        TracePortSelectionResult(cachedResult.Value);
                    }
                    return cachedResult.Value;
                }
            }

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                PortSelectionPrimaryCollection ps;

                // Local data takes precedence over the remote service, as in
                // GetPortSelectionInternal.
                DMIppbxServer dmLocal = GetLocalDM();
                if (dmLocal != null)
                {
                    lock (dmLocal)
                    {
                        DataSetIppbxServer d = new DataSetIppbxServer();
                        dmLocal.fillDataSetWithPortSelectionEx(ref d, PortBundleID, OriginatingPartyID, OriginatingPartyType, OriginatingNumber, RedirectingUserID, RedirectingNumber, CalledNumber, NetworkSrcNumber);
                        ps = new PortSelectionPrimaryCollection(TranportClassFactory.CreatePortSelectionList(d));
                        ServerTrace.TraceVerbose("GetPortSelectionEx", "Local database access");
                    }
                }
                else
                {
                    cc = GetCallContext(false);
                    ps = new PortSelectionPrimaryCollection(cc.m_Client.GetPortSelectionEx(PortBundleID, OriginatingPartyID, (int)OriginatingPartyType, OriginatingNumber, RedirectingUserID, RedirectingNumber, CalledNumber, NetworkSrcNumber).PortSelectionEntries);
                    ServerTrace.TraceVerbose("GetPortSelectionEx", "Remote WCF access");
                }

                // The result is stored under the same eight inputs used for the lookup.
                if (m_LibManager.ResultCacheEnabled)
                {
                    m_LibManager.ResultCache.Add(new PortSelectionResultEx(PortBundleID, OriginatingPartyID, OriginatingPartyType, OriginatingNumber, RedirectingUserID, RedirectingNumber, CalledNumber, NetworkSrcNumber, ps));
                }

                if (ServerTrace.TraceSwitch.TraceVerbose)
                {
                    TracePortSelectionResult(ps);
                }

                return ps;
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }
        #endregion

        #region IipbxServerFacade - AccessPortSelection

        /// <summary>
        /// Gets all ports matching the specified public number
        /// </summary>
        /// <param name="PublicNumber">The public number to match</param>
        /// <returns>A PortPrimaryCollection</returns>
        public PortPrimaryCollection GetAllPortsMatchingPublicNumber(string PublicNumber)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                 // An empty PortEntries array from the server gives an empty collection.
                 return new PortPrimaryCollection(
                    cc.m_Client.GetPortsByMatchingPublicNumber(PublicNumber).PortEntries);
            }
            catch (System.Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                {
                    cc.Release();
                }
            }
        }
        #endregion
    }
}
