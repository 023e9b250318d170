/*
 * Gives client code access to fax server administration in two ways. Some methods call the
 * FaxAdminFacade WCF service directly, using a client context from GetCallContext that is released
 * in finally. Others work on FaxServerConfigEnum, FaxJobEnum and FilesFacade objects, which are
 * fetched lazily from the LibManager and then cached. Each cached enum keeps a PrimaryCollection
 * that the next filter reloads, so these methods lock the instance, run a filter, and then read or
 * patch the first row. Writes are pushed with Update, and most reads return clones. Service faults
 * from the direct calls are rethrown through SSoapException.getException. FreeForReuse drops the
 * cached config enum and file facade, so the next property access fetches fresh ones from the
 * LibManager.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.ServiceModel.Channels;
using System.ServiceModel;
using TorveRia.WCF;
using TorveRia.Proxies.Files;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

using WsFaxAdmin = TorveRia.WSFaxAdminFacade;

namespace TorveRia.Proxies.FaxAdmin
{
    /// <summary>
    /// FaxAdminFacade implementation
    /// </summary>
    public class FaxAdminFacade : FaxAdminFacadeBase
    {
        #region Initialization and ServiceAgent Creation/Configuration
        /// <summary>
        /// Creates a new instance of FaxAdminFacade class.
        /// </summary>
        public FaxAdminFacade()
            : base(null)
        {
        }

        /// <summary>
        /// Creates a new instance of FaxAdminFacade class.
        /// </summary>
        internal FaxAdminFacade(LibManager libManager) 
            : base(libManager)
        {
        }
        #endregion


        #region SWCFProxy Abstract Members

        /// <summary>
        /// Supplies the relative service path stored in ms_BaseURL to the SWCFProxy base.
        /// </summary>
        protected override string m_BaseUrl
        {
            get { return ms_BaseURL; }
        }

        /// <summary>
        /// Factory the SWCFProxy base uses to build a typed client. The base class decides the
        /// binding and endpoint, and this override only constructs the client.
        /// </summary>
        protected override WsFaxAdmin.FaxAdminFacadeClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return new WsFaxAdmin.FaxAdminFacadeClient(binding, endpointAdrress);
        }

        /// <summary>
        /// The max number of pooled proxies to keep in cache.
        /// </summary>
        public static int PoolMaxSize
        {
            // Static, so the value is shared by every FaxAdminFacade instance. It starts at 0
            // unless assigned.
            get => m_PoolMaxSize;
            set => m_PoolMaxSize = value;
        }

        /// <summary>
        /// The min number of proxies to keep in cache.
        /// </summary>
        public static int PoolMinSize
        {
            // Static and shared across instances like PoolMaxSize. It also starts at 0.
            get => m_PoolMinSize;
            set => m_PoolMinSize = value;
        }

        protected override void PingService(WsFaxAdmin.FaxAdminFacadeClient client)
        {
            // A plain service round trip. It throws if the service is unreachable, and nothing
            // here catches that.
            client.Ping();
        }

        protected override TimeSpan GetServerRequestTimeout(WsFaxAdmin.FaxAdminFacadeClient client)
        {
            // Unlike the public service calls, a failure here is not rethrown. The exception goes
            // through SSoapException.getException and is traced, and then
            // LibManager.MinRequestTimeout is returned so the caller still gets a usable timeout.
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
        #endregion

        #region public Members

        public SStringList GetSupportedClientVersions()
        {
            // Same pattern as the other direct service calls. The context starts as null so that
            // finally can tell whether GetCallContext succeeded before releasing it.
            SWCFProxy<WsFaxAdmin.FaxAdminFacadeClient, WsFaxAdmin.IFaxAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                String[] pVersionsArr = context.m_Client.GetSupportedClientVersions();
                // Wraps the service's string array in an SStringList, keeping the order the
                // service returned.
                return new SStringList(pVersionsArr);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager); // If not thrown above, create human-readable exception.
            }
            finally
            {
                // The null-conditional release covers the case where GetCallContext itself threw
                // and no context was assigned.
                context?.Release();
            }
        }

        public int GetCurrentUserID()
        {
            SWCFProxy<WsFaxAdmin.FaxAdminFacadeClient, WsFaxAdmin.IFaxAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // The value comes straight from the service. This facade does not cache the user
                // ID.
                return context.m_Client.GetCurrentUserID();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager); // If not thrown above, create human-readable exception.
            }
            finally
            {
                context?.Release();
            }
        }

        public string GetCurrentUserName()
        {
            SWCFProxy<WsFaxAdmin.FaxAdminFacadeClient, WsFaxAdmin.IFaxAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // The service returns the name through an out parameter rather than a return
                // value.
                context.m_Client.GetCurrentUserName(out string currentUserName);
                return currentUserName;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager); // If not thrown above, create human-readable exception.
            }
            finally
            {
                context?.Release();
            }
        }

        public void CheckVersion()
        {
            SWCFProxy<WsFaxAdmin.FaxAdminFacadeClient, WsFaxAdmin.IFaxAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Returns nothing. A version mismatch can only reach the caller as an exception,
                // which the catch below converts.
                context.m_Client.CheckVersion();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager); // If not thrown above, create human-readable exception.
            }
            finally
            {
                context?.Release();
            }
        }


        public bool HasRole(WsFaxAdmin.BuildInRoles eRole)
        {
            SWCFProxy<WsFaxAdmin.FaxAdminFacadeClient, WsFaxAdmin.IFaxAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // eRole is passed unchanged as the service's own BuildInRoles enum value.
                return context.m_Client.HasRole(eRole);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager); // If not thrown above, create human-readable exception.
            }
            finally
            {
                context?.Release();
            }
        }


        public SStringList GetPossibleIpPbxUserNames()
        {
            SWCFProxy<WsFaxAdmin.FaxAdminFacadeClient, WsFaxAdmin.IFaxAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Wraps the service's array in an SStringList as it arrives.
                return new SStringList(context.m_Client.GetPossibleIpPbxUserNames());
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager); // If not thrown above, create human-readable exception.
            }
            finally
            {
                context?.Release();
            }
        }

        public FaxServerInfo GetServerInfo()
        {
            // Calls the config enum without taking the instance lock, unlike the filtered reads
            // further down.
            return new FaxServerInfo(FaxServerConfigEnum.GetServerInfo());
        }

        public string GetServerStatusString()
        {
            // Also unlocked; the string is passed through from FaxServerConfigEnum as is.
            return FaxServerConfigEnum.GetServerStatusString();
        }

        public FaxJobs.FaxJobEntry GetFaxJobInfo(int JobID)
        {
            // The lock stops another method on this instance from re-filtering FaxJobEnum between
            // the filter and the read below.
            object mutex = MonitorEnter("GetFaxJobInfo");
            try
            {
                // Reloads the shared PrimaryCollection so it holds only the job matching JobID.
                FaxJobEnum.ExecuteIDFilter(JobID);

                // No row means the job ID is unknown. This is reported as an invalid parameter
                // rather than as a null result.
                if (FaxJobEnum.PrimaryCollection.Count == 0)
                {
                    throw new SArgumentException(SMessageResources.Invariant_InvalidParameter);
                }

                // The first row is cloned because the shared collection is overwritten by the next
                // filter call on this enum.
                return (FaxJobs.FaxJobEntry)FaxJobEnum.PrimaryCollection[0].Clone();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxJobs.FaxJobStatusEntry GetFaxJobStatus(int JobID)
        {
            object mutex = MonitorEnter("GetFaxJobStatus");
            try
            {
                // Returns the enum's result directly without cloning. The lock only serialises the
                // call against the other locked methods.
                return FaxJobEnum.GetFaxJobStatus(JobID);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void ControlFaxJob(int JobID, FaxJobs.EFaxJobControlAction Action, string Reason)
        {
            // No lock is taken. The job action and reason go straight to FaxJobEnum.
            FaxJobEnum.ControlFaxJob(JobID, Action, Reason);
        }

        public FaxServerConfig.FaxChannelEntryCollection EnumFaxChannels()
        {
            // Channel reads and writes share one FaxServerConfigEnum, so the lock keeps each
            // filter-read sequence from interleaving with another.
            object mutex = MonitorEnter("EnumFaxChannels");
            try
            {
                // get faxserver
                FaxServerConfigEnum.ExecuteFilter(true /* channels */,
                                                  false /* printers */,
                                                  false /* firewall*/);

                // Unlike GetFaxChannelInfo and the channel write methods, a missing server row
                // here yields an empty collection instead of an exception.
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                {
                    // no channels found
                    return new FaxServerConfig.FaxChannelEntryCollection();
                }

                // create clone
                FaxServerConfig.FaxChannelEntryCollection res = new FaxServerConfig.FaxChannelEntryCollection();

                // Each channel is cloned one by one into a new collection so the result does not
                // depend on rows that the next ExecuteFilter replaces.
                foreach (FaxServerConfig.FaxChannelEntry entry in FaxServerConfigEnum.PrimaryCollection[0].FaxChannelEntryCollection)
                {
                    res.Add((FaxServerConfig.FaxChannelEntry)entry.Clone());
                }

                return res;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxServerConfig.FaxChannelEntry GetFaxChannelInfo(int ChannelID)
        {
            object mutex = MonitorEnter("GetFaxChannelInfo");
            try
            {
                // get faxserver
                FaxServerConfigEnum.ExecuteFilter(true /* channels */,
                                                  false /* printers */);

                // Without a server row there are no channels at all, so any ChannelID is treated
                // as invalid.
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                {
                    throw new SArgumentException(SMessageResources.Invariant_InvalidParameter);
                }

                // Like the enumerations, this returns a clone of the entry from the shared
                // collection.
                FaxServerConfig.FaxChannelEntry channel
                    = FaxServerConfigEnum.PrimaryCollection[0].FaxChannelEntryCollection.GetObjectByPrimaryKey(ChannelID); // may throw SArgumentException

                // The row found by primary key belongs to the shared collection, which is why a
                // clone is returned.
                return (FaxServerConfig.FaxChannelEntry)channel.Clone();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void SetFaxChannelInfo(int ChannelID, FaxServerConfig.FaxChannelEntry entry)
        {
            // The read-patch-Update sequence must not interleave with another filter call, or the
            // patched row could be discarded before Update runs.
            object mutex = MonitorEnter("SetFaxChannelInfo");
            try
            {
                // get faxserver
                FaxServerConfigEnum.ExecuteFilter(true /* channels */,
                                                  false /* printers */);

                // Same rule as GetFaxChannelInfo: with no server row, any ChannelID is invalid.
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                {
                    throw new SArgumentException(SMessageResources.Invariant_InvalidParameter);
                }

                FaxServerConfig.FaxChannelEntry channel
                    = FaxServerConfigEnum.PrimaryCollection[0].FaxChannelEntryCollection.GetObjectByPrimaryKey(ChannelID); // may throw SArgumentException

                // patch data
                channel.Name = entry.Name;
                // Only the fields listed here are copied from entry onto the stored row. Any other
                // column of entry is ignored, and the row keeps its stored value.
                channel.Description = entry.Description;
                channel.SendMode = entry.SendMode;
                channel.ReceiveMode = entry.ReceiveMode;
                channel.StationID = entry.StationID;
                channel.ReservationMode = entry.ReservationMode;
                // The nullable columns use the Is...Null and Set...Null accessors. A null in entry
                // therefore clears the stored value instead of leaving the old one in place.
                if (!entry.IsReservedNumbersNull)
                {
                    channel.ReservedNumbers = entry.ReservedNumbers;
                }
                else
                {
                    channel.SetReservedNumbersNull();
                }
                // Same null handling as ReservedNumbers, applied to DefaultNumbers.
                if (!entry.IsDefaultNumbersNull)
                {
                    channel.DefaultNumbers = entry.DefaultNumbers;
                }
                else
                {
                    channel.SetDefaultNumbersNull();
                }

                // Update sends the patched row to the server. Until this point only the local copy
                // of the collection has changed.
                FaxServerConfigEnum.Update();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public int AddFaxChannel(FaxServerConfig.FaxChannelEntry entry)
        {
            // The lock covers the whole sequence of snapshot, add, Update and re-scan, so the ID
            // search below sees no foreign changes made through this instance.
            object mutex = MonitorEnter("AddFaxChannel");
            try
            {
                // get faxserver
                FaxServerConfigEnum.ExecuteFilter(true /* channels */,
                                                  false /* printers */);

                // A new channel cannot be attached without a server row to hold it.
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                {
                    throw new SArgumentException(SMessageResources.Invariant_InvalidParameter);
                }

                // Takes a snapshot of the existing channel IDs before adding. The new row's ID is
                // only known after Update, so it is found by difference.
                List<int> lastIDs = new List<int>(
                    FaxServerConfigEnum.PrimaryCollection[0].FaxChannelEntryCollection.Count);

                foreach (FaxServerConfig.FaxChannelEntry searchEntry in FaxServerConfigEnum.PrimaryCollection[0].FaxChannelEntryCollection)
                {
                    // For example, existing channels 1 and 2 give lastIDs {1, 2}.
                    lastIDs.Add(searchEntry.ChannelID);
                }

                // create new channel entry
                FaxServerConfigEnum.PrimaryCollection[0].FaxChannelEntryCollection.Add(entry);

                // Update stores the added row on the server and refreshes the collection with the
                // ID the server assigned.
                FaxServerConfigEnum.Update();

                // find out new channel ID
                foreach (FaxServerConfig.FaxChannelEntry searchEntry in FaxServerConfigEnum.PrimaryCollection[0].FaxChannelEntryCollection)
                {
                    // A row whose ID was not in the snapshot and whose Name equals entry.Name is
                    // taken as the new channel. Continuing the example, a row with ID 3 and a
                    // matching name returns 3.
                    if (!lastIDs.Contains(searchEntry.ChannelID)
                        && searchEntry.Name.Equals(entry.Name))
                    {
                        return searchEntry.ChannelID;
                    }
                }

                // Reached if no new ID with that name appears after Update. The channel may still
                // have been stored even though its ID could not be found.
                throw new SSystemCodeException("Was not able to retrieve new ChannelID");
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void DeleteFaxChannel(int ChannelID)
        {
            object mutex = MonitorEnter("DeleteFaxChannel");
            try
            {
                // get faxserver
                FaxServerConfigEnum.ExecuteFilter(true /* channels */,
                                                  false /* printers */);

                // With no server row there is nothing to delete, so the ID is rejected.
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                {
                    throw new SArgumentException(SMessageResources.Invariant_InvalidParameter);
                }

                foreach (FaxServerConfig.FaxChannelEntry entry in FaxServerConfigEnum.PrimaryCollection[0].FaxChannelEntryCollection)
                {
                    if (entry.ChannelID == ChannelID)
                    {
                        // The collection is changed inside the foreach, but the method returns
                        // straight after Update, so the enumerator is never advanced past the
                        // removal.
                        FaxServerConfigEnum.PrimaryCollection[0].FaxChannelEntryCollection.Remove(entry);

                        FaxServerConfigEnum.Update();
                        return;
                    }
                }

                // The loop finished without a match, so no channel has this ID.
                throw new SArgumentException(SMessageResources.Invariant_InvalidParameter);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void ControlFaxChannel(int ChannelID, FaxServerConfig.EFaxChannelControlAction Action, string Reason)
        {
            // Sent directly to the service instead of going through FaxServerConfigEnum, so no
            // lock is taken.
            SWCFProxy<WsFaxAdmin.FaxAdminFacadeClient, WsFaxAdmin.IFaxAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // The action enum is sent over the wire as its numeric value cast to uint.
                context.m_Client.ControlFaxChannel(ChannelID, (uint)Action, Reason);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager); // If not thrown above, create human-readable exception.
            }
            finally
            {
                context?.Release();
            }
        }

        public void NotifyFaxServerSettings(int iFaxServerID)
        {
            SWCFProxy<WsFaxAdmin.FaxAdminFacadeClient, WsFaxAdmin.IFaxAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Passes the server ID on to the service as is. Nothing local is reloaded
                // afterwards.
                context.m_Client.NotifyFaxServerSettings(iFaxServerID);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager); // If not thrown above, create human-readable exception.
            }
            finally
            {
                context?.Release();
            }
        }

        public FaxServerConfig.FaxPrinterEntryCollection EnumFaxPrinters()
        {
            // Serialised with the channel methods because it shares FaxServerConfigEnum and its
            // PrimaryCollection.
            object mutex = MonitorEnter("EnumFaxPrinters");
            try
            {
                // get faxserver
                FaxServerConfigEnum.ExecuteFilter(false /* channels */,
                                                  true /* printers */,
                                                  false /* firewall*/);

                // Unlike EnumFaxChannels, a missing server row is treated as an error here, not as
                // an empty list.
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                {
                    throw new SArgumentException(SMessageResources.Invariant_InvalidParameter);
                }


                // The result collection is built from clones and is separate from the enum's
                // shared rows.
                FaxServerConfig.FaxPrinterEntryCollection res = new FaxServerConfig.FaxPrinterEntryCollection();

                foreach (FaxServerConfig.FaxPrinterEntry entry in FaxServerConfigEnum.PrimaryCollection[0].FaxPrinterEntryCollection)
                {
                    // Each printer is traced at verbose level as gateway\printer before it is
                    // copied.
                    ClassTrace.TraceVerbose(
                        "EnumFaxPrinters", 
                        "Printer: {0}\\{1}", entry.GatewayName, entry.PrinterName);
                    res.Add((FaxServerConfig.FaxPrinterEntry)entry.Clone());  // primary collection may be disposed when result is used, if we do not copy it
                }

                return res;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


        public SStringList EnumCoverPages()
        {
            // The lock makes this file query wait for any other locked method on the instance to
            // finish.
            object mutex = MonitorEnter("EnumCoverPages");
            try
            {
                // Lists files in the cover page category across all scopes, so one name can appear
                // once per scope.
                FileListPrimaryCollection flpc = FileFacade.GetFileList("%",
                    FileScope.ALL,
                    PreDefinedFileCategory.FaxCoverPages,
                    0,
                    true);
                SStringList res = new SStringList();

                foreach (FileListEntry entry in flpc)
                {
                    // Removes duplicate names while keeping the order in which names first appear.
                    // Because Contains is a linear search, the cost grows with the square of the
                    // entry count.
                    if (!res.Contains(entry.Name))
                    {
                        res.Add(entry.Name);
                    }
                }

                return res;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public SStringList EnumCoverGraphics()
        {
            object mutex = MonitorEnter("EnumCoverGraphics");
            try
            {
                // Same query as EnumCoverPages, but for the cover graphics category.
                FileListPrimaryCollection flpc = FileFacade.GetFileList("%",
                    FileScope.ALL,
                    PreDefinedFileCategory.FaxCoverGraphics,
                    0,
                    true);
                SStringList res = new SStringList();

                foreach (FileListEntry entry in flpc)
                {
                    // Removes duplicate names the same way EnumCoverPages does.
                    if (!res.Contains(entry.Name))
                    {
                        res.Add(entry.Name);
                    }
                }

                return res;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void UploadFile(String localFileName, PreDefinedFileCategory category)
        {
            object mutex = MonitorEnter("UploadFile");
            try
            {
                // Only the file name part of localFileName becomes the stored name. For example, a
                // path ending in \tmp\cover.tif is stored as cover.tif in global scope, while the
                // full path is passed as the source to read.
                System.IO.FileInfo fi = new System.IO.FileInfo(localFileName);
                FileFacade.AddIpPbxFile(fi.Name,
                                        FileScope.Global,
                                        category,
                                        0,
                                        false,
                                        false,
                                        "",
                                        false,
                                        false,
                                        "",
                                        localFileName,
                                        true);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public String DownloadFile(String strFileName, PreDefinedFileCategory category)
        {
            object mutex = MonitorEnter("DownloadFile");
            try
            {
                // Looks up files with this name in the given category across all scopes.
                FileListPrimaryCollection flpc = FileFacade.GetFileList(strFileName,
                                                                        FileScope.ALL,
                                                                        category,
                                                                        0,
                                                                        true);

                foreach (FileListEntry entry in flpc)
                {
                    // Returns the FileFacade result for the first match only. Any further entries
                    // with the same name are ignored.
                    return FileFacade.GetIpPbxFile(entry);
                }

                // Reached only when the lookup returned no entries.
                throw new SArgumentException(SMessageResources.Invariant_InvalidParameter);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void DeleteFile(String strFileName, PreDefinedFileCategory category)
        {
            object mutex = MonitorEnter("DownloadFile");
            try
            {
                // Same lookup as DownloadFile.
                FileListPrimaryCollection flpc = FileFacade.GetFileList(strFileName,
                                                                        FileScope.ALL,
                                                                        category,
                                                                        0,
                                                                        true);

                foreach (FileListEntry entry in flpc)
                {
                    // Every match is deleted, in any scope. If nothing matches, the method returns
                    // without error, unlike DownloadFile.
                    FileFacade.DeleteIpPbxFile(entry.FileID);
                }

                return;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxServerConfig.FaxServerConfigEntry GetFaxServerSettings()
        {
            object mutex = MonitorEnter("GetFaxServerSettings");
            try
            {
                // set Filter
                FaxServerConfigEnum.ExecuteFilter(false, /* no channels */
                    false /* no printers */);

                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                {
                    // If the server has no row yet, a blank entry is returned instead of an
                    // exception.
                    return new FaxServerConfig.FaxServerConfigEntry();
                }

                FaxServerConfig.FaxServerConfigEntry res = FaxServerConfigEnum.PrimaryCollection[0];

                // The child collections of the shared row are emptied locally before cloning, so
                // the copy carries only the top-level settings.
                res.FaxChannelEntryCollection.ClearLocalCollection();
                res.FaxPrinterEntryCollection.ClearLocalCollection();

                // Cloned because the row belongs to the shared PrimaryCollection.
                return (FaxServerConfig.FaxServerConfigEntry)res.Clone();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void SetFaxServerSettings(FaxServerConfig.FaxServerConfigEntry entry)
        {
            object mutex = MonitorEnter("SetFaxServerSettings");
            try
            {
                // set Filter
                FaxServerConfigEnum.ExecuteFilter(false, /* no channels */
                    false /* no printers */);

                // If no row exists yet, the caller's entry itself is added and becomes the new
                // server row on Update.
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                {
                    FaxServerConfigEnum.PrimaryCollection.Add(entry);
                }
                else
                {
                    // clear child collections,
                    entry.FaxChannelEntryCollection.ClearLocalCollection();
                    // This empties the child collections on the caller's entry object, so
                    // ApplyData copies only the top-level settings onto the stored row.
                    entry.FaxPrinterEntryCollection.ClearLocalCollection();
                    FaxServerConfigEnum.PrimaryCollection[0].ApplyData(entry);
                }

                // Sends either the new row or the patched one to the server.
                FaxServerConfigEnum.Update();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxJobs.FaxAdminJobQueueViewPrimaryCollection GetFaxAdminJobQueueView(uint dwStatusMask, uint dwMaxNumberOfItems, bool bStartFormFirstJob)
        {
            object mutex = MonitorEnter("GetFaxAdminJobQueueView");
            try
            {
                // The uint arguments are cast to int without a checked context. A value above
                // int.MaxValue wraps to a negative number; for example, 0xFFFFFFFF becomes -1.
                return FaxJobEnum.GetFaxAdminJobQueueView((int)dwStatusMask, 
                    (int)dwMaxNumberOfItems, 
                    bStartFormFirstJob);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxServerConfig.FaxFwdTableViewPrimaryCollection GetFaxFwdTableView()
        {
            object mutex = MonitorEnter("GetFaxFwdTableView");
            try
            {
                // The view returned by the enum is passed back without cloning.
                return FaxServerConfigEnum.GetFaxFwdTableView();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion




        /// <summary>
        /// Created on first access through the LibManager and then cached for the life of this
        /// instance. FreeForReuse does not clear it.
        /// </summary>
        private FaxJobs.FaxJobEnum FaxJobEnum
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

                // The current Timeout is copied onto the enum on every access, so a changed
                // Timeout takes effect on the next call without recreating the enum.
                m_FaxJobEnum.Timeout = Timeout;
                return m_FaxJobEnum;
            }
        }

        /// <summary>
        /// Cached the same way as FaxJobEnum, but FreeForReuse clears this one, so the next access
        /// asks the LibManager again.
        /// </summary>
        private TorveRia.Proxies.FaxServerConfig.FaxServerConfigEnum FaxServerConfigEnum
        {
            get
            {
                if (m_FaxServerConfigEnum == null)
                {
                    if (m_LibManager == null)
                    {
                        throw new SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
                    }
                    m_FaxServerConfigEnum = m_LibManager.GetFaxServerConfigEnum();
                }

                // Reapplies the facade's Timeout on each access.
                m_FaxServerConfigEnum.Timeout = Timeout;
                return m_FaxServerConfigEnum;
            }
        }

        /// <summary>
        /// Lazy like the enums. It is also cleared by FreeForReuse.
        /// </summary>
        private FilesFacade FileFacade
        {
            get
            {
                if (m_FileFacade == null)
                {
                    if (m_LibManager == null)
                    {
                        throw new SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
                    }
                    m_FileFacade = m_LibManager.GetFilesFacade();
                }

                // Reapplies the facade's Timeout on each access, which also replaces the 1000 set
                // during FreeForReuse once the facade is fetched again.
                m_FileFacade.Timeout = Timeout;
                return m_FileFacade;
            }
        }

        /// <summary>
        /// Locks on the instance itself, so all locked methods of one facade run one at a time.
        /// Monitor is reentrant, so the same thread can nest these calls, but each Enter needs a
        /// matching MonitorExit.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            object mutex = this;
            if (mutex == null)
            {
                return null;
            }

            // The returned object is the one later passed to MonitorExit, which keeps Enter and
            // Exit on the same monitor.
            Monitor.Enter(mutex);
            return mutex;
        }

        internal virtual void MonitorExit(object mutex)
        {
            // A null token means nothing was locked, so there is nothing to release.
            if (mutex == null)
            {
                return;
            }

            Monitor.Exit(mutex);
        }

        /// <summary>
        /// Frees cached Enums. 
        /// </summary>
        public override void FreeForReuse()
        {
            // Takes the same lock as the data methods, so the cached objects are not released
            // while one of those methods is using them.
            object mutex = MonitorEnter("FreeForReuse");
            try
            {
                ClassTrace.TraceInfo("FreeForReuse", "()");
                if (m_FaxServerConfigEnum != null)
                {
                    ClassTrace.TraceInfo("FreeForReuse", "ConfigEnum");
                    // The enum's own timeout is saved and set to 1000 while it is freed, so the
                    // release does not wait the full timeout. The saved value is restored before
                    // the reference is dropped.
                    int tmpTimeout = m_FaxServerConfigEnum.Timeout;
                    m_FaxServerConfigEnum.Timeout = 1000;
                    m_FaxServerConfigEnum.FreeForReuse();
                    m_FaxServerConfigEnum.Timeout = tmpTimeout;
                    // Clearing the field makes the FaxServerConfigEnum property fetch a fresh enum
                    // from the LibManager on the next use.
                    m_FaxServerConfigEnum = null;
                }
                if (m_FileFacade != null)
                {
                    ClassTrace.TraceInfo("FreeForReuse", "FileFacade");
                    // The short timeout is not restored here. Once the field is cleared, the next
                    // access obtains a new facade and sets its Timeout again.
                    m_FileFacade.Timeout = 1000;
                    m_FileFacade.FreeForReuse();
                    m_FileFacade = null;
                }
                ClassTrace.TraceInfo("FreeForReuse", "() done");
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void GetTotalLicenses(out uint EffectiveTotalFaxUsers, out uint EffectiveTotalFaxChannels, out int hr)
        {
            // Passed straight to the config enum without the instance lock. The values arrive
            // through the out parameters.
            FaxServerConfigEnum.GetTotalLicenses(out EffectiveTotalFaxUsers, out EffectiveTotalFaxChannels, out hr);
        }

        public void CheckFeatureList(int UserID, FeatureList featureList)
        {
            // Passed straight to the config enum without the instance lock.
            FaxServerConfigEnum.CheckFeatureList(UserID, featureList);
        }

        public void GetFaxFilesInfo(out int nJobCount, out long nFaxJobAttachmentsSize, out long nTotalFaxFilesSize)
        {
            // The two extra results of the full overload are received into locals here and thrown
            // away.
            bool bDummyDriveUsable;
            long lDummyDiskSpace;
            GetFaxFilesInfo(out nJobCount, out nFaxJobAttachmentsSize, out nTotalFaxFilesSize
                , out bDummyDriveUsable, out lDummyDiskSpace);
        }

        public SDriveType GetFaxFilesInfo(out int nJobCount, out long nFaxJobAttachmentsSize, out long nTotalFaxFilesSize, out bool bFilesLocatedInFileSystem, out long lAvailableSpaceinFS)
        {
            // The job count comes from the job enum. The file sizes below come from the file
            // facade.
            nJobCount = FaxJobEnum.GetFaxJobCount();
            // These start at 0 and are overwritten by the GetCategoryFileSize calls below.
            nFaxJobAttachmentsSize = 0;
            lAvailableSpaceinFS = 0;

            int iDbfileCount;
            System.IO.DriveType driveType = System.IO.DriveType.Unknown;
            // This first query covers attachments alone and supplies nFaxJobAttachmentsSize.
            FileFacade.GetCategoryFileSize(
                new[] { PreDefinedFileCategory.FaxAttachments },
                out nFaxJobAttachmentsSize, out iDbfileCount,
                out lAvailableSpaceinFS, out driveType);
            // The second query covers all four fax categories and supplies the total size. It also
            // overwrites the file count, available space and drive type from the first query, so
            // those three outputs describe this combined query.
            FileFacade.GetCategoryFileSize(new[]{
                PreDefinedFileCategory.FaxAttachments,
                PreDefinedFileCategory.FaxCoverGraphics,
                PreDefinedFileCategory.FaxCoverPages,
                PreDefinedFileCategory.FaxLetterhead},
                out nTotalFaxFilesSize, out iDbfileCount,
                out lAvailableSpaceinFS, out driveType);

            // True only when the combined query reports a file count above zero.
            bFilesLocatedInFileSystem = iDbfileCount > 0;

            // System.IO.DriveType is cast to SDriveType by its numeric value.
            return (SDriveType)driveType;
        }

        /// <summary>
        /// Returns the number of available channel licenses.
        /// </summary>
        /// <returns>
        /// Number of effectively usable fax channels
        /// </returns>
        public int GetAvailableLicenses()
        {
            // Passed straight to the config enum; no lock is taken.
            return FaxServerConfigEnum.GetAvailableLicenses();
        }

        /// <summary>
        /// Returns the number of effectively configured channels.
        /// </summary>
        /// <returns>
        /// Number of effectively configured fax channels
        /// </returns>
        public int GetTotalLicenses()
        {
            // Despite the method's name, this calls the enum's GetTotalLicensesCloudLicensed, not
            // the GetTotalLicenses method used by the out-parameter overload.
            return FaxServerConfigEnum.GetTotalLicensesCloudLicensed();
        }

        #region Members
        /// <summary>
        /// Set on first use of the FaxJobEnum property.
        /// </summary>
        private FaxJobs.FaxJobEnum m_FaxJobEnum;

        /// <summary>
        /// Set on first use of the FaxServerConfigEnum property, and reset to null by FreeForReuse.
        /// </summary>
        private TorveRia.Proxies.FaxServerConfig.FaxServerConfigEnum m_FaxServerConfigEnum;

        /// <summary>
        /// Same lifecycle as m_FaxServerConfigEnum: created lazily and dropped by FreeForReuse.
        /// </summary>
        private FilesFacade m_FileFacade;

        /// <summary>
        /// Defines the path from faxserver to storedata url in IISexpress
        /// </summary>
        static private String ms_BaseURL = "ConfigDataStore/CFaxAdminFacadeImpl";

        /// <summary>
        /// The max number of pooled proxies to keep in cache.
        /// </summary>
        static int m_PoolMaxSize = 0;

        /// <summary>
        /// The min number of proxies to keep in cache.
        /// </summary>
        static int m_PoolMinSize = 0;

        /// <summary>
        /// Uses the fax admin facade trace module. ClassTrace, in the base class, is the trace info
        /// the methods shown here actually write to.
        /// </summary>
        internal static STraceInfo ServerTrace = new STraceInfo(TraceModules.MOD_FAX_ADMIN_FACDE, typeof(FaxAdminFacade));
        #endregion
    }

    /// <summary>
    /// Fixes the SWCFProxy generic arguments to the fax admin client and its contract, and holds
    /// the shared trace info that FaxAdminFacade writes to.
    /// </summary>
    public abstract class FaxAdminFacadeBase : SWCFProxy<WsFaxAdmin.FaxAdminFacadeClient, WsFaxAdmin.IFaxAdminFacade>
    {
        #region Construction

        /// <summary>
        /// Passes the LibManager on unchanged. The public FaxAdminFacade constructor supplies null
        /// here.
        /// </summary>
        public FaxAdminFacadeBase(LibManager libManager)
            : base(libManager)
        {
        }

        #endregion

        #region Member

        /// <summary>
        /// defines diagnostics class for this class
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.MOD_CONFIG_DATALIB_PROXY, typeof(FaxAdminFacade));
        #endregion
    }

}
