#region using directives

using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ServiceModel.Channels;
using System.Threading;

using TorveRia.Proxies.ComplexDataTypes;

using TorveRia.Proxies.FaxClient;

using TorveRia.Proxies.Files;

using TorveRia.Proxies.FaxServerConfig;
using TorveRia.Proxies.FaxJobs;

using TorveRia.WCF;

#endregion

namespace TorveRia.Proxies.FaxClient
{
    public class FaxClientFacade : FaxClientFacadeBase
    {
        #region Private fields

        /// <summary>
        /// These enums and the files facade are created lazily, reused across calls, and released
        /// in FreeForReuse.
        /// </summary>
        private FaxJobEnum m_FaxJobEnum;
        private FaxServerConfigEnum m_FaxServerConfigEnum;
        private FilesFacade m_FileFacade;

        /// <summary>
        /// These fields cache the standby configuration after the first read in CheckStandbyStatus.
        /// </summary>
        private StandbyServerType m_eType;
        private bool m_bIFBConfigHasBeenRead;

        private string m_strMaster, m_strStandby;
        #endregion

        #region Internal variables

        internal static TorroTia.Tracing.STraceInfo ServerTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.E_CLIENT_PROXIES, typeof(FaxClientFacade));

        /// <summary>
        /// This is the service path appended to the base address when the WCF endpoint is built.
        /// </summary>
        private static string ms_BaseURL = @"ConfigDataStore/CFaxClientFacadeImpl";

        /// <summary>
        /// These pool sizes are static and are shared by every instance in the process.
        /// </summary>
        static int m_PoolMaxSize = 0;
        static int m_PoolMinSize = 0;
        #endregion

        #region c'tors

        /// <summary>
        /// Empty constructur is provided for serialization
        /// </summary>
        public FaxClientFacade()
            : base(null)
        { }

        internal FaxClientFacade(LibManager libManager)
            : base(libManager)
        { }

        /// <summary>
        ///  Create a communication channel to remote IPPBX server (Admin Client) or local COM (Fax Client)
        /// </summary>
        /// <param name="libManager">Reference to lib manager. Required to get information about used channel and to create security context</param>
        /// <param name="local">True = Use local channel, false = Use remote channel</param>
        internal FaxClientFacade(LibManager libManager, bool local)
            : base(libManager)
        {
            // The flag chooses between a local channel and a remote one when the channel is
            // created.
            this.local = local;
        }
        #endregion

        #region Configuration

        protected override string m_BaseUrl
        {
            get
            {
                return ms_BaseURL;
            }
        }

        protected override WSFaxClientFacade.FaxClientFacadeClient CreateClient(Binding binding, System.ServiceModel.EndpointAddress endpointAdrress)
        {
            return new WSFaxClientFacade.FaxClientFacadeClient(binding, endpointAdrress);
        }

        /// <summary>
        ///  Maximum number of connections in the pool
        /// </summary>
        public static int PoolMaxSize
        {
            get
            {
                return m_PoolMaxSize;
            }
            set
            {
                m_PoolMaxSize = value;
            }
        }

        /// <summary>
        ///  Minimum number of connections in the pool
        /// </summary>
        public static int PoolMinSize
        {
            get
            {
                return m_PoolMinSize;
            }
            set { m_PoolMinSize = value; }
        }

        #endregion

        #region Service Configuration

        /// <summary>
        /// Ping the remote service
        /// </summary>
        /// <param name="client">Connection to the WCF service</param>
        protected override void PingService(WSFaxClientFacade.FaxClientFacadeClient client)
        {
            client.Ping();
        }

