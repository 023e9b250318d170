/*
 * Forwards administrative requests to a remote admin web-service client. The requests cover free
 * public numbers, admin users and profiles, phone controller settings and address ranges, feature
 * lists, recording codecs, the change log, substitution numbers, connected sites, number views and
 * gateway board ports. Nearly every method takes a CallContext from GetCallContext, calls the
 * matching operation on its m_Client, may wrap the raw reply in a collection type, and releases
 * the context in a finally block. Every exception raised inside a try block, including argument
 * errors raised locally, is passed to SSoapException.getException with ClassTrace and
 * m_LibManager, and the result is rethrown. GetCardPortList also builds board entries on the
 * client side and works out a per-hardware slot value before returning them.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Collections;

using IpPbx.Configuration.Model;

using TorveRia.Proxies.ComplexDataTypes;

using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;
using TorroTia.Config;
using System.IO;

using WS = TorveRia.WSAdminFacade;


namespace TorveRia.Proxies.Admin
{
    public partial class AdminFacade : AdminFacadeBase
    {
        /// <summary>
        /// Passes the range ID and reset flag straight to the service, which decides what reset
        /// means. Nothing is returned, so a caller sees success only as the absence of an
        /// exception.
        /// </summary>
        public void FindAndPersistFreeNumbers(int rangeId, bool reset)
        {
            // Starts as null so the finally block can tell whether GetCallContext returned a
            // context; if GetCallContext itself throws, nothing is released.
            CallContext call = null;
            try
            {
                call = GetCallContext();
                call.m_Client.FindAndPersistFreeNumbers(rangeId, reset);
            }
            catch (Exception Ex)
            {
                // Callers never see the raw exception, only the one getException builds from it,
                // the class trace and the library manager; every method below follows this
                // pattern.
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    // Releasing in finally returns the context on both the success and the failure
                    // path; each method below does the same.
                    call.Release();
                }
            }
        }

        /// <summary>
        /// Returns the service's integer result unchanged; its meaning is defined by the service.
        /// </summary>
        public int DeleteFromFreeNumbersList(string number)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                return call.m_Client.DeleteFromFreeNumbersList(number);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        /// <summary>
        /// The string from the service is returned as is; an empty or null reply is not checked
        /// here.
        /// </summary>
        public string GetFreePublicNumberFromRange(int rangeId)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                return call.m_Client.GetFreePublicNumberFromRange(rangeId);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public AdminProfilePrimaryCollection GetAdminProfilesView()
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                // The reply's AdminProfilesEntries array is wrapped into a client-side collection;
                // if the service returned no reply object, the dereference throws, and the catch
                // converts that exception too.
                return new AdminProfilePrimaryCollection(call.m_Client.GetAdminProfilesView().AdminProfilesEntries);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public AdminUserPrimaryCollection GetAdminUsersView()
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                // Same wrapping pattern as the profile view, using the AdminUsersEntries array.
                return new AdminUserPrimaryCollection(call.m_Client.GetAdminUsersView().AdminUsersEntries);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        /// <summary>
        /// One of two overloads; this one picks the profile by numeric ID and returns the service's
        /// integer result.
        /// </summary>
        public int AddAdminUser(string WindowsIdentitiy, int ProfileID)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                return call.m_Client.AddAdminUser(WindowsIdentitiy, ProfileID);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        /// <summary>
        /// This overload picks the profile by name and maps to the service operation
        /// AddAdminUserWitProfileName, which has a different name from the ID overload.
        /// </summary>
        public int AddAdminUser(string WindowsIdentitiy, string profileName)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                return call.m_Client.AddAdminUserWitProfileName(WindowsIdentitiy, profileName);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        /// <summary>
        /// Returns the service's boolean outcome rather than throwing when the delete does not
        /// happen, unless the service itself faults.
        /// </summary>
        public bool DeleteAdminUser(int AdminUserID)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                return call.m_Client.DeleteAdminUser(AdminUserID);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public bool ModifyAdminUserProfile(int AdminUserID, int ProfileID)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                // The facade name differs from the service operation, which is
                // SetAdminUserProfile.
                return call.m_Client.SetAdminUserProfile(AdminUserID, ProfileID);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public PhoneControllerPrimaryCollection GetPhoneControllerConfiguration(int PhoneControllerID)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // The configuration entries for the given controller ID are wrapped into a
                // collection before any tracing, so the traced data is exactly what is returned.
                PhoneControllerPrimaryCollection result =
                    new PhoneControllerPrimaryCollection(call.m_Client.GetPhoneControllerConfiguration(PhoneControllerID).PhoneControllerEntries);

                // The switch is tested first, so entries are iterated and their Verbose strings
                // built only when verbose tracing is on.
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    foreach (PhoneControllerEntry entry in result)
                    {
                        ClassTrace.TraceVerbose("GetPhoneControllerConfiguration", "Config:\n{0}", entry.Verbose());
                        // Each entry's address ranges are traced right after that entry, so the
                        // ranges appear grouped under their controller in the trace.
                        foreach (PhoneControllerAddressRangeEntry range in entry.PhoneControllerAddressRangeEntryCollection)
                        {
                            ClassTrace.TraceVerbose("GetPhoneControllerConfiguration", "Range:\n{0}", range.Verbose());
                        }
                    }
                }

                return result;
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public int AddPhoneControllerConfiguration(int Period, int RescanInterval, SDateTime StartTime)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                // StartTime is converted through its DateTime property, so a null StartTime raises
                // an exception here that the catch then converts.
                return call.m_Client.AddPhoneControllerConfiguration(Period, RescanInterval, StartTime.DateTime);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public void ModifyPhoneControllerConfiguration(int PhoneControllerID, int Period, int RescanInterval, SDateTime StartTime)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // Passes the controller ID first and then the same three settings as the add call,
                // with the same DateTime conversion.
                call.m_Client.ModifyPhoneControllerConfiguration(PhoneControllerID, Period, RescanInterval, StartTime.DateTime);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public void DeletePhoneControllerConfiguration(int PhoneControllerID)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                // Only the controller ID is sent; what happens to its address ranges is up to the
                // service.
                call.m_Client.DeletePhoneControllerConfiguration(PhoneControllerID);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public void DeletePhoneControllerAddressRange(int PhoneControllerID, int AddressRangeID)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                // Removes one range, identified by both the controller ID and the range ID;
                // DeletePhoneControllerAddressRanges further down removes all ranges of a
                // controller.
                call.m_Client.DeletePhoneControllerAddressRange(PhoneControllerID, AddressRangeID);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public void AddPhoneControllerAddressRange(int PhoneControllerID, string BeginAddress, string EndAddress, string FallBackPhoneMgr, int Id, string PhoneMgr)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                // Arguments are forwarded in the same order the method takes them; no address
                // format or range order is checked on the client.
                call.m_Client.AddPhoneControllerAddressRange(PhoneControllerID, BeginAddress, EndAddress, FallBackPhoneMgr, Id, PhoneMgr);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public void DeletePhoneControllerAddressRanges(int PhoneControllerID)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                // Takes only the controller ID, unlike the single-range delete above.
                call.m_Client.DeletePhoneControllerAddressRanges(PhoneControllerID);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public void ModifyPhoneControllerAddressRange(int phoneControllerAddressRangeID, int phoneControllerID, string beginAddress, string endAddress, string fallBackPhoneMgr,
            int id, string phoneMgr)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // The first argument is the range's own ID and the second is the owning
                // controller's ID; swapping them would target a different record without any local
                // error.
                call.m_Client.ModifyPhoneControllerAddressRange(phoneControllerAddressRangeID, phoneControllerID, beginAddress, endAddress, fallBackPhoneMgr, id, phoneMgr);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        /// <summary>
        /// Fills the caller's FeatureList in place instead of returning a new one.
        /// </summary>
        public void CheckFeatureList(int UserID, FeatureList featureList)
        {
            CallContext call = null;
            try
            {

                call = GetCallContext();

                // Both flags are cleared before the service call, so features the service does not
                // report stay disabled and unlicensed. If the call fails, the list is left with
                // every flag false.
                featureList.SetEnabled(false);
                featureList.SetLicensed(false);

                // The list is converted to a web-service array and passed by ref, so the service
                // may hand back a different or reordered array.
                WS.TFeature[] aFeatureList = featureList.asWSAdminFacadeFeatureList();
                call.m_Client.FillFeatureList(UserID, ref aFeatureList);

                // Results are copied back by indexing the list with each returned feature key, so
                // order does not matter, only the key.
                foreach (WS.TFeature entry in aFeatureList)
                {
                    featureList[entry.Feature].Enabled = entry.Enabled;
                    featureList[entry.Feature].Licensed = entry.Licensed;
                }
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public RecordingCodecList GetRecordingCodecs()
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // The raw codec array from the service is handed to the RecordingCodecList
                // constructor for wrapping.
                WS.RecordingCodecType[] recordingCodecList = call.m_Client.GetRecordingCodecs();
                return new RecordingCodecList(recordingCodecList);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public ChangeLogPeriodList GetChangeLogPeriods()
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // The raw period array is wrapped in the same way.
                WS.TReportingPeriod[] aChangeLogPeriodList = call.m_Client.GetChangeLogPeriods();
                return new ChangeLogPeriodList(aChangeLogPeriodList);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public ChangeLogPrimaryCollection GetChangeLog(SDateTime StartPeriod, SDateTime EndPeriod)
        {
            // Convenience overload: it reads without deleting and without exporting, by passing
            // false and null to the full version.
            return GetChangeLog(StartPeriod, EndPeriod, false, null);
        }

        public ChangeLogPrimaryCollection GetChangeLog(SDateTime StartPeriod, SDateTime EndPeriod, bool deleteLog, string exportFile)
        {
            // All four arguments are traced at info level before anything is validated, so
            // rejected calls still appear in the trace.
            ClassTrace.TraceInfo("GetChangeLog", "({0},{1},{2},{3})", StartPeriod, EndPeriod, deleteLog, exportFile);

            CallContext call = null;
            try
            {
                // The export file is checked before a context is taken, so a bad path fails
                // without any service call.
                FileInfo fi = null;
                if (!string.IsNullOrEmpty(exportFile))
                {
                    fi = new FileInfo(exportFile);
                    // Only the parent directory is required to exist; the method does not create
                    // it. Missing it raises an SArgumentException with the directory's full name,
                    // which the catch below also passes through getException.
                    if (!fi.Directory.Exists)
                    {
                        // directory must exist
                        throw new SArgumentException(
                            SMessageResources.SArgumentInvalid_PathNotExists,
                            fi.Directory.FullName);
                    }
                    else if (fi.Exists)
                    {
                        // An existing file at that path is removed before the query runs, so a
                        // failed query leaves no file behind.
                        fi.Delete();
                    }
                }

                call = GetCallContext();

                // deleteLog picks GetAndDeleteChangeLog instead of GetChangeLog. The server call
                // completes before any export, so if writing the file then fails, the entries are
                // already gone on the server.
                ChangeLogPrimaryCollection result =
                    deleteLog ? new ChangeLogPrimaryCollection(call.m_Client.GetAndDeleteChangeLog(StartPeriod.DateTime, EndPeriod.DateTime).ChangeLogEntries)
                        : new ChangeLogPrimaryCollection(call.m_Client.GetChangeLog(StartPeriod.DateTime, EndPeriod.DateTime).ChangeLogEntries);

                // The export happens only when a file name was given; the same test that guarded
                // the directory check is repeated here.
                if (!string.IsNullOrEmpty(exportFile))
                {
                    result.WriteToFile(exportFile);
                }
                // The collection is returned whether or not it was also written to the file.
                return result;
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        /// <summary>
        /// Paging values are nullable and forwarded untouched; totalCount comes from the service,
        /// while the returned collection holds the requested page.
        /// </summary>
        public ICollection<IpPbx.Configuration.Model.ChangeLogEntry> GetChangeLogWebView(DateTime start, DateTime end, int? page, int? pageSize, out int totalCount)
        {
            CallContext call = null;
            try
            {
                call= GetCallContext();
                // In the service signature the out count comes first and the range and paging
                // arguments follow, unlike this method's own order.
                return call.m_Client.GetChangeLogWebView(out totalCount, start, end, page, pageSize);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public IpPbx.Configuration.Model.ChangeLogEntry GetChangeLogWebViewEntry(int changeLogEntryId)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                // Returns the service's model object directly, with no wrapping into a client
                // collection.
                return call.m_Client.GetChangeLogWebViewEntry(changeLogEntryId);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public ICollection<IpPbx.Configuration.Model.Info.KindOfChangeInfo> GetAllKindsOfChangeInfos()
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                // Returns the service's collection of change-kind descriptions unchanged.
                return call.m_Client.GetAllKindsOfChangeInfos();
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public UsedSubstitutionNumberPrimaryCollection GetUsedSubstitutionNumbersByUser(int UserID)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // The service operation is named GetUsedSubstitutedNumbersByUser; its entries
                // array is wrapped the same way as in the group and internal-number variants
                // below.
                return new UsedSubstitutionNumberPrimaryCollection(call.m_Client.GetUsedSubstitutedNumbersByUser(UserID).UsedSubstitutionNumbersEntries);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public UsedSubstitutionNumberPrimaryCollection GetUsedSubstitutionNumbersByGroup(int GroupID)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // Same wrapping as the user variant, keyed by group ID.
                return new UsedSubstitutionNumberPrimaryCollection(call.m_Client.GetUsedSubstitutedNumbersByGroup(GroupID).UsedSubstitutionNumbersEntries);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public UsedSubstitutionNumberPrimaryCollection GetUsedSubstitutionNumbersByInternalNumber(int InternalNumberID)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // Same wrapping as the user variant, keyed by internal number ID.
                return new UsedSubstitutionNumberPrimaryCollection(call.m_Client.GetUsedSubstitutedNumbersByInternalNumber(InternalNumberID).UsedSubstitutionNumbersEntries);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public ConnectedSitePrimaryCollection GetConnectedSites()
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // Sites are wrapped before tracing so the trace shows exactly what is returned.
                ConnectedSitePrimaryCollection result =
                    new ConnectedSitePrimaryCollection(call.m_Client.GetConnectedSites().ConnectedSitesEntries);

                // For each site, a short line with its ConnectedIpPbxID is written first and then
                // the full Verbose text as a block.
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    foreach (ConnectedSiteEntry ConnectedSite in result)
                    {
                        ClassTrace.TraceVerbose("GetConnectedSites", "Site: {0}", ConnectedSite.ConnectedIpPbxID);
                        STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, ConnectedSite.Verbose());
                    }
                }

                return result;
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public SIntList GetLooseConnectedSiteIDs()
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                // The raw integer array is wrapped in an SIntList.
                return new SIntList(call.m_Client.GetLooseConnectedSiteIDs());
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public bool DeleteConnectedSite(int iSiteID)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // Returns the service's boolean outcome for the given site ID.
                return call.m_Client.DeleteConnectedSite(iSiteID);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public void StartFullSync(bool bRequestReply)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // The request-reply flag is forwarded unchanged; no reply data comes back through
                // this method.
                call.m_Client.StartFullSync(bRequestReply);
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public InternalAndExternalNumbersViewPrimaryCollection GetInternalAndExternalNumbersView()
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();

                // The view entries are wrapped in a collection and returned with no further
                // processing.
                InternalAndExternalNumbersViewPrimaryCollection result = new InternalAndExternalNumbersViewPrimaryCollection(call.m_Client.GetInternalAndExternalNumbersView().InternalAndExternalNumbersViewEntries);

                return result;
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }

        public BoardConfigList GetCardPortList(string strHostName, bool bOnlyFree)
        {
            CallContext call = null;
            try
            {
                call = GetCallContext();
                WS.TGatewayBoardConfig CardPortConfig;
                WS.TCardPortID[] aCardPortFreeList;

                // One call returns both the host's board configuration and, through the out
                // parameter, the list of free card ports.
                CardPortConfig = call.m_Client.GetBoardConfig(out aCardPortFreeList, strHostName);

                BoardConfigList CardPortList = new BoardConfigList();

                // Free ports are grouped by board ID before the boards are built. For example,
                // free ports (board 1, port 3), (board 1, port 4) and (board 2, port 7) give {1:
                // [3, 4], 2: [7]}.
                Dictionary<int, List<int>> boardswithPortList = new Dictionary<int, List<int>>();
                foreach (WS.TCardPortID CardPort in aCardPortFreeList)
                {
                    if (!boardswithPortList.ContainsKey(CardPort.iBoardID))
                    {
                        boardswithPortList[CardPort.iBoardID] = new List<int>();
                    }
                    boardswithPortList[CardPort.iBoardID].Add(CardPort.iCardPortID);
                }

                // For each hardware ID, the first dictionary counts the boards seen and the second
                // keeps the highest slot ID among those boards' first ports.
                Dictionary<int, int> hardwares_sloteaNumbers = new Dictionary<int, int>();
                Dictionary<int, int> hardwares_slots = new Dictionary<int, int>();
                foreach (WS.TGatewayBoard boardEntry in CardPortConfig.aBoardList)
                {
                    // Each board entry gets the whole grouping dictionary together with its own
                    // board data.
                    BoardConfig CardPortEntry = new BoardConfig(boardswithPortList, boardEntry);
                    // Boards with a hardware ID of zero or below skip the slot bookkeeping, so the
                    // later pass never sets their m_iNumSlots.
                    if (boardEntry.iHardwareID > 0)
                    {
                        if (!hardwares_sloteaNumbers.ContainsKey(boardEntry.iHardwareID))
                        {
                            hardwares_sloteaNumbers.Add(boardEntry.iHardwareID, 1);
                            // Only the first port's slot is used; a board with an empty port list
                            // would throw here, and the catch would convert that exception.
                            hardwares_slots.Add(boardEntry.iHardwareID, boardEntry.aPortList[0].iSlotID);
                        }
                        else
                        {
                            hardwares_sloteaNumbers[boardEntry.iHardwareID]++;
                            // Keeps the maximum. For example, three boards on hardware 5 with
                            // first-port slots 2, 4 and 3 end with a count of 3 and a slot of 4.
                            if (boardEntry.aPortList[0].iSlotID > hardwares_slots[boardEntry.iHardwareID])
                            {
                                hardwares_slots[boardEntry.iHardwareID] = boardEntry.aPortList[0].iSlotID;
                            }
                        }
                    }
                    CardPortList.Add(CardPortEntry);
                }

                // A second pass is needed because the highest slot is only known after every board
                // has been seen.
                foreach (int hardwareID in hardwares_sloteaNumbers.Keys)
                {
                    foreach (BoardConfig CardPortEntry in CardPortList)
                    {
                        // Every board of a hardware ID is found by a full scan of the list, giving
                        // boards times hardware IDs comparisons.
                        if (CardPortEntry.m_tBoard.iHardwareID == hardwareID)
                        {
                            // m_iNumSlots receives the highest first-port slot ID, not the board
                            // count. In the example above, each of the three boards gets 4.
                            CardPortEntry.m_iNumSlots = hardwares_slots[hardwareID];
                        }
                    }
                }

                return CardPortList;
            }
            catch (Exception Ex)
            {
                throw SSoapException.getException(Ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (call != null)
                {
                    call.Release();
                }
            }
        }
    }
}
