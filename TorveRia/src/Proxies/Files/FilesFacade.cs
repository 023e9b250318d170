/*
 * Wraps a WCF client for a server-side file store and gives callers methods to list, upload,
 * download, copy and delete files and to read or change storage settings. Nearly every server call
 * follows one pattern: GetCallContext(false) obtains a context whose m_Client does the call, the
 * context is released in a finally block, and any exception is passed through
 * SSoapException.getException and the result is thrown. Uploads first push the data through
 * FileCache.UploadFile, then register the uploaded job on the server. Downloads consult FileCache
 * first, fetch the first chunk with retries that shrink the chunk size, and hand the rest to
 * FileCache.AddFile. Chunk sizes reached by a successful transfer are written back to LibManager,
 * where new instances read them at construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.Security;
using System.IO;
using TorroTia.Enums;
using System.Net.Security;

using TorveRia.WSFileFacade;
using TorveRia.Proxies.ComplexDataTypes;
using TorroTia.Helpers;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Entities;

namespace TorveRia.Proxies.Files
{
    public class FilesFacade : FilesFacadeBase
    {
        #region members
        /// <summary>
        /// Static, so every instance shares one trace source; the trace calls and every
        /// SSoapException.getException conversion in this class use it.
        /// </summary>
        static private TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.LANREBEX, typeof(FilesFacade));

        private static string ms_BaseURL = "ConfigDataStore/CFilesFacadeImpl";
        /// <summary>
        /// Starts at 25 seconds and is replaced whenever OnTimeoutChanged runs; downloads pass the
        /// current value into each FileTransferEventArgs they create.
        /// </summary>
        private int m_iTimeout = 25; //sec
        
    	/// <summary>
    	/// Each instance takes its own copy of the chunk sizes from LibManager when it is
    	/// constructed; transfers may change the copy, and PersistChunkSizes writes it back to
    	/// LibManager for later instances.
    	/// </summary>
    	private int m_DownloadChunkSize = LibManager.DownloadChunkSizeInByte;
        private int m_UploadChunkSizeInBytes = LibManager.UploadChunkSizeInByte;
        /// <summary>
        /// Copied from LibManager.Settings once at construction, so later changes to the settings
        /// do not reach an existing instance; after that it changes only through the
        /// AutoAdaptingFileChunkSize setter.
        /// </summary>
        private bool m_AutoAdaptingFileChunkSize = LibManager.Settings.AutoAdaptingFileChunkSize;

        /// <summary>
        /// Initial size of "idle" connections in the connection pool; 0 - use settings if not set by the user
        /// </summary>
        private static int m_PoolMaxSize = 0;
 		/// <summary>
        /// Max size of cached connections in the connection pool; 0 - use settings if not set by the user
        /// </summary>
        private static int m_PoolMinSize = 0;
        #endregion
        #region Properties
        /// <summary>
        /// Exposes the timeout in whole seconds as last set by the constructor default or by
        /// OnTimeoutChanged.
        /// </summary>
        internal int iTimoutSec { get { return m_iTimeout; } }
        protected override string m_BaseUrl 
        { 
            get { return ms_BaseURL; } 
        }
        #endregion
        #region WCF
        /// <summary>
        /// Creates a new FilesFacadeClient from the binding and endpoint it is given and does no
        /// other setup on it.
        /// </summary>
        protected override FilesFacadeClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return new FilesFacadeClient(binding, endpointAdrress);
        }

        public virtual void Dispose()
        {
        }
        /// <summary>
        /// The cast truncates rather than rounds, so a span of 25.9 seconds stores 25 and a span
        /// under one second stores 0.
        /// </summary>
        protected override void OnTimeoutChanged(TimeSpan span)
        {
            m_iTimeout = (int)span.TotalSeconds;
        }
        public override void FreeForReuse()
        {
        }

        public int DownloadChunkSizeInBytes
        {
            get
            {
                // A value of 0 counts as not set: the getter reloads
                // LibManager.DownloadChunkSizeInByte and keeps it, so assigning 0 through the
                // setter restores the shared value on the next read. Negative values are not
                // treated this way and are returned as they are.
                if (m_DownloadChunkSize == 0)
                {
                    m_DownloadChunkSize = LibManager.DownloadChunkSizeInByte;
                }
                return m_DownloadChunkSize;
            }
            set
            {
                m_DownloadChunkSize = value;
            }
        }

        public int UploadChunkSizeInBytes
        {
            get
            {
                // Same rule as the download size: 0 pulls LibManager.UploadChunkSizeInByte back
                // into the field on the next read, and any other value is returned unchanged.
                if (m_UploadChunkSizeInBytes == 0)
                {
                    m_UploadChunkSizeInBytes = LibManager.UploadChunkSizeInByte;
                }
                return m_UploadChunkSizeInBytes;
            }
            set
            {
                m_UploadChunkSizeInBytes = value;
            }
        }

        /// <summary>
        /// Runs only at the end of a successful upload or download. It traces the shared values
        /// that are about to be replaced, then copies this instance's two fields into LibManager,
        /// so a chunk size learned by one transfer becomes the starting size for instances
        /// constructed later.
        /// </summary>
        private void PersistChunkSizes()
        {
            ClassTrace.TraceInfo("PersistChunkSizes", "Upload: {0}, Download {1}", LibManager.UploadChunkSizeInByte, LibManager.DownloadChunkSizeInByte);
            // The fields are read directly rather than through the properties, so a field that is
            // still 0 is written to LibManager as 0.
            LibManager.UploadChunkSizeInByte = m_UploadChunkSizeInBytes;
            LibManager.DownloadChunkSizeInByte = m_DownloadChunkSize;            
        }

        /// <summary>
        /// Property indicates wether autoadapting chunk sizes is used for file upload and download
        /// </summary>
        public bool AutoAdaptingFileChunkSize
        {
            get
            {
                return m_AutoAdaptingFileChunkSize;
            }
            set
            {
                m_AutoAdaptingFileChunkSize = value;
            }
        }

        #endregion


        /// <summary>
        /// Passes a null LibManager to the base class and then calls FileHelper.InitLicense before
        /// the instance is used.
        /// </summary>
        public FilesFacade()
            : base(null)
        {
            FileHelper.InitLicense();
        }

        /// <summary>
        /// Same as the public constructor but with a caller-supplied LibManager, which the
        /// exception conversions in this class pass on as m_LibManager.
        /// </summary>
        internal FilesFacade(LibManager libManager)
            : base(libManager)
        {
            FileHelper.InitLicense();
        }

        /// <summary>
        /// Sets the inherited local flag and, unlike the other two constructors, does not call
        /// FileHelper.InitLicense.
        /// </summary>
        internal FilesFacade(LibManager libManager, bool local)
            : base(libManager)
        {
            this.local = local;
        }

 
        #region Facade properties

        /// <summary>
        /// Initial size of "idle" connections in the connection pool
        /// writable from outside
        /// </summary>
        public static int PoolMaxSize
        {
            // Static, so a value set here applies to every instance in the process; 0 means that
            // no value has been set by the user.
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
        /// /// Max size of cached connections in the connection pool 
        /// writable from outside
        /// </summary>
        public static int PoolMinSize
        {
            // Static like PoolMaxSize; 0 means that no value has been set by the user.
            get
            {
                return m_PoolMinSize;
            }
            set
            {
                m_PoolMinSize = value;
            }
        }

        #endregion

        #region Poolable WCF
        /// <summary>
        /// Sends a single Ping over the given client; any exception reaches the caller without
        /// being converted here.
        /// </summary>
        protected override void PingService(FilesFacadeClient client)
        {
            client.Ping();
        }
        /// <summary>
        /// Failures are not passed to the caller: a failed query falls back to
        /// LibManager.MinRequestTimeout, so the caller gets the smallest allowed timeout instead of
        /// an exception.
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(FilesFacadeClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception ex)
            {
                // The converted exception that getException returns is discarded; the call is made
                // only for whatever handling it does with the trace and LibManager.
                SSoapException.getException(ex, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
                return LibManager.MinRequestTimeout;
            }
        }
        #endregion

        #region CFilesFacadeImplService
        /// <returns>String collection of the supported client versions</returns>
        public SStringList GetSupportedClientVersions()
		{
            // The context is declared outside the try so that the finally block can release it; if
            // GetCallContext itself throws, context stays null and nothing is released.
            CallContext context = null;
			try
			{
                context = GetCallContext(false);
                string[] sa = context.m_Client.GetSupportedClientVersions();
                // Wraps the raw string array from the service in an SStringList for the caller.
                return new SStringList(sa);   
			}
			catch(Exception e)
			{
				// Every failure, including one from GetCallContext, is thrown as the exception
				// that SSoapException.getException returns, not as the raw WCF exception.
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
            finally
            {
                if (context != null) context.Release();
            }
		}

        /// <returns>User ID of the currently used IpPbxUserCredentials</returns>
        public int GetCurrentUserID()
		{
            CallContext context = null;
			try
			{
                context = GetCallContext(false);
                int id = context.m_Client.GetCurrentUserID();
				return id;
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

        /// <returns>User name of the currently used IpPbxUserCredentials</returns>
        public string GetCurrentUserName()
        {
            CallContext context = null;
			try
			{
                context = GetCallContext(false);
                String sUserName;
                // The service returns the name through an out parameter rather than as a return
                // value.
                context.m_Client.GetCurrentUserName(out sUserName);
				return sUserName;
			}
			catch(Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
            finally
            {
                if (context != null) context.Release();
            }
        }

        /// <summary>
        /// Checks client and client application and file system versions for compatibility. Tracks the client's version to the server's management log file. 
        /// If any mismatch detected function throws the SConfigDataException with value SEC_CLIENT_OR_APPLICATION_VERSION_TO_OLD or SEC_CLIENT_FILE_SYSTEM_VERSION_TO_OLD
        /// </summary>
        public void CheckVersion()
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Returns nothing on success; any mismatch the server reports arrives as an
                // exception and is thrown in its converted form.
                context.m_Client.CheckVersion();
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

        public bool HasRole(BuildInRoles eRole)
		{
            CallContext context = null;
			try
			{
                context = GetCallContext(false);
                // Sends the role enum to the server and returns the server's answer unchanged.
                return context.m_Client.HasRole(eRole);
			}
			catch(Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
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
                context = GetCallContext(false);
                // Wraps the server's name array in an SStringList for the caller.
                return new SStringList(context.m_Client.GetPossibleIpPbxUserNames());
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

        /// <summary>
        /// </summary>
        /// <returns>Full list of files</returns>
        public FileListPrimaryCollection GetAllFiles()
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                ClassTrace.TraceInfo("GetAllFiles", "()");
                // Requests the whole list with no name, scope, category or user filter, unlike
                // GetFileList.
                TFileListEnum FullList = context.m_Client.GetCompleteFileList();
                return new FileListPrimaryCollection(FullList.FileListEntries);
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

        /// <summary>
        /// Get a list of all defined IpPbx files for the given sacope, name and user (-1 for all files)
        /// is not limited to a categorie 
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Scope"></param>
        /// <param name="Categories"></param>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public FileListPrimaryCollection GetFileList(string Name, FileScope Scope, PreDefinedFileCategory[] Categories, int UserID, bool bShowHidden)
        {
            // Converts each category enum to its name, so a single call can cover several
            // categories. An empty array yields an empty string array, which the string overload
            // sends as is; a null array throws before any server call is made.
            String[] sArray = new String[Categories.Length];
            for (int i = 0; i < Categories.Length; i++)
            {
                sArray[i] = Categories[i].ToString();
            }
            return GetFileList(Name, Scope, sArray, UserID, bShowHidden);
        }
        /// <summary>
        /// Get a list of all defined IpPbx files for the given sacope, name and user (-1 for all files)
        /// No cateogry restriction
        /// </summary>
        public FileListPrimaryCollection GetFileList(string Name, FileScope Scope, int UserID, bool bShowHidden)
        {
            // Passes an empty array rather than null, because the string overload iterates
            // Categories for its trace output and would fail on null.
            return GetFileList(Name, Scope, new String[0], UserID, bShowHidden);
        }
        /// <summary>The form the REST domain layer calls: hidden files left out.</summary>
        public FileListPrimaryCollection GetFileList(string Name, FileScope Scope, PreDefinedFileCategory category, int UserID)
        {
            // Hidden files are left out by passing false for bShowHidden.
            return GetFileList(Name, Scope, category, UserID, false);
        }
        public FileListPrimaryCollection GetFileList(string Name, FileScope Scope, PreDefinedFileCategory category, int UserID, bool bShowHidden)
        {
            // Wraps the single category name in a one-element array.
            return GetFileList(Name, Scope, new String[] { category.ToString() }, UserID, bShowHidden);
        }
        public FileListPrimaryCollection GetFileList(string Name, FileScope Scope, PreDefinedFileCategory category, int UserID, int GroupID, bool bShowHidden)
        {
            // Same as the single-category form but forwards the GroupID instead of using the
            // default.
            return GetFileList(Name, Scope, new String[] { category.ToString() }, UserID, GroupID, bShowHidden);
        }
        public FileListPrimaryCollection GetFileList(string Name, FileScope Scope, PreDefinedFileCategory category1, PreDefinedFileCategory category2, int UserID, bool bShowHidden)
        {
            // Two categories become a two-element name array; the order of the names follows the
            // order of the arguments.
            return GetFileList(Name, Scope, new String[] { category1.ToString(), category2.ToString() }, UserID, bShowHidden);
        }
        public FileListPrimaryCollection GetFileList(string Name, FileScope Scope, PreDefinedFileCategory category1, PreDefinedFileCategory category2, PreDefinedFileCategory category3, int UserID, bool bShowHidden)
        {
            // Three categories become a three-element name array in argument order.
            return GetFileList(Name, Scope, new String[] { category1.ToString(), category2.ToString(), category3.ToString() }, UserID, bShowHidden);
        }
        /// <summary>
        /// Get a list of all defined IpPbx files for the given sacope, name and user (-1 for all files)
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Scope"></param>
        /// <param name="Categories"></param>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public FileListPrimaryCollection GetFileList(string Name, FileScope Scope, string[] Categories, int UserID, bool bShowHidden)
        {
            // GroupID 0 is the default that the overloads without a group argument send to the
            // server.
            return GetFileList(Name, Scope, Categories, UserID, 0, bShowHidden);
       }    
        /// <summary>
        /// Get a list of all defined IpPbx files for the given sacope, name and user (-1 for all files)
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Scope"></param>
        /// <param name="Categories"></param>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public FileListPrimaryCollection GetFileList(string Name, FileScope Scope, string[] Categories, int UserID, int GroupID, bool bShowHidden)
        {
            // The joined category text is built only when info or verbose tracing is on, so
            // untraced calls skip the string work. For example, the categories A and B produce "A,
            // B". GroupID does not appear in this trace line.
            if (ClassTrace.TraceSwitch.TraceInfo || ClassTrace.TraceSwitch.TraceVerbose)
            {
                StringBuilder value = new StringBuilder("");
                foreach (String c in Categories)
                {
                    if (value.Length > 0) value.Append(", ");
                    value.Append(c);
                }
                ClassTrace.TraceInfo("GetFileList", String.Format("{0},{1},{2},{3},{4},...)", Name, Scope.ToString(), value.ToString(), UserID, bShowHidden));
            }
            
            CallContext context = null;
			try
			{                
                context = GetCallContext(false);
                // The server's FileListEntries are wrapped in a FileListPrimaryCollection; the
                // empty string is sent as the final argument on every call.
                FileListPrimaryCollection fileEntries = new FileListPrimaryCollection(context.m_Client.GetFileListEx(Name, (int)Scope, Categories, UserID, GroupID, bShowHidden, "").FileListEntries);
                // Logs each returned entry only when verbose tracing is on.
                Verbose(fileEntries);
                return fileEntries;
			}
			catch(Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
            finally
            {
                if (context != null) context.Release();
            }
        }
        /// <summary>
        /// The enum-to-name conversion runs before the try, so a null Categories array fails
        /// without conversion. Exceptions from the string overload, which that overload has already
        /// converted, go through getException once more here.
        /// </summary>
        public FileListPrimaryCollection GetUserFileList(string Name, FileScope Scope, PreDefinedFileCategory[] Categories, bool bShowHidden)
		{
            String[] sArray = new String[Categories.Length];
			for (int i = 0; i < Categories.Length; i++)
			{
				sArray[i] = Categories[i].ToString();
			}
            try
            {
                return GetUserFileList(Name, Scope, sArray, bShowHidden);
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
		}

        /// <summary>
        /// Get a list of all defined IpPbx files for the given sacope, name with the PreDefinedFileCategory category
        /// and the current iSiteID
        /// The name may contain single wildcard characters
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Scope"></param>
        /// <param name="Category"></param>
        /// <returns></returns>
        public FileListPrimaryCollection GetUserFileList(string Name, FileScope Scope, PreDefinedFileCategory Category, bool bShowHidden)
        {
            // Wraps the single category name in a one-element array before calling the string
            // overload.
            return GetUserFileList(Name, Scope, new string[] {Category.ToString()}, bShowHidden);
        }

        public FileListPrimaryCollection GetUserFileList(string Name, FileScope Scope, PreDefinedFileCategory Category1, PreDefinedFileCategory Category2, bool bShowHidden)
        {
			// Two categories become a two-element name array in argument order.
			return GetUserFileList(Name, Scope, new String[] {Category1.ToString(), Category2.ToString()}, bShowHidden);
        }

        public FileListPrimaryCollection GetUserFileList(string Name, FileScope Scope, PreDefinedFileCategory Category1, PreDefinedFileCategory Category2, PreDefinedFileCategory Category3, bool bShowHidden)
        {
			// Three categories become a three-element name array in argument order.
			return GetUserFileList(Name, Scope, new String[] { Category1.ToString(), Category2.ToString(), Category3.ToString() }, bShowHidden);
        }

        /// <summary>
        /// Get a list of all defined IpPbx files for the given sacope, name for a set of categories
        /// and the current iSiteID
        /// The name may contain single wildcard characters
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Scope"></param>
        /// <param name="Categories"></param>
        /// <returns></returns>
        public FileListPrimaryCollection GetUserFileList(string Name, FileScope Scope, string[] Categories, bool bShowHidden)
        {
            // Unlike GetFileList, no user or group ID is sent; the server call takes only the
            // name, scope, categories and hidden flag.
            CallContext context = null;
			try
			{
                context = GetCallContext(false);

                FileListPrimaryCollection FileEntries;

                // Tracing happens after the context has been acquired, so a failure in
                // GetCallContext leaves no trace line from this method.
                if (ClassTrace.TraceSwitch.TraceInfo || ClassTrace.TraceSwitch.TraceVerbose)
                {
                    StringBuilder value = new StringBuilder("");
                    foreach (String c in Categories)
                    {
                        if (value.Length > 0) value.Append(", ");
                        value.Append(c);
                    }
                    ClassTrace.TraceInfo("GetUserFileList", String.Format("{0},{1},{2},{3}...)", Name, Scope.ToString(), value.ToString(), bShowHidden));
                }
                // As in GetFileList, the empty string is sent as the final argument and the raw
                // entries are wrapped for the caller.
                FileEntries = new FileListPrimaryCollection(context.m_Client.GetUserFileList(Name, (int)Scope, Categories, bShowHidden, "").FileListEntries);
                Verbose(FileEntries);
                return FileEntries;

			}
			catch(Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
            finally
            {
                if (context != null) context.Release();
            }
        }

        public FileListPrimaryCollection GetScriptFileList(string Name, int UserID, bool bShowHidden, SStringList MissingIncludes)
        {
            // Forwards with GroupID 0, the same default the other overloads use.
            return GetScriptFileList(Name, UserID, 0, bShowHidden, MissingIncludes);
        }

        /// <summary>
        /// Function that analyzes / parses the configuration file (the one whose FileID is given) and returns the file IDs
        /// of all files that are directly or indirectly queried by the configuration file (include statements)
        /// </summary>
        /// <returns>array with the file IDs to download</returns>
        public FileListPrimaryCollection GetScriptFileList(string Name, int UserID, int GroupID, bool bShowHidden, SStringList MissingIncludes)
        {
            // Traces name, user, group and hidden flag in one line before the cache is consulted.
            ClassTrace.TraceInfo("GetScriptFileList", String.Format("{0},{1},{2}.{3})", Name, UserID, GroupID, bShowHidden));
            try
            {
                // empty  Missing Include List
                MissingIncludes.Clear();
                
                // try to get the result from the local cache 
                FileListPrimaryCollection result = null;

                // The cache lookup uses the LibManager, UserID, GroupID and Name; bShowHidden is
                // not part of the lookup.
                ScriptFileReferences.GetScriptFileListResult cacheResult = ScriptFileReferences.GetList(m_LibManager, UserID, GroupID, Name);
                if (cacheResult!=null)                
                {
                    // On a cache hit no server call is made, and the missing includes stored with
                    // the cached result are copied into the caller's list.
                    result = cacheResult.m_ResultList;
                    MissingIncludes.AddRange(cacheResult.m_MissingIncludes);
                }else
                {
                    // Starts as an empty array; the out parameter of the server call replaces it.
                    String[] mi = new string[] { };

                    CallContext context = null;
                    // The inner finally releases the context as soon as the server call returns or
                    // fails. A failure skips AddList, so a failed request never puts an entry in
                    // the cache.
                    try {
                        context = GetCallContext(false);
                        result = new FileListPrimaryCollection(context.m_Client.GetScriptFileList(Name, UserID, GroupID, bShowHidden, "",out mi).FileListEntries);
                    } finally
                    {
                        if (context != null) context.Release();
                    }
                                        
                    // The caller's list is filled before AddList, so the cache call receives the
                    // complete set of missing includes together with the result list.
                    MissingIncludes.AddRange(mi);
                    ScriptFileReferences.AddList(m_LibManager,UserID,GroupID,Name,result,MissingIncludes);
                }
                

                // dump link/include results to the debugger window (for debug purposes)
                Verbose(result);
                // Cached and fresh results go through the same verbose dump and are returned the
                // same way.
                return result;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
        }

		public FileListEntry GetFileListEntryByFileID(Guid FileID)
		{
            ClassTrace.TraceInfo("GetFileListEntryByFileID", String.Format("{0}", FileID));
            CallContext context = null;
			try
			{
                context = GetCallContext(false);
                // Wraps the single raw entry from the server in a FileListEntry.
                FileListEntry fileEntries = new FileListEntry(context.m_Client.GetFileListByFileID(FileID));
				return fileEntries;
			}
			catch(Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
            finally
            {
                if (context != null) context.Release();
            }
		}


		public void ParseAllScriptFileForIncludeStatements()
		{
            ClassTrace.TraceInfo("ParseAllScriptFileForIncludeStatements", "()");
            CallContext context = null;
			try
			{
                context = GetCallContext(false);
                // Only the server does the parsing; the local ScriptFileReferences cache is not
                // touched by this method.
                context.m_Client.ParseAllIncludeStatements();
			}
			catch(Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
            finally
            {
                if (context != null) context.Release();
            }
		}

        internal FileListPrimaryCollection GetAllAvatarBitmapFiles(out int iSiteID)
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                ClassTrace.TraceInfo("GetAllAvatarBitmapFiles", "()");
                // iSiteID is assigned by the server call's out parameter before the list is
                // wrapped and returned.
                FileListPrimaryCollection FileEntries = new FileListPrimaryCollection(context.m_Client.GetAvatarFileList(out iSiteID).FileListEntries);
                return FileEntries;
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

        /// <summary>
        /// Upload a new file to the server. 
        /// While uploading, the users of this TorveRia.dll must be prepared that
        /// an ErrorCode ConfigDataInvalidFileContent may be returned by the server. This may happen when the files is,
        /// e.g. an XSL stylesheet and the server-side XML parser fails to parse the file.
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Scope"></param>
        /// <param name="Category"></param>
        /// <param name="UserID"></param>
        /// <param name="bHidden"></param>
        /// <param name="bPrivate"></param>
        /// <param name="Description"></param>
        /// <param name="bSystem"></param>
        /// <param name="bReadOnly"></param>
        /// <param name="Culture"></param>
        /// <param name="FileName"></param>
        /// <param name="Overwrite"></param>
        /// <returns></returns>
		public FileListEntry AddIpPbxFile(string Name, FileScope Scope, PreDefinedFileCategory Category, int UserID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, string FileName, bool Overwrite)
		{
            // The overloads that take a local file path end in _AddIpPbxFile, and those that take
            // a byte array go through the temporary-file overload further down. Leaving out
            // SkipFileCompression means false, which results in a compressed upload.
            return AddIpPbxFile(Name, Scope, Category.ToString(), UserID, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileName, Overwrite, false);
		}
		public FileListEntry AddIpPbxFile(string Name, FileScope Scope, PreDefinedFileCategory Category, int UserID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, string FileName, bool Overwrite, bool SkipFileCompression)
		{
			// Converts the category enum to its name and forwards the compression choice
			// unchanged.
			return AddIpPbxFile(Name, Scope, Category.ToString(), UserID, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileName, Overwrite,SkipFileCompression);
		}
		public FileListEntry AddIpPbxFile(string Name, FileScope Scope, String Category, int UserID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, string FileName, bool Overwrite)
		{
			// String-category form that defaults SkipFileCompression to false.
			return AddIpPbxFile(Name, Scope, Category, UserID, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileName, Overwrite, false);
		}
		public FileListEntry AddIpPbxFile(string Name, FileScope Scope, String Category, int UserID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, string FileName, bool Overwrite, bool SkipFileCompression)
		{
            // The flag is inverted for the worker: SkipFileCompression true sends compressed
            // false, and false sends true. GroupID defaults to 0.
            FileListEntry entry = _AddIpPbxFile(Name, Scope, Category, UserID, 0, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileName, Overwrite, !SkipFileCompression);
			return entry;
        }
        public FileListEntry AddIpPbxFile(string Name, FileScope Scope, String Category, int UserID, int GroupID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, string FileName, bool Overwrite, bool SkipFileCompression)
        {
            // Same as the form above but sends the caller's GroupID.
            FileListEntry entry = _AddIpPbxFile(Name, Scope, Category, UserID, GroupID, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileName, Overwrite, !SkipFileCompression);
            return entry;
        }
		public FileListEntry AddIpPbxFile(string Name, FileScope Scope, PreDefinedFileCategory Category, int UserID, int GroupID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, string FileName, bool Overwrite, bool SkipFileCompression)
		{
			// Enum-category form with a group; converts the category to its name and inverts the
			// compression flag.
			FileListEntry entry = _AddIpPbxFile(Name, Scope, Category.ToString(), UserID, GroupID, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileName, Overwrite, !SkipFileCompression);
			return entry;
		}
		public FileListEntry AddIpPbxFile(string Name, FileScope Scope, PreDefinedFileCategory Category, int UserID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, byte[] FileData, bool Overwrite)
		{
			// Byte-array form that defaults SkipFileCompression to false and converts the category
			// to its name.
			return AddIpPbxFile(Name, Scope, Category.ToString(), UserID, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileData, Overwrite, false);
		}
		public FileListEntry AddIpPbxFile(string Name, FileScope Scope, PreDefinedFileCategory Category, int UserID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, byte[] FileData, bool Overwrite, bool SkipFileCompression)
		{
			// Converts the category enum to its name and forwards to the string-category
			// byte-array overload.
			return AddIpPbxFile(Name, Scope, Category.ToString(), UserID, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileData, Overwrite, SkipFileCompression);
		}
		public FileListEntry AddIpPbxFile(string Name, FileScope Scope, string Category, int UserID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, byte[] FileData, bool Overwrite)
		{
			// Byte-array form with a string category that defaults SkipFileCompression to false.
			return AddIpPbxFile(Name, Scope, Category, UserID, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileData, Overwrite, false);
		}
		public FileListEntry AddIpPbxFile(string Name, FileScope Scope, string Category, int UserID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, byte[] FileData, bool Overwrite, bool SkipFileCompression)
		{
			// Adds the default GroupID 0 and forwards to the full byte-array overload.
			return AddIpPbxFile(Name, Scope, Category, UserID, 0, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileData, Overwrite, SkipFileCompression);
		}
		public FileListEntry AddIpPbxFile(string Name, FileScope Scope, PreDefinedFileCategory Category, int UserID, int GroupID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, byte[] FileData, bool Overwrite, bool SkipFileCompression)
		{
			// Converts the category enum to its name and forwards to the full byte-array overload.
			return AddIpPbxFile(Name, Scope, Category.ToString(), UserID, GroupID, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, FileData, Overwrite, SkipFileCompression);
		}
		/// <summary>
		/// The buffer is written to a temporary file because the upload path in _AddIpPbxFile works
		/// only from a file on disk.
		/// </summary>
		public FileListEntry AddIpPbxFile(string Name, FileScope Scope, string Category, int UserID, int GroupID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, byte[] FileData, bool Overwrite, bool SkipFileCompression)
		{
            // save fileData to temporaty  file
            string sTempFile = FileCache.GetTemporaryFileName();
            FileCache.SaveBufferToFile(FileData, sTempFile, true, false);

			// The temporary path is the FileName that _AddIpPbxFile uploads and then passes to
			// FileCache.AddFile.
			FileListEntry entry = _AddIpPbxFile(Name, Scope, Category, UserID, GroupID, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture, sTempFile, Overwrite, !SkipFileCompression);
			
            // The temporary file is deleted once _AddIpPbxFile has returned its entry.
            FileInfo fi = new FileInfo(sTempFile);
            fi.Delete();


			return entry;
		}
        /// <summary>
        /// The steps run in order: check the name, check the local file, upload the data through
        /// FileCache, register the uploaded job on the server, and then build the result entry
        /// locally instead of reading it back from the server. The context is requested only after
        /// the data transfer has finished.
        /// </summary>
        private FileListEntry _AddIpPbxFile(string Name, FileScope Scope, String Category, int UserID, int GroupID, bool bHidden, bool bPrivate, String Description, bool bSystem, bool bReadOnly, string Culture, string FileName, bool Overwrite, bool compressed)
		{
            ClassTrace.TraceInfo("_AddIpPbxFile", "(Name: {0}, Scope: {1}, Category: {2}, UserID: {3}, GroupID: {4}, bHidden: {5}, bPrivate: {6}, " +
                      "Description: {7}, bSystem {8}, bReadOnly {9}, Culture {10}, FileName: {11}, Overwrite: {12}, compressed: {13})", Name, Scope, Category, UserID, GroupID, bHidden, bPrivate,
                      Description, bSystem, bReadOnly, Culture, FileName, Overwrite, compressed);
            // This runs outside the try, so an invalid name is thrown as a plain
            // SArgumentException without conversion, and a null Name fails inside
            // CheckValidFileName.
            CheckValidFileName(Name);
			CallContext context = null;
			try
			{
                ClassTrace.TraceInfo("_AddIpPbxFile", "Current UploadChunkSize is {0}", UploadChunkSizeInBytes);
                FileInfo fi = new FileInfo(FileName);
                if (!fi.Exists) {
                    throw new SArgumentException("File not found for upload " + fi.FullName);
                }
                // The size must fit in an int because the server call receives (int)fi.Length. For
                // example, a 3 GB file is 3,221,225,472 bytes, which exceeds 2,147,483,647, so it
                // is rejected before anything is sent.
                if (fi.Length > int.MaxValue) {
                    throw new SArgumentException("CDS does not support very large files");
                }
                int iUploadFileSize = 0;
                // FileCache.UploadFile receives this instance, the compression flag, the current
                // upload chunk size and the category. It reports through the returned progress
                // object and puts the transferred byte count in iUploadFileSize, which later
                // becomes the entry's file size.
                FileTransferEventArgs progressEventArg = FileCache.UploadFile(this, FileName, compressed, UploadChunkSizeInBytes, Category, out iUploadFileSize);
                // Cancellation is checked before completeness, so a cancelled transfer reports the
                // general upload failure message and an unfinished one reports the missing-data
                // message; both are thrown inside the try and converted.
                if (progressEventArg.Cancel)
                    throw new SArgumentException(SMessageResources.MSG_UPLOAD_FAILED);
                if (!progressEventArg.Completed)
                    throw new SArgumentException(SMessageResources.MSG_UPLOAD_FAILED_MISSING_DATA);
                context = GetCallContext(false);
                DateTime modificationTime;
                // progressEventArg.ID ties this registration to the data uploaded above. The
                // server returns the new FileID and its modification time, and the full local
                // length is sent as the original size.
                Guid FileID = context.m_Client.AddFileEx2WithAlreadyUploadedFileData(Name, (int)Scope, Category, UserID, GroupID, bHidden, bPrivate, Description, bSystem, bReadOnly, compressed, Culture, (int)fi.Length, Overwrite, progressEventArg.ID, out modificationTime);

				FileListEntry entry = new FileListEntry();
				entry.Category = Category;
                // A null Culture or Description is stored as an empty string, so the entry never
                // holds null for either field.
                if (Culture != null)
				    entry.Culture = Culture;
                else
                    entry.Culture = "";
                if (Description != null)
				    entry.Description = Description;
                else
                    entry.Description = "";
                // Only the local entry is capped: for example, a 1,500-character description keeps
                // its first 1,024 characters.
                if (entry.Description.Length > 1024) entry.Description = entry.Description.Substring(0, 1024);
				entry.FileID = FileID;
				entry.Hidden = bHidden;
				entry.Private = bPrivate;
				entry.ReadOnly = bReadOnly;
				entry.Scope = Scope;
				entry.SystemFile = bSystem;
				entry.UserID = UserID;
                entry.GroupID = GroupID;
                entry.OriginalFileSize = (int) fi.Length;
				// The stored size is the byte count the upload reported, and OriginalFileSize
				// above holds the local file length; _Is_Null false marks the size as present.
				entry.m_TFileListEntry.m_FileSize = iUploadFileSize;
				entry.m_TFileListEntry.m_FileSize_Is_Null = false;
				entry.Name = Name;
                // This server time is the value that GetIpPbxFile later passes to
                // FileCache.GetFile for this entry.
                entry.LastModificationUTC = new SDateTime(modificationTime);

                // The local source file is recorded in FileCache under the new FileID with the
                // server's modification time, so the cache entry and the returned entry carry the
                // same time.
                FileCache.AddFile(entry.FileID, entry.Name, modificationTime, FileName);

                // The chunk size the upload ended with is adopted and written back to LibManager;
                // this happens only after the server has accepted the file.
                UploadChunkSizeInBytes = progressEventArg.ChunkSize;
                PersistChunkSizes();

				return entry;
			}
			catch(Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
            finally
            {
                if (context != null) context.Release();
            }
		}
        public FileListEntry AddIpPbxUserFile(string Name, FileScope Scope, String Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, string FileName, bool Overwrite)
        {
            // Without SkipFileCompression the user-file worker is told to compress.
            FileListEntry entry = _AddIpPbxUserFile(Name, Scope, Category, bHidden, bPrivate, Description, bSystem, Culture, FileName, Overwrite, true);
            return entry;
        }
        public FileListEntry AddIpPbxUserFile(string Name, FileScope Scope, String Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, string FileName, bool Overwrite, bool SkipFileCompression)
        {
            // Inverts SkipFileCompression into the worker's compressed flag.
            FileListEntry entry = _AddIpPbxUserFile(Name, Scope, Category, bHidden, bPrivate, Description, bSystem, Culture, FileName, Overwrite, !SkipFileCompression);
            return entry;
        }
        public FileListEntry AddIpPbxUserFile(string Name, FileScope Scope, PreDefinedFileCategory Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, string FileName, bool Overwrite)
		{
            // Enum-category form; converts the category to its name and compresses.
            FileListEntry entry = _AddIpPbxUserFile(Name, Scope, Category.ToString(), bHidden, bPrivate, Description, bSystem, Culture, FileName, Overwrite, true);
			return entry;
		}
		public FileListEntry AddIpPbxUserFile(string Name, FileScope Scope, PreDefinedFileCategory Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, string FileName, bool Overwrite, bool SkipFileCompression)
		{
			// Enum-category form; converts the category to its name and inverts the compression
			// flag.
			FileListEntry entry = _AddIpPbxUserFile(Name, Scope, Category.ToString(), bHidden, bPrivate, Description, bSystem, Culture, FileName, Overwrite, !SkipFileCompression);
			return entry;
		}
        public FileListEntry AddIpPbxUserFile(string Name, FileScope Scope, PreDefinedFileCategory Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, byte[] FileData, bool Overwrite)
		{
			// Byte-array form that defaults SkipFileCompression to false and forwards with the
			// category name.
			return AddIpPbxUserFile(Name, Scope, Category.ToString(), bHidden, bPrivate, Description, bSystem, Culture, FileData, Overwrite, false);
		}
		public FileListEntry AddIpPbxUserFile(string Name, FileScope Scope, PreDefinedFileCategory Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, byte[] FileData, bool Overwrite, bool SkipFileCompression)
		{
            // save fileData to temporaty  file
            string sTempFile = FileCache.GetTemporaryFileName();
            // The buffer is written to a temporary file, which is uploaded and then deleted after
            // the worker returns.
            FileCache.SaveBufferToFile(FileData, sTempFile, true, false);

            FileListEntry entry = _AddIpPbxUserFile(Name, Scope, Category.ToString(), bHidden, bPrivate, Description, bSystem, Culture, sTempFile, Overwrite, !SkipFileCompression);

            FileInfo fi = new FileInfo(sTempFile);
            fi.Delete();

            return entry;


		}

		/// <summary>
		/// This overload calls the worker directly with compressed set to true instead of
		/// forwarding to the overload that takes SkipFileCompression.
		/// </summary>
		public FileListEntry AddIpPbxUserFile(string Name, FileScope Scope, string Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, byte[] FileData, bool Overwrite)
		{
            // save fileData to temporaty  file
            string sTempFile = FileCache.GetTemporaryFileName();
            FileCache.SaveBufferToFile(FileData, sTempFile, true, false);

            FileListEntry entry = _AddIpPbxUserFile(Name, Scope, Category, bHidden, bPrivate, Description, bSystem, Culture, sTempFile, Overwrite, true);

            FileInfo fi = new FileInfo(sTempFile);
            fi.Delete();
			return entry;
		}
		public FileListEntry AddIpPbxUserFile(string Name, FileScope Scope, string Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, byte[] FileData, bool Overwrite, bool SkipFileCompression)
		{
            // save fileData to temporaty  file
            string sTempFile = FileCache.GetTemporaryFileName();
            // Same temporary-file sequence as the other byte-array overloads, with the compression
            // flag inverted from SkipFileCompression.
            FileCache.SaveBufferToFile(FileData, sTempFile, true, false);

            FileListEntry entry = _AddIpPbxUserFile(Name, Scope, Category, bHidden, bPrivate, Description, bSystem, Culture, sTempFile, Overwrite, !SkipFileCompression);

            FileInfo fi = new FileInfo(sTempFile);
            fi.Delete();

			return entry;
		}
		/// <summary>
		/// Same sequence as _AddIpPbxFile, but no user ID, group ID or read-only flag is sent. The
		/// server returns a site ID, which becomes the entry's UserID, and ReadOnly is left at the
		/// entry's default.
		/// </summary>
		private FileListEntry _AddIpPbxUserFile(string Name, FileScope Scope, String Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, string FileName, bool Overwrite, bool compressed)
		{
            // Runs outside the try, so an invalid or null name fails without exception conversion.
            CheckValidFileName(Name);
			CallContext context = null;
			try
			{
                ClassTrace.TraceInfo("_AddIpPbxUserFile", "Current UploadChunkSize is {0}", UploadChunkSizeInBytes);
                FileInfo fi = new FileInfo(FileName);
                if (!fi.Exists)
                {
                    throw new SArgumentException("File not found for upload " + fi.FullName);
                }
                // Rejects files whose length does not fit the int that the server call receives.
                if (fi.Length > int.MaxValue)
                {
                    throw new SArgumentException("CDS does not support very large files");
                }
                DateTime modificationTime;
                int iUploadFileSize = 0;
                // Same upload step as _AddIpPbxFile: data is sent in chunks before any context is
                // acquired, and the transferred size comes back in iUploadFileSize.
                FileTransferEventArgs progressEventArg = FileCache.UploadFile(this, FileName, compressed, UploadChunkSizeInBytes, Category, out iUploadFileSize);
                // Cancellation is checked before completeness, so each case reports its own
                // message.
                if (progressEventArg.Cancel)
                    throw new SArgumentException(SMessageResources.MSG_UPLOAD_FAILED);
                if (!progressEventArg.Completed)
                    throw new SArgumentException(SMessageResources.MSG_UPLOAD_FAILED_MISSING_DATA);
                context = GetCallContext(false);
                int iSiteID = 0;
                // The argument order differs from AddFileEx2WithAlreadyUploadedFileData: the
                // compression flag comes before the job ID, and Culture follows it.
                Guid FileID = context.m_Client.AddUserFileExWithAlreadyUploadedFileData(Name, (int)Scope, Category, bHidden, bPrivate, Description, bSystem, compressed, progressEventArg.ID, Culture,(int) fi.Length, Overwrite, out modificationTime, out iSiteID);

                FileListEntry entry = new FileListEntry();
                entry.Category = Category;
                if (Culture != null)
                    entry.Culture = Culture;
                else
                    entry.Culture = "";
                if (Description != null)
                    entry.Description = Description;
                else
                    entry.Description = "";
                // Only the local entry's copy of the description is capped at 1,024 characters.
                if (entry.Description.Length > 1024) entry.Description = entry.Description.Substring(0, 1024);
                entry.FileID = FileID;
                entry.Hidden = bHidden;
                entry.Private = bPrivate;
                entry.Scope = Scope;
                entry.SystemFile = bSystem;
                // The owner is the site ID returned by the server, because the caller supplies no
                // user ID in this path.
                entry.UserID = iSiteID;
                entry.OriginalFileSize = (int) fi.Length;
                entry.m_TFileListEntry.m_FileSize = iUploadFileSize;
                entry.m_TFileListEntry.m_FileSize_Is_Null = false;
                entry.Name = Name;
                entry.LastModificationUTC = new SDateTime(modificationTime);

                // The cache entry is keyed by the new FileID and carries the server's modification
                // time, the same time set on the returned entry.
                FileCache.AddFile(entry.FileID, entry.Name, modificationTime, FileName);

                // The final upload chunk size is kept and written back to LibManager after the
                // server has accepted the file.
                UploadChunkSizeInBytes = progressEventArg.ChunkSize;
                PersistChunkSizes();

                 return entry;
			}
			catch(Exception e)
			{
				throw SSoapException.getException(e, ClassTrace, m_LibManager);
			}
            finally
            {
                if (context != null) context.Release();
            }
		}
        /// <summary>
        /// Fixes the scope to Group, the user ID to 0 and read-only to false, and goes through the
        /// same worker as the ordinary file uploads.
        /// </summary>
        public FileListEntry AddIpPbxGroupFile(int groupId, string name, PreDefinedFileCategory category, bool hidden, bool privateFile, String description, bool system, string culture, string localFilename, bool overwrite, bool skipCompression)
        {
            FileListEntry entry = _AddIpPbxFile(name, FileScope.Group, category.ToString(), 0, groupId, hidden, privateFile, description, system, false, culture, localFilename, overwrite, !skipCompression);
            return entry;
        }

        /// <summary>
        /// Returns the path of a local cached copy, downloading the file only when the cache does
        /// not report it as Valid. Only the first-chunk request is wrapped in exception conversion;
        /// the argument checks and the cache calls throw without it.
        /// </summary>
        public string GetIpPbxFile(FileListEntry fileListEntry)
		{
			// Both argument checks trace and throw before the cache is consulted, so no download
			// is attempted for a null entry or an empty FileID.
			if (fileListEntry == null)
			{
                ClassTrace.TraceError("GetIpPbxFile", "Parameter fileListEntry is null");
                throw new SArgumentException("Parameter fileListEntry is null");
			}
			if (fileListEntry.FileID == Guid.Empty)
			{   
                ClassTrace.TraceError("GetIpPbxFile", "FileID is empty");
                throw new SArgumentException("FileID is empty");
			}

            String localFile;
            // The entry's LastModificationUTC is handed to the cache, and the status that comes
            // back decides whether any download happens.
            FileCache.EntryStatus CacheFileStatus = FileCache.GetFile(fileListEntry.FileID, fileListEntry.LastModificationUTC.DateTime, true, out localFile);
            ClassTrace.TraceInfo("GetIpPbxFile", "() CacheFileStatus: {0}", CacheFileStatus.ToString());
            byte[] FileBuffer;
            // Any status other than Valid means the cached copy is missing or does not match
            // LastModificationUTC, so the file is downloaded again. When the status is Valid,
            // the server is not contacted at all.
            if (CacheFileStatus != FileCache.EntryStatus.Valid)
            {
                ClassTrace.TraceInfo("GetIpPbxFile", "Current DownloadChunkSize is {0}", DownloadChunkSizeInBytes);

                bool bCompressed = false;
                DateTime modificationTimeUTC = DateTime.MinValue;
                int fileSize = 0;
                FileBuffer = new byte[] { };
                // The progress object starts with the entry's original size, the current download
                // chunk size and the timeout in seconds, and it is kept through both the
                // first-chunk retries and the rest of the transfer.
                FileTransferEventArgs progressEventArg = new FileTransferEventArgs(fileListEntry.FileID, false, fileListEntry.Name, fileListEntry.OriginalFileSize, DownloadChunkSizeInBytes, m_iTimeout);

                bool bGetData = true;
                // Repeats until the first chunk arrives or the progress object reports Cancel;
                // each timeout-type failure sets bGetData again so the loop retries with a smaller
                // chunk.
                while (bGetData && !progressEventArg.Cancel)
                {
                    try
                    {
                        CallContext context = null;
                        try
                        {
                            context = GetCallContext(false);
                            // Only the first chunk, from offset 0, is requested here; the same
                            // call also returns the server's modification time and whether the
                            // data is compressed.
                            FileBuffer = context.m_Client.GetFirstFileChunk(fileListEntry.FileID, 0, DownloadChunkSizeInBytes, out modificationTimeUTC, out bCompressed, out fileSize);
                            bGetData = false;

                            ClassTrace.TraceVerbose("GetIpPbxFile", "Getting First Chunk succeeded");

                        }
                        catch (Exception e)
                        {
                            // The converted exception is what the outer catch blocks match
                            // against, so the retry depends on getException returning one of the
                            // three timeout-type exceptions. Any other type leaves the method at
                            // once.
                            throw SSoapException.getException(e, ClassTrace, m_LibManager);
                        }
                        finally
                        {
                            if (context != null) context.Release();
                        }

                    }
                    catch (CommunicationObjectFaultedException)
                    {
                        // The progress object is told that the chunk timed out, subscribers are
                        // notified, and a new chunk size is taken from the object. A result of
                        // 1,024 bytes or less rethrows the caught exception: for example, 2,048
                        // leads to a retry, but 1,024 ends the download with the failure.
                        progressEventArg.LastChunkOperationHasTimedOut();
                        OnTransferProgress(progressEventArg);
                        DownloadChunkSizeInBytes = progressEventArg.GetChunkSize(true);

                        bGetData = true;
                        if (DownloadChunkSizeInBytes <= 1024) throw;

                        ClassTrace.TraceInfo("DownloadFile", "Donwloading the first chunk has timed out retrying with new ChunkSize {0}", DownloadChunkSizeInBytes);

                    }
                    catch (STimeoutException)
                    {
                        // Same retry rule as for a faulted channel: the chunk size shrinks,
                        // subscribers are told, and 1,024 bytes or less rethrows.
                        progressEventArg.LastChunkOperationHasTimedOut();
                        OnTransferProgress(progressEventArg);
                        DownloadChunkSizeInBytes = progressEventArg.GetChunkSize(true);

                        bGetData = true;
                        if (DownloadChunkSizeInBytes <= 1024) throw;

                        ClassTrace.TraceInfo("DownloadFile", "Donwloading the first chunk has timed out retrying with new ChunkSize {0}", DownloadChunkSizeInBytes);

                    }
                    catch (TimeoutException)
                    {
                        // Same retry rule for a plain TimeoutException.
                        progressEventArg.LastChunkOperationHasTimedOut();
                        OnTransferProgress(progressEventArg);
                        DownloadChunkSizeInBytes = progressEventArg.GetChunkSize(true);

                        bGetData = true;
                        if (DownloadChunkSizeInBytes <= 1024) throw;

                        ClassTrace.TraceInfo("DownloadFile", "Donwloading the first chunk has timed out retrying with new ChunkSize {0}", DownloadChunkSizeInBytes);

                    }
                    
                 }

                // Cancel is checked after the loop because a handler can set it during a retry
                // notification, which ends the loop without data.
                if (progressEventArg.Cancel)
                    throw new SConfigDataException(SMessageResources.MSG_UPLOAD_FAILED);
                // Receives the first chunk, the compression flag, the current chunk size, this
                // instance and the shared progress object, and returns the local path of the
                // stored file; Cancel is checked again afterwards.
                localFile = FileCache.AddFile(this, fileListEntry.FileID, fileListEntry.Name, modificationTimeUTC, FileBuffer, bCompressed, DownloadChunkSizeInBytes, progressEventArg);
				if (progressEventArg.Cancel)
                    throw new SConfigDataException(SMessageResources.MSG_UPLOAD_FAILED);

				// The caller's entry gets the server's modification time, so it matches the time
				// under which the cache file was just stored.
				fileListEntry.LastModificationUTC = new SDateTime(modificationTimeUTC);
                // The chunk size the progress object ended with is adopted and persisted only
                // after a complete download.
                DownloadChunkSizeInBytes = progressEventArg.ChunkSize;
                PersistChunkSizes();
            }

            ClassTrace.TraceVerbose("GetIpPbxFile", "done: {0}" , localFile);

            // On a cache hit no server call is made and the chunk sizes are left as they were.
            return localFile;
						
		}
        public void GetIpPbxFileCopy(FileListEntry fileListEntry, string localFileName, bool bOverwriteLocalFile)
        {
            GetIpPbxFileCopy(fileListEntry, localFileName, bOverwriteLocalFile, false);
        }

        public void GetIpPbxFileCopy(FileListEntry fileListEntry, string localFileName, bool bOverwriteLocalFile, bool bIgnoreCache)
        {
            // Fetches or reuses the cached copy and then copies it; File.Copy throws if the target
            // exists and bOverwriteLocalFile is false.
            string sLocalFilePath = GetIpPbxFile(fileListEntry);
            File.Copy(sLocalFilePath, localFileName, bOverwriteLocalFile);
        }

        public void GetFileCopyFromCacheOnly(Guid FileID, string localFileName, bool bOverwriteLocalFile)
        {
            // Reads only from the cache and then writes the bytes to localFileName, following the
            // overwrite flag.
            byte[] file = GetFileBufferFromCacheOnly(FileID);
            FileCache.SaveBufferToFile(file, localFileName, bOverwriteLocalFile, false);
        }

        public void RemoveFileFromCache(Guid fileId)
        {
            // Only the local copy is removed; the file on the server is not touched.
            FileCache.RemoveFile(fileId);
        }

        public byte[] GetIpPbxFileBuffer(FileListEntry fileListEntry)
		{
			bool b;
			return GetIpPbxFileBuffer(fileListEntry, out b);
		}
        public byte[] GetIpPbxFileBuffer(FileListEntry fileListEntry, bool bIgnoreCache)
        {
            bool b;
            // Both public forms go through the private overload and discard its compression flag.
            return GetIpPbxFileBuffer(fileListEntry, out b);
        }

        private byte[] GetIpPbxFileBuffer(FileListEntry fileListEntry, out bool IsCompressed)
		{
			byte[] buffer;
			
			// The whole file is read into memory from the local path, which GetIpPbxFile may have
			// just downloaded.
			String localFile = GetIpPbxFile(fileListEntry);
			buffer = FileCache.GetBufferFromFile(localFile);
            // The flag is set to false after the buffer has been read from the cached file.
            IsCompressed = false;
			return buffer;
		}

        /// <summary>
        /// Retrieve the file from the local cache only!. If the file does not exist in the cache an exception is thrown.
        ///  this method is intended to be used after submitting the upload job and after successful
        /// completion. The upload job header holds the FileID only. No filename is available since the temporary
        /// job file is deleted during an UploadJobCommit.
        /// </summary>
        /// <param name="FileID">ID of the file to be read from the cache</param>
        /// <returns>file data as a byte array</returns>
        public byte[] GetFileBufferFromCacheOnly(Guid FileID)
        {
            ClassTrace.TraceInfo("GetFileBufferFromCacheOnly", "()");
            try
            {
                byte[] buffer;
                // DateTime.MinValue is passed as the time and the returned status is not checked,
                // so the buffer is returned just as the cache supplies it; cache exceptions are
                // converted.
                FileCache.EntryStatus stat = FileCache.GetFileCopy(FileID, DateTime.MinValue, false, out buffer);
                return buffer;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
        }

        /// <summary>
        /// Sends one block of upload data together with its category and destination offset; gJobID
        /// is passed by ref, so the value the service returns replaces the caller's.
        /// </summary>
        internal void UploadFileDataWithCategory(ref Guid gJobID, string sCategory, int iDestinationOffset,
            byte[] uploadBuf, bool bUploadCompleted) 
        {
            ClassTrace.TraceInfo("UploadFileDataWithCategory", "()");
            CallContext context = null;
            try
            {
                context = GetCallContext(false);

                // The call is made on a freshly acquired context, which is released right after
                // this single block is sent.
                context.m_Client.UploadFileDataWithCategory(ref gJobID, sCategory, iDestinationOffset,
                uploadBuf, bUploadCompleted);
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

        internal void CancelUploadJob(Guid gJobId)
        {
            ClassTrace.TraceInfo("CancelUploadJob", "()");
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Cancels the server-side upload job with this ID; failures are converted like the
                // other calls.
                context.m_Client.CancelUploadJob(gJobId);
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

		internal byte[] GetFileChunk(Guid gFileID, int iOffset, int iChunkSize, DateTime dModificationDate)
		{
            ClassTrace.TraceVerbose("GetFileChunk", "({0},{1},{2})", gFileID, iOffset, iChunkSize);
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Requests one chunk at the given offset and size and sends along the modification
                // date the caller holds.
                return context.m_Client.GetFileChunk(gFileID, iOffset, iChunkSize, dModificationDate);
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


        /// <summary>
        /// Retrieve the file name from the local cache only! This method can be called after successfull creating the SConfigDataConfigState to query the
        /// actual filename of an active configuration file OnPendingSucceeded event handler. 
        /// If the file cannot be found in cache, an exception is thrown.
        /// </summary>
        /// <param name="FileID"></param>
        /// <returns>the file name</returns>
        public string GetFileNameFromCacheOnly(Guid FileID)
        {
            ClassTrace.TraceVerbose("GetFileNameFromCacheOnly", "({0})", FileID);
            try
            {
                string localFile;
                // The status is ignored; only an empty path counts as not cached, and the
                // resulting SArgumentException is converted like any other failure.
                FileCache.EntryStatus status = FileCache.GetFile(FileID, DateTime.MinValue, false, out localFile);
                if (localFile.Length == 0)
                {
                    throw new SArgumentException("File not in cache");
                }
                return localFile;
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }

        }

        /// <summary>
        /// Delete all (best effort) system IpPbx files physically. Files removed from modified by adding a *.del 
        /// extension and setting the fileID.SystemFile value to false.
        /// This function calles the server with UserID=0
        /// </summary>
        public void DeleteAllSystemIpPbxFiles()
        {
            // UserID 0 is passed to the user-specific form.
            DeleteAllSystemIpPbxFiles(0);
        }

        /// <summary>
        /// Delete all (best effort) system IpPbx files physically. Files removed from modified by adding a *.del 
        /// extension and setting the fileID.SystemFile value to false.
        /// Files are deleted only for the given UserID
        /// </summary>
        public void DeleteAllSystemIpPbxFiles(int UserID)
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // The server does the deletion; nothing is removed from the local cache here.
                context.m_Client.DeleteAllSystemFilesForUser(UserID);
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

        public void DeleteAllSystemIpPbxFilesForGroups(int GroupID)
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Same as the user form but sends a group ID; the local cache is not updated.
                context.m_Client.DeleteAllSystemFilesForGroup(GroupID);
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

        /// <summary>
        /// Deletes all files physically. Files are removed from modified by setting the fileID.FileName value to *.del 
        /// Only files whose UserID is set to "UserID" are deleted
        /// </summary>
        public void DeleteAllFilesOfUser(int UserID)
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // The server returns the IDs of the files it deleted, and each one is removed from
                // the local cache so a stale copy is not served later. If one removal throws, the
                // rest are skipped and the exception is converted.
                Guid[] guids = context.m_Client.DeleteFileOfUser(UserID);
                foreach (Guid gd in guids)
                {
                    FileCache.RemoveFile(gd);
                }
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

        /// <summary>
        /// Calculate the total amount of file storage used in all avilable directories.
        /// </summary>
        public long GetTotalFileSize(out long TotalUncompressedFileSize)
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Both the return value and the uncompressed total in the out parameter come
                // straight from the server.
                return context.m_Client.GetTotalFileSizeEx(out TotalUncompressedFileSize);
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

        public long GetCategoryFileSize(PreDefinedFileCategory[] aCategoryList, out long TotalUncompressedFileSize,
            out int NumberOfCategoriesLocatedInFileSystem,
            out long lAvailableSpaceFileSystemInBytes, out DriveType eDriveType)
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // The list is sized to the input and filled with the enum names, because the
                // service takes category names as strings.
                System.Collections.Generic.List<string> categories = new System.Collections.Generic.List<string>(aCategoryList.Length);
                foreach (PreDefinedFileCategory category in aCategoryList)
                {
                    categories.Add(category.ToString());
                }
                int driveType;

                long result = context.m_Client.GetCategoryFileSizeEx(categories.ToArray(), out TotalUncompressedFileSize, out NumberOfCategoriesLocatedInFileSystem,
                    out lAvailableSpaceFileSystemInBytes, out driveType);
                // The server's integer is cast to System.IO.DriveType; a cast like this does not
                // check the value, so an undefined number becomes an unnamed enum value.
                eDriveType = (DriveType)driveType;

                return result;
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

        /// <summary>
        /// Deletes a file from the file system and marks it deleted in the modifications table
        /// only the parameter "fileID" must have been set. Do not call this method
        /// after creating a job to delete so many files in WtXXXFileXXX at once as shown in other examples.
        /// This method is intended to be used to delete individual files permanently in one step
        /// </summary>
        /// <param name="FileID">FileID to identify the file</param>
        public void DeleteIpPbxFile(Guid FileID)
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // The server deletion comes first; the cache removal runs only if it succeeded.
                context.m_Client.DeleteFile(FileID);
                try
                {
                    // A failure to remove the local copy is only traced, so the caller is not told
                    // of a failure after the server file is already gone.
                    FileCache.RemoveFile(FileID);
                }
                catch (Exception ex)
                {
                    ClassTrace.TraceError("DeleteIpPbxFile", "Deleting file from local file cache failed with {0}", ex.Message);
                }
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

        /// <summary>
        /// Modifies the fileListEntry. FileID must refer to an existing file. 
        /// </summary>
        /// <returns></returns>
        public void ModifyIpPbxFileAttributes(Guid FileID, string Name, FileScope Scope, PreDefinedFileCategory Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, bool bReadOnly)
        {
            ModifyIpPbxFileAttributes(FileID, Name, Scope, Category.ToString(), bHidden, bPrivate, Description, bSystem, Culture, bReadOnly);
        }
        public void ModifyIpPbxFileAttributes(Guid FileID, string Name, FileScope Scope, String Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, bool bReadOnly)
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // The description is capped at 1,024 characters before it is sent; a null
                // Description throws here and is converted.
                if (Description.Length > 1024) Description = Description.Substring(0, 1024);
                // The empty string is sent as the final argument.
                context.m_Client.RenameFile(FileID, Name, (int)Scope, Category, bHidden, bPrivate, Description, bSystem, bReadOnly, "");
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


        /// <summary>
        /// Copy a file. Use the FileID to identify the source file the contents of "fileListEntry" determine
        /// the destination file name and attributes
        /// </summary>
        /// <param name="FileID">FileID must refer to an existing file</param>
        public FileListEntry CopyIpPbxFile(Guid FileID, string Name, FileScope Scope, int UserID,String Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, bool bReadOnly, bool bOverwrite)
        {
            // GroupID 0 is the default for the form without a group.
            return CopyIpPbxFile(FileID, Name, Scope, UserID, 0, Category, bHidden, bPrivate, Description, bSystem, Culture, bReadOnly, bOverwrite);
        }

        /// <summary>
        /// Copy a file. Use the FileID to identify the source file the contents of "fileListEntry" determine
        /// the destination file name and attributes
        /// </summary>
        /// <param name="FileID">FileID must refer to an existing file</param>
        public FileListEntry CopyIpPbxFile(Guid FileID, string Name, FileScope Scope, int UserID, int GroupID, String Category, bool bHidden, bool bPrivate, String Description, bool bSystem, string Culture, bool bReadOnly, bool bOverwrite)
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // The description is capped at 1,024 characters before it is sent, and the server
                // returns the new file's ID and modification time.
                if (Description.Length > 1024) Description = Description.Substring(0, 1024);
                DateTime modificationTime;
                Guid FileIDNew = context.m_Client.CopyFileEx(FileID, Name, (int)Scope, Category, UserID, GroupID, bHidden, bPrivate, Description, bSystem, bReadOnly, "", bOverwrite, out modificationTime);

                FileListEntry entry = new FileListEntry();
                entry.Category = Category;
                // The entry takes Culture from the caller's argument; the empty string, not
                // Culture, is what went to the server.
                entry.Culture = Culture;   // Note: Locale is not copied
                entry.Description = Description;
                if (entry.Description.Length > 1024) entry.Description = entry.Description.Substring(0, 1024);
                entry.FileID = FileIDNew;
                entry.Hidden = bHidden;
                entry.Private = bPrivate;
                entry.ReadOnly = false;
                entry.Scope = Scope;
                entry.SystemFile = bSystem;
                entry.UserID = UserID;
                entry.Name = Name;
                entry.Scope = Scope;
                entry.Category = Category;
                entry.m_TFileListEntry.m_FileSize = 0;		// no actual use!
                entry.m_TFileListEntry.m_FileSize_Is_Null = false;
                // The server's time for the new copy, as for uploaded files.
                entry.LastModificationUTC = new SDateTime(modificationTime);

                return entry;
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

        /// <summary>
        /// Get the file data location configuration from the server
        /// </summary>
        public FileDataLocationCategoryInfo GetFileDataLocationConfiguration()
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // The server's configuration object is returned as it is.
                return context.m_Client.GetFileDataLocationConfiguration();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null) context.Release();
            }
        }

        /// <summary>
        /// Put the file data location configuration to the server
        /// </summary>
        public void PutFileDataLocationConfiguration(FileDataLocationCategories categories)
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Sends the whole categories object in one call.
                context.m_Client.PutFileDataLocationConfiguration(categories);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null) context.Release();
            }
        }

        public bool StartFileDataLocationCheck()
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Returns the server's answer to the start request; the outcome is read later
                // through GetFileDataLocationCheckResult.
                return context.m_Client.StartFileDataLocationCheck();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null) context.Release();
            }
        }

        public FileDataLocationCheckResult GetFileDataLocationCheckResult(bool resetResult)
        {
            CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Passes the reset flag to the server and returns its result object as it is.
                return context.m_Client.GetFileDataLocationCheckResult(resetResult);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (context != null) context.Release();
            }
        }

        private static void CheckValidFileName(String name)
        {
            // Uses the platform's list of characters that are invalid in file names; on Windows
            // this includes slash, backslash, colon, asterisk, question mark, quote, less-than,
            // greater-than and pipe, so "a/b.wav" is rejected. A null name throws before the
            // check.
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                throw new SArgumentException(SMessageResources.MSG_INVALID_FILENAME);
            }
        }

        /// <summary>
        /// Clears the local configuration file cache
        /// </summary>
        public static void ClearLocalFileCache()
        {
            // Static and shared, so every instance loses its cached files, not just this one.
            FileCache.RemoveAllFiles();
        }

        #region event handling

        /// <summary>
        /// Raised with the shared progress object, for example after each first-chunk timeout and
        /// before the new chunk size is taken; a handler that sets Cancel ends the retry loop.
        /// </summary>
        public event FileTransferProgress FileTransferProgress;

        internal void OnTransferProgress(FileTransferEventArgs args)
        {
            // With no subscribers the notification is skipped and the transfer goes on.
            if (FileTransferProgress != null)
            {
                FileTransferProgress(this, args);
            }
        }

        #endregion



        #endregion

        #region debugging convenience functions
		/// <summary>
		/// Does nothing unless verbose tracing is on; a null collection is traced as "Result: null"
		/// instead of being iterated.
		/// </summary>
		static private void Verbose(FileListPrimaryCollection col)
		{
			if (ClassTrace.TraceSwitch.TraceVerbose)
			{
                if (col == null)
                {
                    ClassTrace.TraceVerbose("Result: null");
                    return;
                }

				ClassTrace.TraceVerbose("Result:");
				foreach(FileListEntry entry in col)
				{
					ClassTrace.TraceVerbose(string.Format("File: {0} Scope {1}", entry.Name, entry.Scope.ToString()));
				}
			}
		}
		#endregion
        #region removal of xml has no effect

        public void UpdateXmlFilesWithVersionTagInGlobalScope(PreDefinedFileCategory category)
        {
            // One server request fetches every file in the combined Global and SystemDefault
            // scopes for the category, with user ID 0 and hidden files included, so both versions
            // of each name can be compared from a single list.
            FileListPrimaryCollection fileList = GetFileList("%", FileScope.Global | FileScope.SystemDefault, category, 0, true);
            foreach (var globalScopeFile in fileList.Cast<FileListEntry>().Where(x => x.Scope == FileScope.Global))
            {
                // A global file whose version cannot be read is traced as a warning and skipped.
                var versionGS = GetXmlContentVersion(globalScopeFile);
                if (versionGS == null)
                {
                    ClassTrace.TraceWarning("UpdateXmlFilesWithVersionTagInGlobalScope", globalScopeFile.Name + ": Has no valid version tag in xml content.");
                    continue;
                }
                // Finds the system-default file with the same name; when there is none, the result
                // is null, GetXmlContentVersion returns null for it, and the file is skipped.
                var systemScopeFile = fileList.Cast<FileListEntry>().FirstOrDefault(x => x.Scope == FileScope.SystemDefault && x.Name == globalScopeFile.Name);
                var versionSS = GetXmlContentVersion(systemScopeFile);
                if (versionSS == null)
                {
                    continue;
                }

                // Version compares component by component: system 1.3 against global 1.2 deletes
                // the global copy, 2.10 counts as higher than 2.9, and equal versions keep both
                // files.
                if (versionSS > versionGS)
                {
                    ClassTrace.Trace("UpdateXmlFilesWithVersionTagInGlobalScope", String.Format("{0}: Version in System Scope {1}, in GlobalScope: {2}. File in global scope is deleted.", globalScopeFile.Name, versionSS, versionGS));
                    // Deletes the file on the server and in the local cache; fileList itself does
                    // not change, so the loop goes on.
                    this.DeleteIpPbxFile(globalScopeFile.FileID);
                }
            }
        }

        /// <summary>
        /// Gets the file through GetIpPbxFile, reading it from the cache or downloading it, and
        /// parses the text as XML. It takes the first direct child element named version and parses
        /// its text: for example, &lt;root&gt;&lt;version&gt;1.4.2&lt;/version&gt;&lt;/root&gt;
        /// yields 1.4.2.
        /// </summary>
        private Version GetXmlContentVersion(FileListEntry file)
        {
            try
            {
                string localFilePath = GetIpPbxFile(file);
                string content = System.IO.File.ReadAllText(localFilePath);
                var xRessource = System.Xml.Linq.XElement.Parse(content);
                var xVersion = xRessource.Elements("version").FirstOrDefault();
                // A missing version element makes xVersion null and throws here; like a download
                // failure or malformed text, it ends in the catch below.
                var version = Version.Parse(xVersion.Value);
                return version;
            }
            catch (Exception ex)
            {
                // Every failure is traced and returns null instead of throwing; the
                // null-conditional accesses keep the trace working when file itself is null.
                ClassTrace.TraceError("GetXmlContentVersion", String.Format("{0}, Scope: {1}: {2}", file?.Name, file?.Scope, ex.Message));
                return null;
            }
        }

        #endregion
    }
}