        /// <summary>
        /// Gets a specific setting from the remote service
        /// </summary>
        /// <returns>Requested value</returns>
        protected override TimeSpan GetServerRequestTimeout(WSFaxClientFacade.FaxClientFacadeClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception e)
            {
                // Convert to SSoapException. For detailled explanation see Database Facades.
                TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);

                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", e.Message);
                // When the timeout cannot be read from the server, the minimum allowed timeout is
                // used, and the error is traced instead of thrown.
                return LibManager.MinRequestTimeout;
            }
        }

        public SStringList GetSupportedClientVersions()
        {
            WCF.SWCFProxy<WSFaxClientFacade.FaxClientFacadeClient, WSFaxClientFacade.IFaxClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                var ret = ctx.m_Client.GetSupportedClientVersions();

                return new SStringList(ret);
            }
            catch (System.Exception e)
            {
                // Every service error is converted to an SSoapException before it reaches the
                // caller. The proxy is released in finally on both paths.
                TorroTia.Exceptions.SSoapException soapEx = TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
                throw soapEx;
            }
            finally
            {
                //Release the proxy in the finally block
                if (ctx != null) ctx.Release();
            }
        }

        public int GetCurrentUserID()
        {
            WCF.SWCFProxy<WSFaxClientFacade.FaxClientFacadeClient, WSFaxClientFacade.IFaxClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                var ret = ctx.m_Client.GetCurrentUserID();
                return ret;
            }
            catch (System.Exception e)
            {
                TorroTia.Exceptions.SSoapException soapEx = TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
                throw soapEx;
            }
            finally
            {
                //Release the proxy in the finally block
                if (ctx != null) ctx.Release();
            }
        }

        public string GetCurrentUserName()
        {
            WCF.SWCFProxy<WSFaxClientFacade.FaxClientFacadeClient, WSFaxClientFacade.IFaxClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                String name;
                ctx.m_Client.GetCurrentUserName(out name);

                return name;
            }
            catch (System.Exception e)
            {
                TorroTia.Exceptions.SSoapException soapEx = TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
                throw soapEx;
            }
            finally
            {
                //Release the proxy in the finally block
                if (ctx != null) ctx.Release();
            }
        }

        public void CheckVersion()
        {
            WCF.SWCFProxy<WSFaxClientFacade.FaxClientFacadeClient, WSFaxClientFacade.IFaxClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                ctx.m_Client.CheckVersion();

                return;
            }
            catch (System.Exception e)
            {
                TorroTia.Exceptions.SSoapException soapEx = TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
                throw soapEx;
            }
            finally
            {
                //Release the proxy in the finally block
                if (ctx != null) ctx.Release();
            }
        }

        public bool HasRole(WSFaxClientFacade.BuildInRoles eRole)
        {
            WCF.SWCFProxy<WSFaxClientFacade.FaxClientFacadeClient, WSFaxClientFacade.IFaxClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                var hasRole = ctx.m_Client.HasRole((WSFaxJob.BuildInRoles)eRole);

                return hasRole;
            }
            catch (System.Exception e)
            {
                TorroTia.Exceptions.SSoapException soapEx = TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
                throw soapEx;
            }
            finally
            {

            //Release the proxy in the finally block
                if (ctx != null) ctx.Release();
            }
        }

        /// <summary>
        /// Gets the List of possible IPPBX User names for a given Windows user.
        /// </summary>
        /// <returns> SStringList with names of users</returns>
        public SStringList GetPossibleIpPbxUserNames()
        {
            WCF.SWCFProxy<WSFaxClientFacade.FaxClientFacadeClient, WSFaxClientFacade.IFaxClientFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);

                SStringList spipbxUserNames = new SStringList(ctx.m_Client.GetPossibleIpPbxUserNames());

                return spipbxUserNames;
            }
            catch (System.Exception e)
            {
                TorroTia.Exceptions.SSoapException soapEx = TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
                throw soapEx;
            }
            finally
            {

                //Release the proxy in the finally block
                if (ctx != null) ctx.Release();
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The enum is fetched from the LibManager on first use. A facade built with the
        /// parameterless constructor has no LibManager and throws here.
        /// </summary>
        private FaxJobEnum FaxJobEnum
        {
            get
            {
                // Lazy initialization
                if (m_FaxJobEnum == null)
                {
                    if (m_LibManager == null) // Needed for serialization
                    {
                        throw new TorroTia.Exceptions.SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
                    }
                    m_FaxJobEnum = m_LibManager.GetFaxJobEnum();
                }

                // The facade's current timeout is copied to the enum on every access, so timeout
                // changes on the facade apply to the next call.
                m_FaxJobEnum.Timeout = Timeout;

                // Return Enum
                return m_FaxJobEnum;
            }
        }

        private FaxServerConfigEnum FaxServerConfigEnum
        {
            get
            {
                // Lazy initialization
                if (m_FaxServerConfigEnum == null)
                {
                    if (m_LibManager == null) // Needed for serialization
                    {
                        throw new TorroTia.Exceptions.SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
                    }
                    m_FaxServerConfigEnum = m_LibManager.GetFaxServerConfigEnum();
                }

                // The timeout is copied on every access, as for the job enum.
                m_FaxServerConfigEnum.Timeout = Timeout;

                // Return Enum
                return m_FaxServerConfigEnum;
            }
        }

        private FilesFacade FileFacade
        {
            get
            {
                // Lazy initialization
                if (m_FileFacade == null)
                {
                    if (m_LibManager == null) // Needed for serialization
                    {
                        throw new TorroTia.Exceptions.SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
                    }
                    m_FileFacade = m_LibManager.GetFilesFacade();
                }
                // The timeout is copied on every access, as for the other lazy members.
                m_FileFacade.Timeout = Timeout;

                // Return Enum
                return m_FileFacade;
            }
        }

        #endregion

        #region Public Methods

        public FaxServerInfo GetServerInfo()
        {
            object mutex = MonitorEnter("GetServerInfo");
            try
            {
                var serverInfo = FaxServerConfigEnum.GetServerInfo();
                return new FaxServerInfo(serverInfo);
            }
            catch (Exception e)
            {
                throw TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public IpPbx.Configuration.Model.Info.CurrentAvailableCount GetNumberOfAvailableFaxChannels()
        {
            // This reads the field directly instead of through the property, so the facade's
            // timeout is not copied onto the enum here.
            if (m_FaxServerConfigEnum == null)
            {
                if (m_LibManager == null) // Needed for serialization
                {
                    throw new TorroTia.Exceptions.SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
                }
                m_FaxServerConfigEnum = m_LibManager.GetFaxServerConfigEnum();
            }

            return m_FaxServerConfigEnum.GetNumberOfAvailableFaxChannels();
        }

        #region ---- Fax Job Management Methods ---- 

        public int AddFaxJob(string szJobType)
        {
            object mutex = MonitorEnter("AddFaxJob");
            try
            {
                //clear first if somebody has used this object before
                if (FaxJobEnum.PrimaryCollection.Count > 0) FaxJobEnum.Clear();

                //clear the local equipment
                FaxJobEnum.PrimaryCollection.ClearLocalCollection();

                FaxJobEntry tempEntry = new FaxJobEntry();
                tempEntry.JobType = szJobType;
                tempEntry.OwnerType = EFaxJobOwnerType.User;
                // The owner is taken from a separate service call made while this object's lock is
                // held. The new job always belongs to the calling user.
                tempEntry.OwnerID = GetCurrentUserID();
                // The destination starts empty and is filled in later through SetFaxJobInfo.
                tempEntry.Destination = "";
                tempEntry.Status = EFaxJobStatus.New; ;
                tempEntry.StatusString = tempEntry.Status.ToString();
                // The creation time is stored in UTC.
                tempEntry.CreationDate = SDateTime.NowUTC;

                FaxJobEnum.PrimaryCollection.Add(tempEntry);

                //save to database and invoke activation request at RASG
                FaxJobEnum.Update();

                //now return the new jobid
                return FaxJobEnum.PrimaryCollection[0].JobID;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxJobEntry GetFaxJobInfo(int JobID)
        {
            object mutex = MonitorEnter("GetFaxJobInfo");
            try
            {
                //filter this in
                FaxJobEnum.ExecuteIDFilter(JobID);

                //there must be only one entry lest the argument is invalid
                if (FaxJobEnum.PrimaryCollection.Count == 0)
                {
                    throw new TorroTia.Exceptions.SArgumentException(TorroTia.Exceptions.SMessageResources.S_CPFSW_GENERIC_ARGUMENT_INVALID);
                }

                // A clone is returned so the caller can change it without touching the cached row
                // that later calls on this facade reuse.
                return FaxJobEnum.PrimaryCollection[0].Clone();
            }
            finally
            {
                MonitorExit(mutex);
            }

        }

        public void SetFaxJobInfo(int JobID, FaxJobEntry entry)
        {
            object mutex = MonitorEnter("SetFaxJobInfo");
            try
            {
                //filter this in
                FaxJobEnum.ExecuteIDFilter(JobID);

                //there must be only one entry lest the argument is invalid
                if (FaxJobEnum.PrimaryCollection.Count == 0)
                {
                    throw new TorroTia.Exceptions.SArgumentException(TorroTia.Exceptions.SMessageResources.S_CPFSW_GENERIC_ARGUMENT_INVALID);
                }

                //transfer machine-only properties to the job by hand
                //since they may differ at this point (e.g. current job status)
                //if status is no end status, the server will ignore changes to entry
                entry.Status = FaxJobEnum.PrimaryCollection[0].Status;
                entry.StatusString = FaxJobEnum.PrimaryCollection[0].StatusString;
                entry.ChannelID = FaxJobEnum.PrimaryCollection[0].ChannelID;

                //apply all data
                FaxJobEnum.PrimaryCollection[0].ApplyData(entry);

                //request update and resubmit
                FaxJobEnum.PrimaryCollection[0].Update(true);

                // The entry is formatted only when verbose tracing is on, so its text is not built
                // on normal runs.
                if (ClassTrace.TraceSwitch.TraceVerbose)
                {
                    ClassTrace.TraceVerbose("SetFaxJobInfo", "...");
                    TorroTia.Tracing.STrace.WriteBlock(ClassTrace, TraceLevel.Verbose,
                        entry.Verbose());
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void ControlFaxJob(int JobID, EFaxJobControlAction Action, string Reason)
        {

            FaxJobEnum.ControlFaxJob(JobID, Action, Reason);

        }

        public void GetServerTransmitReportingRestrictions(out bool rAllowKeepInErrorFaxesFolder,
            out bool rAllowKeepInSentFaxesFolder,
            out bool rAllowAttachEntireFax)
        {
            object mutex = MonitorEnter("GetServerTransmitReportingRestrictions");
            try
            {

                //get config data
                FaxServerConfigEnum.ExecuteFilter(false, false);

                //must have an entry
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                {
                    throw new TorroTia.Exceptions.SArgumentException(TorroTia.Exceptions.SMessageResources.S_CPFSW_GENERIC_ARGUMENT_INVALID);
                }

                rAllowKeepInErrorFaxesFolder = FaxServerConfigEnum.PrimaryCollection[0].TxConfAllowKeepInErrorFaxesFolder;
                rAllowKeepInSentFaxesFolder = FaxServerConfigEnum.PrimaryCollection[0].TxConfAllowKeepInSentFaxesFolder;
                rAllowAttachEntireFax = FaxServerConfigEnum.PrimaryCollection[0].TxConfAllowAttachEntireFax;

                // The config enum is cleared after reading, so the shared instance holds no config
                // row between calls.
                FaxServerConfigEnum.Clear();
            }

            finally
            {
                MonitorExit(mutex);
            }
        }

        public void GetServerCoverPageFile(out string sCoverPageFile)
        {
            object mutex = MonitorEnter("GetServerCoverPageFile");
            try
            {
                //get config data
                FaxServerConfigEnum.ExecuteFilter(false, false);

                //must have an entry
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                {
                    throw new TorroTia.Exceptions.SArgumentException(TorroTia.Exceptions.SMessageResources.S_CPFSW_GENERIC_ARGUMENT_INVALID);
                }

                // A cover page that is null on the server is returned as an empty string, so
                // callers never receive null.
                if (FaxServerConfigEnum.PrimaryCollection[0].IsCoverPageFileNull)
                {
                    sCoverPageFile = String.Empty;
                }
                else
                {
                    //else just return the name of the file
                    sCoverPageFile = FaxServerConfigEnum.PrimaryCollection[0].CoverPageFile;
                }

                FaxServerConfigEnum.Clear();
            }
            finally
            {
                MonitorExit(mutex);
            }

        }

        public void SetJobTransmitReportingParams(int dwJobId,
           bool bKeepSent,
           bool bKeepFailed,
           bool bSucceedConfirmationToEmailEnabled,
           EFaxJobConfirmationMode eSucceedConfirmationToEmailMode,
           EFaxJobConfirmationToEmailAttachmentFormat eSucceedConfirmationToEmailAttachmentFormat,
           bool bSucceedConfirmationToPrinterEnabled,
           EFaxJobConfirmationMode eSucceedConfirmationToPrinterMode,
           string strSucceedConfirmationPrinterName,
           bool bFailedNotificationToEmailEnabled,
           EFaxJobConfirmationMode eFailedNotificationToEmailMode,
           EFaxJobConfirmationToEmailAttachmentFormat eFailedNotificationToEmailAttachmentFormat,
           bool bFailedNotificationToPrinterEnabled,
           EFaxJobConfirmationMode eFailedNotificationToPrinterMode,
           string strFailedNotificationPrinterName
           )
        {
            object mutex = MonitorEnter("SetJobTransmitReportingParams");
            try
            {
                //filter this in: get the job
                FaxJobEnum.ExecuteIDFilter(dwJobId);

                //there must be only one entry lest the argument is invalid
                if (FaxJobEnum.PrimaryCollection.Count == 0)
                {
                    throw new TorroTia.Exceptions.SArgumentException(TorroTia.Exceptions.SMessageResources.S_CPFSW_GENERIC_ARGUMENT_INVALID);
                }

                //now set the new data
                FaxJobEnum.PrimaryCollection[0].KeepSent = bKeepSent;

                FaxJobEnum.PrimaryCollection[0].KeepFailed = bKeepFailed;

                FaxJobEnum.PrimaryCollection[0].SucceedConfirmationToEmailEnabled =
                    bSucceedConfirmationToEmailEnabled;

                FaxJobEnum.PrimaryCollection[0].SucceedConfirmationToEmailMode =
                    eSucceedConfirmationToEmailMode;

                FaxJobEnum.PrimaryCollection[0].SucceedConfirmationToEmailAttachmentFormat =
                    eSucceedConfirmationToEmailAttachmentFormat;

                FaxJobEnum.PrimaryCollection[0].SucceedConfirmationToPrinterEnabled =
                    bSucceedConfirmationToPrinterEnabled;

                FaxJobEnum.PrimaryCollection[0].SucceedConfirmationToPrinterMode =
                    eSucceedConfirmationToPrinterMode;

                FaxJobEnum.PrimaryCollection[0].SucceedConfirmationPrinterName =
                    strSucceedConfirmationPrinterName;

                FaxJobEnum.PrimaryCollection[0].FailedNotificationToEmailEnabled =
                    bFailedNotificationToEmailEnabled;

                FaxJobEnum.PrimaryCollection[0].FailedNotificationToEmailMode =
                    eFailedNotificationToEmailMode;

                FaxJobEnum.PrimaryCollection[0].FailedNotificationToEmailAttachmentFormat =
                    eFailedNotificationToEmailAttachmentFormat;

                FaxJobEnum.PrimaryCollection[0].FailedNotificationToPrinterEnabled =
                    bFailedNotificationToPrinterEnabled;

                FaxJobEnum.PrimaryCollection[0].FailedNotificationToPrinterMode =
                    eFailedNotificationToPrinterMode;

                FaxJobEnum.PrimaryCollection[0].FailedNotificationPrinterName =
                    strFailedNotificationPrinterName;

                // All reporting options are written to the cached row first and saved together by
                // one Update(true). If the save fails, the cached row may still hold the new
                // values.
                FaxJobEnum.PrimaryCollection[0].Update(true);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


        public void JobAttachFile(int JobID, int dwPosition,
            EFaxAttachementType eType,
            bool bCover,
            string strFileName,
            string strDescription,
            UInt32 dwPages)
        {
            object mutex = MonitorEnter("JobAttachFile");
            try
            {
                //filter this in
                FaxJobEnum.ExecuteIDFilter(JobID);

                //there must be only one entry lest the argument is invalid
                if (FaxJobEnum.PrimaryCollection.Count != 1)
                {
                    throw new TorroTia.Exceptions.SArgumentException(TorroTia.Exceptions.SMessageResources.S_CPFSW_GENERIC_ARGUMENT_INVALID);
                }

                FaxJobEntry fje = FaxJobEnum.PrimaryCollection[0];

                //the users id is currently the jobs owner id
                //the parent directory name is just empty for the owner

                //generate in unique name
                string tempFileName = string.Format("FaxAttachement{0}_{1}", JobID, System.Guid.NewGuid().ToString());

                //notes from SiPool Files: Also assume that the max. filename is 78 chars (to be sure).
                //our file descriptions should not exceed that length

                //save to system ( Fax attachment files only physically saved to file system with user scope - don't use system scope here )
                FileListEntry fle = FileFacade.AddIpPbxFile(tempFileName, FileScope.User, PreDefinedFileCategory.FaxAttachments,
                    fje.OwnerID, true, false, strDescription, false,
                        false, "", strFileName, false);

                // The file is already stored at this point. If anything in the database step
                // fails, the stored file is deleted and the original exception is rethrown, so no
                // attachment file is left without a job entry.
                try
                {
                    //fine ; create attachment entry
                    FaxAttachmentEntry fae = new FaxAttachmentEntry();
                    fae.Cover = bCover;
                    fae.Description = strDescription;
                    fae.FileID = fle.FileID;
                    // The page count comes in as UInt32 and is cast to int. Values above
                    // int.MaxValue wrap to negative numbers in an unchecked context.
                    fae.Pages = (int)dwPages;
                    fae.Filename = strFileName;

                    //save to database
                    fje.FaxAttachmentEntryCollection.Insert(dwPosition, fae);

                    //post update (to start activtion at RASG)
                    FaxJobEnum.Update();
                    //mark as saved
                    FaxJobEnum.Clear();
                }
                catch
                {
                    //faild saving to the database: delete the file again (to not litter the system) and fail
                    FileFacade.DeleteIpPbxFile(fle.FileID);
                    throw;
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxJobAttachmentList EnumAttachments(int JobID)
        {
            object mutex = MonitorEnter("EnumAttachments");
            try
            {
                //filter this in
                FaxJobEnum.ExecuteIDFilter(JobID);

                //there must be only one entry lest the argument is invalid
                if (FaxJobEnum.PrimaryCollection.Count != 1)
                {
                    throw new TorroTia.Exceptions.SArgumentException(TorroTia.Exceptions.SMessageResources.S_CPFSW_GENERIC_ARGUMENT_INVALID);
                }

                FaxJobEntry fje = FaxJobEnum.PrimaryCollection[0];

                //the users name is currently the jobs owner id
                return new FaxJobAttachmentList(fje, FileFacade);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        #endregion


        #region ---- Utility Methods ---- 

        public SStringList EnumLetterHeads()
        {
            object mutex = MonitorEnter("EnumLetterHeads");
            try
            {
                //currently queried directly from file server, not from SQL database
                FileListPrimaryCollection fileList = FileFacade.GetFileList("%", FileScope.ALL,
                    PreDefinedFileCategory.FaxLetterhead,
                    0, true);

                //traverse result and convert to a raso list
                SStringList retList = new SStringList();
                //fill in
                foreach (FileListEntry entry in fileList)
                {
                    //filter out duplicates
                    if (!retList.Contains(entry.Name)) retList.Add(entry.Name);
                }

                return retList;
            }
            finally
            {
                MonitorExit(mutex);
            }

        }
        public FaxPrinterEntryCollection EnumFaxPrinters()
        {
            object mutex = MonitorEnter("EnumFaxPrinters");
            try
            {
                //get the printers from the database
                //also get the system printers
                FaxServerConfigEnum.ExecuteFilter(false, true);

                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                {
                    throw new TorroTia.Exceptions.SArgumentException(TorroTia.Exceptions.SMessageResources.S_CPFSW_GENERIC_ARGUMENT_INVALID);
                }

                // The collection from the cached config row is returned as it is, not copied.
                // Later filter calls on the shared enum may replace it.
                return FaxServerConfigEnum.PrimaryCollection[0].FaxPrinterEntryCollection;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public SStringList EnumFaxNumbers()
        {
            WCF.SWCFProxy<WSFaxClientFacade.FaxClientFacadeClient, WSFaxClientFacade.IFaxClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                var retFaxNumbers = ctx.m_Client.GetFaxNumbers();

                return new SStringList(retFaxNumbers);
            }
            finally
            {
                //Release the proxy in the finally block
                if (ctx != null) ctx.Release();
            }

        }

        public FaxClientLocalConfigEntry GetLocalSettings()
        {
            // A user ID of 0 stands for the current user in these overloads.
            return GetLocalSettings(0);
        }

        public FaxClientLocalConfigEntry GetLocalSettings(int UserID)
        {
            WCF.SWCFProxy<WSFaxClientFacade.FaxClientFacadeClient, WSFaxClientFacade.IFaxClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                var entry = ctx.m_Client.GetLocalSettings(UserID);

                return new FaxClientLocalConfigEntry(entry);
            }
            catch (System.Exception e)
            {
                TorroTia.Exceptions.SSoapException soapEx = TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
                throw soapEx;
            }
            finally
            {
                //Release the proxy in the finally block
                if (ctx != null) ctx.Release();
            }
        }

        public bool TryGetLocalSettings(int UserID, out FaxClientLocalConfigEntry entry)
        {
            WCF.SWCFProxy<WSFaxClientFacade.FaxClientFacadeClient, WSFaxClientFacade.IFaxClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                WSFaxClientFacade.TFaxClientLocalConfigEnum.TFaxClientLocalConfigEntry xmlEntry;
                var bEntryExists = ctx.m_Client.TryGetLocalSettings(out xmlEntry, UserID);
                // When no settings are stored, a default entry is returned, so the out value is
                // never null. The return value tells the caller whether real settings existed.
                if (bEntryExists)
                {
                    entry = new FaxClientLocalConfigEntry(xmlEntry);
                }
                else
                {
                    entry = new FaxClientLocalConfigEntry();
                }

                return bEntryExists;
            }
            catch (System.Exception e)
            {
                TorroTia.Exceptions.SSoapException soapEx = TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
                throw soapEx;
            }
            finally
            {
                //Release the proxy in the finally block
                if (ctx != null) ctx.Release();
            }
        }

        public void SetLocalSettings(FaxClientLocalConfigEntry entry)
        {
            SetLocalSettings(0, entry);
        }

        public void SetLocalSettings(int UserID, FaxClientLocalConfigEntry entry)
        {
            WCF.SWCFProxy<WSFaxClientFacade.FaxClientFacadeClient, WSFaxClientFacade.IFaxClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                // With ID 0, the entry is stamped with the current user's ID from the job enum.
                // Otherwise the given ID is stored in the entry.
                if (UserID == 0)
                {
                    entry.UserID = GetCurrentUserIDFromJobEnum();
                }
                else
                {
                    entry.UserID = UserID;
                }

                // The entry is checked before it is sent, so a missing required member fails on
                // this side instead of at the server.
                entry.ValidateNotNullMembers();
                ctx.m_Client.SetLocalSettings(UserID, entry.TFaxClientLocalConfigEntry);

                return;
            }
            catch (System.Exception e)
            {
                TorroTia.Exceptions.SSoapException soapEx = TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
                throw soapEx;
            }
            finally
            {
                //Release the proxy in the finally block
                if (ctx != null) ctx.Release();
            }

        }
        #endregion

        #region ---- Download Methods ---- 

        /// <summary>
        /// download any file form file share, given a resource name
        /// </summary>
        /// <param name="strFilename"></param>
        /// <param name="FileCategory">PreDefinedFileCategory</param>
        /// <returns></returns>
        public string DownloadFile(string strFilename, PreDefinedFileCategory FileCategory)
        {
            object mutex = MonitorEnter("DownloadFile");
            try
            {
                //how does this work exactly?
                //the filename has only be given. This is resolved to its physical names,
                // now get the file: Since the configdatastore is named "thick" server, we need to do this in 2 steps.
                //first: theoreticaly we don't know the scope, bu know this is a centralized system. Hence we happen to only match "SYSTEM" files.
                FileListPrimaryCollection fileList = FileFacade.GetFileList(strFilename, FileScope.ALL,
                    FileCategory,
                    0, true);

                // An unknown file name is reported as an invalid argument, not as an empty result.
                if (fileList.Count == 0)
                {
                    throw new TorroTia.Exceptions.SArgumentException(TorroTia.Exceptions.SMessageResources.S_CPFSW_GENERIC_ARGUMENT_INVALID);
                }

                return FileFacade.GetIpPbxFile(fileList[0]);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion

        #region Views

        public FaxClientInboxViewPrimaryCollection GetFaxClientInboxView(int StatusMask)
        {
            //just call enumerator function

            return FaxJobEnum.GetFaxClientInboxView(StatusMask);

        }

        public FaxClientOutboxViewPrimaryCollection GetFaxClientOutboxView(int StatusMask)
        {
            //just call enumerator function

            return FaxJobEnum.GetFaxClientOutboxView(StatusMask);

        }

        public FaxClientArchiveViewPrimaryCollection GetFaxClientArchiveView(int StatusMask)
        {
            //just call enumerator function

            return FaxJobEnum.GetFaxClientArchiveView(StatusMask);

        }

        /// <summary>
        /// get the current user ID from the attached faxjobenum -
        /// faster than to create an object; useful for views
        /// </summary>
        /// <returns></returns>
        public int GetCurrentUserIDFromJobEnum()
        {
            return FaxJobEnum.CurrentUserID;
        }

        #endregion

        #endregion

        /// <summary>
        /// The facade itself is the lock object. Every method using this pair is serialized per
        /// instance, and other code locking on the same instance will also wait.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            object mutex = this;
            // This is always true, because the lock object is this.
            if (mutex != null)
            {
                //Entry because of changes of lifetime
                //And/Or WCF calls in parallel to .Net. 
                Monitor.Enter(mutex);
            }
            return mutex;
        }

        /// <summary>
        /// This must get the value returned by MonitorEnter. Each successful enter is matched by
        /// one exit in a finally block.
        /// </summary>
        internal virtual void MonitorExit(object mutex)
        {
            if (mutex != null)
            {
                //Entry because of changes of lifetime
                //And/Or WCF calls in parallel to .Net. 
                Monitor.Exit(mutex);
            }
        }

        #region ---- Methods ----

        /// <summary>
        /// The work is done under the instance lock so it cannot overlap a call that is using the
        /// cached enums or the files facade.
        /// </summary>
        public override void FreeForReuse()
        {
            //short synced
            object mutex = MonitorEnter("FreeForReuse");
            try
            {
                if (m_FaxServerConfigEnum != null)
                {
                    //free the fax send enum we currently are using;
                    try
                    {
                        // The caller's timeout is kept so it can be put back after the release.
                        // The enum then stays usable with its usual timeout if the release call
                        // returns.
                        Int32 tempTimeout = m_FaxServerConfigEnum.Timeout;
                        // The release uses a fixed 2000 timeout, so freeing the facade cannot
                        // block as long as a normal request may.
                        m_FaxServerConfigEnum.Timeout = 2000;
                        m_FaxServerConfigEnum.FreeForReuse();
                        m_FaxServerConfigEnum.Timeout = tempTimeout;
                        m_FaxServerConfigEnum = null;

                    }
                    catch (System.Exception e)
                    {
                        ClassTrace.TraceError("FreeForReuse", "Freeing FaxServerConfigEnum failed with {0}", e.Message);
                    }
                    // The field is cleared even when the release throws. The next access through
                    // the FaxServerConfigEnum property then fetches a fresh enum from the
                    // LibManager instead of reusing a half-released one.
                    m_FaxServerConfigEnum = null;
                }


                //free the fileFacade
                if (m_FileFacade != null)
                {
                    try
                    {
                        m_FileFacade.FreeForReuse();
                    }
                    catch (System.Exception e)
                    {
                        ClassTrace.TraceError("FreeForReuse", "Freeing fileFacade failed with {0}", e.Message);
                    }
                    // As with the config enum, the reference is dropped whatever the release did,
                    // so the lazy getter creates a new files facade on next use.
                    m_FileFacade = null;
                }
            }
            finally
            {
                MonitorExit(mutex);
            }


        }

        public StandbyServerType CheckStandbyStatus(out bool bIsActive, out string strMaster, out string strStandby)
        {
            WCF.SWCFProxy<WSFaxClientFacade.FaxClientFacadeClient, WSFaxClientFacade.IFaxClientFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                // Read the configuration from the server unless it is already known.
                if (!m_bIFBConfigHasBeenRead)
                {
                    // The first call reads the standby type and both server names from the server
                    // and keeps them in fields. bIsActive is filled by the same call. Later calls
                    // reuse the kept type and names.
                    m_eType = (StandbyServerType)ctx.m_Client.GetIFBConfig(out bIsActive, out m_strMaster, out m_strStandby);
                }
                else
                {
                    // Once the configuration is known, only the active state is asked for again,
                    // because it is the only value here expected to change between calls.
                    bIsActive = ctx.m_Client.IsIpPbxServerActive();
                }

                // Return the stored values through the out parameters as well.
                StandbyServerType eType = m_eType;
                // The out parameters are filled from the fields on both paths. Callers therefore
                // always get the kept names, even when only the active state was queried.
                strMaster = m_strMaster;
                strStandby = m_strStandby;

                return eType;
            }
            catch (System.Exception e)
            {
                TorroTia.Exceptions.SSoapException soapEx = TorroTia.Exceptions.SSoapException.getException(e, ClassTrace, m_LibManager);
                throw soapEx;
            }
            finally
            {
                //Release the proxy in the finally block
                if (ctx != null) ctx.Release();
            }


        }

        #endregion
    }
}
