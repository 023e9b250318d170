/*
 * Keeps a disk cache of files keyed by Guid, with an XML index, cache.xml, that holds each entry's
 * name and modification date and is loaded into this dictionary through one static instance. The
 * static entry points forward to private instance methods that take the instance's monitor, update
 * the dictionary, write or copy the file as <guid><extension> into the cache folder, and then save
 * the index with _WriteCache. A FileSystemWatcher reloads the index when cache.xml changes on
 * disk, and m_LastRead keeps it from reloading the instance's own writes. Downloads arrive chunk
 * by chunk through a FilesFacade into a temporary file, which is then moved or decompressed into
 * place. Uploads stream a local file out through the facade and restart the whole file when a
 * chunk times out.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using TorveRia.Proxies;
using TorroTia.Helpers;
using TorroTia.Tracing;
using TorroTia.Globalization;
using TorroTia.Exceptions;
using TorroTia.Http;
using System.Threading;

namespace TorveRia.Proxies.Files
{


    /// <summary>
    /// Derives from Dictionary, so the index operations are the inherited ContainsKey, Add, Remove
    /// and Clear. The add, get, remove, read and write methods lock on this with Monitor.TryEnter
    /// and give up after a timeout instead of blocking.
    /// </summary>
    class FileCache : System.Collections.Generic.Dictionary<Guid, FileChacheEntry>
    {
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.HTTP_FUNCTIONS, typeof(FileCache));
        /// <summary>
        /// Created by the static initializer, so the constructor runs on first use of any static
        /// member, and an exception it rethrows surfaces as a TypeInitializationException.
        /// </summary>
        private static FileCache singelton = new FileCache();

        /// <summary>
        /// Serializes the whole index as one array of entries, which is why _WriteCache copies the
        /// dictionary values into an array before saving.
        /// </summary>
        XmlSerializer m_Serializer = new XmlSerializer(typeof(FileChacheEntry[]));
        private DirectoryInfo m_CacheDirectory;
        private FileInfo m_CacheFile;
        private FileSystemWatcher m_watcher;
        /// <summary>
        /// UTC last write time of cache.xml as of the instance's last read or write; the watcher
        /// handler reloads only when the file on disk is newer than this.
        /// </summary>
        DateTime m_LastRead = DateTime.MinValue;

        /// <summary>
        /// Counts retries after the first failure, so the copy, save and read methods make up to
        /// five attempts in all.
        /// </summary>
        static int ms_MaxRetryCount = 4;

        /// <summary>
        /// Valid means the entry is current and its file exists. OutOfDate means a newer
        /// modification date was requested than the one stored. NotFound means the index has no
        /// entry. NotAvaiable means the entry exists without a file, or the lock could not be
        /// taken.
        /// </summary>
        public enum EntryStatus
        {
            Valid,
            OutOfDate,
            NotFound,
            NotAvaiable
        }

        //private constructor
        private FileCache()
        {
            try
            {
                Xceed.Compression.Licenser.LicenseKey = "YOUR-XCEED-LICENSE-KEY";
                m_CacheDirectory = null;
                // The setting is compared ignoring case and surrounding spaces, so " Default "
                // also selects the per-user fallback folder below.
                if (!LibManager.Settings.FileCache.ToLower().Trim().Equals("default"))
                {
                    try
                    {
                        m_CacheDirectory = new DirectoryInfo(LibManager.Settings.FileCache);
                        init();
                    }
                    catch (Exception e1)
                    {
                        // An unusable configured folder is not fatal: the failure is logged and
                        // m_CacheDirectory is reset, so the fallback path is used instead.
                        ClassTrace.TraceWarning("FileCache", "FileCache setting '{0}' is invalid. Message: {1}", LibManager.Settings.FileCache, e1.Message);
                        if (ClassTrace.TraceSwitch.TraceVerbose)
                            ClassTrace.TraceException(e1);

                        m_CacheDirectory = null;
                    }
                }
                if( m_CacheDirectory == null)
                {
                    // Builds LocalApplicationData\<localized company name>\<application
                    // name>\FileCache with backslash separators.
                    StringBuilder path = new StringBuilder("");
                    path.Append(Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData));
                    path.Append("\\");
                    path.Append(SResourceManager.Localize(SStringResources.AppData_CompanyName));
                    path.Append("\\");
                    path.Append(TorroTia.Config.Config.AppName);
                    path.Append("\\FileCache");

                    m_CacheDirectory = new DirectoryInfo(path.ToString());
                    init();
                }
            }
            catch (Exception e)
            {
                ClassTrace.TraceError("Initialization of FileCache failed with: {0}", e.Message);
                if (ClassTrace.TraceSwitch.TraceVerbose)
                    ClassTrace.TraceException(e);
                // Only a failure on the fallback path reaches here and is rethrown, so the cache
                // cannot be used at all.
                throw;
            }
        }

        /// <summary>
        /// Prepares the cache folder in a fixed order: create the folder, load the index, watch
        /// cache.xml, then purge stale files. The index must be loaded before _RemoveOldFiles runs,
        /// because the purge only looks at loaded entries.
        /// </summary>
        private void init()
        {
            ClassTrace.TraceInfo("init", "() CacheDirectory is {0}", m_CacheDirectory.FullName);

            if (!m_CacheDirectory.Exists)
                m_CacheDirectory.Create();
            m_CacheFile = new FileInfo(m_CacheDirectory.FullName + "\\cache.xml");

            try
            {
                _ReadCache();
            }
            catch (Exception e1)
            {
                // The cache is reset when the index cannot be loaded: the in-memory entries are
                // cleared and cache.xml is deleted. Cached files stay on disk, but the index no
                // longer lists them.
                ClassTrace.TraceError("init", "Error reading cache.xml. Cache will be reset. Error was: {0}", e1.Message);
                if (ClassTrace.TraceSwitch.TraceVerbose)
                    ClassTrace.TraceException(e1);
                try
                {
                    Clear();
                    m_CacheFile.Delete();
                }
                catch (Exception e2)
                {
                    ClassTrace.TraceWarning("init", "Resetting cache failed with: {0}", e2.Message);
                    if (ClassTrace.TraceSwitch.TraceVerbose)
                        ClassTrace.TraceException(e2);
                }
            }

            // Watches only cache.xml in the cache folder, and Changed and Created events both go
            // to the same handler.
            m_watcher = new FileSystemWatcher(m_CacheFile.Directory.FullName, m_CacheFile.Name);
            m_watcher.Changed += new FileSystemEventHandler(m_watcher_Changed);
            m_watcher.Created += new FileSystemEventHandler(m_watcher_Changed);
            m_watcher.EnableRaisingEvents = true;
            try
            {
                // Drops entries whose files are missing or were last accessed more than seven days
                // ago; a failure here is logged and does not stop initialization.
                _RemoveOldFiles(new TimeSpan(7, 0, 0, 0));
            }
            catch (Exception e)
            {
                ClassTrace.TraceError("init", "_RemoveOldFiles failed with {0}", e.Message);
                if (ClassTrace.TraceSwitch.TraceVerbose)
                    ClassTrace.TraceException(e);
            }
            ClassTrace.TraceInfo("init", "done");
        }

        /// <summary>
        /// Called by the watcher when cache.xml is written. Refresh is needed because FileInfo
        /// caches its attributes. Comparing the write time with m_LastRead skips versions this
        /// instance has already read or written.
        /// </summary>
        private void m_watcher_Changed(object sender, FileSystemEventArgs e)
        {
            m_CacheFile.Refresh();
            if (m_CacheFile.LastWriteTimeUtc > m_LastRead)
            {
                try
                {
                    _ReadCache();
                }
                catch (Exception e1)
                {
                    ClassTrace.TraceWarning("m_watcher_Changed", "Reloading the cache index file finally failed with {0}", e1.Message);
                }
            }
        }

        //static methods --------------------------------------

        public static string DestinationFolder { get { return singelton.m_CacheDirectory.FullName; } }

        /// <summary>
        /// FileData is the first chunk, already received. Returns the cached path, or an empty
        /// string when the transfer was cancelled or the lock was not obtained.
        /// </summary>
        public static string AddFile(FilesFacade FileFacade, Guid FileID, string Name,  DateTime ModificationDate, byte[] FileData, bool Compressed, int ChunkSize, FileTransferEventArgs transferEventArgs)
        {
            return singelton._AddFile(FileFacade, FileID, Name, ModificationDate, FileData, Compressed, ChunkSize, transferEventArgs);
        }

        public static string AddFile(Guid FileID, string Name, DateTime ModificationDate, byte[] FileData, bool Compressed)
        {
            return singelton._AddFile(FileID, Name, ModificationDate, FileData, Compressed);
        }

        /// <summary>
        /// Passes a null name, which keeps the stored name of an existing entry. For an unknown
        /// FileID no index entry is created, yet the data is still written, as &lt;guid&gt; with no
        /// extension.
        /// </summary>
        public static void SetFile(Guid FileID, DateTime ModificationDate, byte[] FileData, bool compressed)
        {
            singelton._AddFile(FileID, null, ModificationDate, FileData, compressed);
        }

        public static string AddFile(Guid FileID, string Name, DateTime ModificationDate, string SourceFileName)
        {
            return singelton._AddFile(FileID, Name, ModificationDate, SourceFileName);
        }

        /// <summary>
        /// Same null-name rules as the buffer overload of SetFile, but the data is copied from
        /// SourceFileName.
        /// </summary>
        public static void SetFile(Guid FileID, DateTime ModificationDate, string SourceFileName)
        {
            singelton._AddFile(FileID, null, ModificationDate, SourceFileName);
        }




        //private methods --------------------------------------

        private string _AddFile(Guid FileID, string Name, DateTime ModificationDate, string SourceFile)
        {
            string ret = "";
            // Waits up to two seconds for the lock; on timeout nothing is written and the empty
            // string is returned.
            if (Monitor.TryEnter(this, 2000))
            {
                try
                {
                    // An existing entry always gets the new modification date, but its name
                    // changes only when one is given. A new entry needs a name, so a null name
                    // leaves the index without one.
                    if (ContainsKey(FileID))
                    {
                        this[FileID].m_ModificationDate = ModificationDate;
                        if (Name != null)
                            this[FileID].m_Name = Name;
                    }
                    else
                    {
                        if (Name != null)
                            this.Add(FileID, new FileChacheEntry(FileID, Name, ModificationDate));
                    }
                    ClassTrace.TraceInfo(string.Format("Writing file to cache: {0},{1},{2}", FileID, Name, ModificationDate));
                    // With a null name the stored name supplies the extension: a stored name
                    // "plan.pdf" gives <guid>.pdf. When there is no entry either, the file gets no
                    // extension.
                    ret = _CopyFile(FileID, (Name == null && ContainsKey(FileID)) ? this[FileID].m_Name : Name, SourceFile, 0);
                }
                finally
                {
                    Monitor.Exit(this);
                }
                // The index is saved after the lock is released. _WriteCache takes the lock again
                // with its own 100 ms timeout and only logs if that fails.
                _WriteCache();
            }
            else
            {
                ClassTrace.TraceWarning("Failed getting mutex");
            }
            return ret;
        }

        /// <summary>
        /// Same index rules as the file-copy overload, but the buffer is written through
        /// SaveBufferToFile and decompressed first when compressed is true.
        /// </summary>
        private string _AddFile(Guid FileID, string Name, DateTime ModificationDate, byte[] FileData, bool compressed)
        {
            string ret = "";
            if (Monitor.TryEnter(this, 2000))
            {
                try
                {
                    if (ContainsKey(FileID))
                    {
                        this[FileID].m_ModificationDate = ModificationDate;
                        if (Name != null)
                            this[FileID].m_Name = Name;
                    }
                    else
                    {
                        if (Name != null)
                            this.Add(FileID, new FileChacheEntry(FileID, Name, ModificationDate));
                    }
                    ClassTrace.TraceInfo(string.Format("Writing file to cache: {0},{1}", FileID, Name));
                    ret = _WriteFile(FileID, (Name == null && ContainsKey(FileID)) ? this[FileID].m_Name : Name, FileData, compressed);
                }
                finally
                {
                    Monitor.Exit(this);
                }
                _WriteCache();
            }
            else
            {
                ClassTrace.TraceWarning("Failed getting mutex");
            }
            return ret;
        }

        private string _AddFile(FilesFacade FileFacade, Guid FileID, string Name, DateTime ModificationDate, byte[] FileData, bool Compressed, int ChunkSize, FileTransferEventArgs transferEventArgs)
        {
            string path = "";
            // The download goes to a temporary file outside the lock, so the lock is held only for
            // the index update and the final move.
            string tempPath = _GetTemporaryFileName();
            try
            {
                ClassTrace.TraceInfo(string.Format("Downloading file to temp: {0},{1}", FileID, tempPath));
                WriteDownloadToFile(FileFacade, FileID, tempPath, FileData, ChunkSize, ModificationDate, transferEventArgs);
                // When the transfer was cancelled, WriteDownloadToFile has already deleted the
                // temp file, so nothing is added and the empty string is returned.
                if (!transferEventArgs.Cancel)
                {
                    if (Monitor.TryEnter(this, 2000))
                    {
                        try
                        {
                            if (ContainsKey(FileID))
                            {
                                this[FileID].m_ModificationDate = ModificationDate;
                                if (Name != null)
                                    this[FileID].m_Name = Name;
                            }
                            else
                            {
                                if (Name != null)
                                    this.Add(FileID, new FileChacheEntry(FileID, Name, ModificationDate));
                            }
                            ClassTrace.TraceInfo(string.Format("Writing file to cache: {0},{1}", FileID, Name));
                            // Unlike the other overloads, this passes Name as given, so a null
                            // name yields a file without an extension even when the entry has a
                            // stored name.
                            path = _CopyTempFile(FileID, tempPath, Name, Compressed, 0);
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                        _WriteCache();
                    }
                    else
                    {
                        ClassTrace.TraceWarning("Failed getting mutex");
                    }
                } //if transferEventArgs.Cancel

                return path;
            }
            catch
            {
                // Any failure removes the temporary file, ignores errors while doing so, and
                // rethrows the original exception.
                try
                {
                    FileInfo fTemp = new FileInfo(tempPath);
                    if (fTemp.Exists)
                        fTemp.Delete();
                }
                catch { }
                throw;
            }
        } //_AddFile

        /// <summary>
        /// SaveBufferToFile is called with overwrite true, so an existing cached copy is replaced.
        /// </summary>
        private string _WriteFile(Guid FileID, string name, byte[] FileData, bool compressed)
        {
            FileInfo fDest = GetFileCacheFileInfo(this.m_CacheDirectory.FullName, FileID.ToString(), name);
            SaveBufferToFile(FileData, fDest.FullName, true, compressed);

            return fDest.FullName;
        } //_WriteFile

        /// <summary>
        /// Each failure waits one second and recurses with RetryCount + 1. Once RetryCount reaches
        /// ms_MaxRetryCount, the last exception is rethrown.
        /// </summary>
        private string _CopyFile(Guid FileID, string name, string SourceFileName, int RetryCount)
        {
            FileInfo fDest = GetFileCacheFileInfo(this.m_CacheDirectory.FullName, FileID.ToString(), name);
            if (fDest.Exists)
                fDest.Delete();
            try
            {
                File.Copy(SourceFileName, fDest.FullName, true);
                if (fDest.Exists)
                {
                    // Clears a read-only attribute the copy may carry over from the source, so the
                    // cached copy can later be deleted or overwritten.
                    fDest.IsReadOnly = false;
                }
                return fDest.FullName;
            }
            catch (Exception e)
            {
                if (RetryCount < ms_MaxRetryCount)
                {
                    ClassTrace.TraceWarning("_CopyFile", "Failed with {0}. Retry in one second", e.Message);
                    if (ClassTrace.TraceSwitch.TraceVerbose)
                        ClassTrace.TraceException(e);
                    System.Threading.Thread.Sleep(1000);
                    return _CopyFile(FileID, name, SourceFileName, RetryCount + 1);
                }
                else
                {
                    ClassTrace.TraceError("_CopyFile", "Failed with {0}. No further retry", e.Message);
                    throw;
                }
            }
        } //_CopyFile
            
        /// <summary>
        /// Maps an ID to folder\&lt;guid&gt;&lt;extension of name&gt;: name "a.txt" gives
        /// &lt;folder&gt;\&lt;guid&gt;.txt. Lookups through _GetFileName instead match
        /// &lt;guid&gt;.* among the files on disk.
        /// </summary>
        private FileInfo GetFileCacheFileInfo(string folder, string FileID, string name)
        {
            try
            {
                return new FileInfo(folder + "\\" + FileID + GetFileExtension(name));
            }
            catch (Exception e)
            {
                ClassTrace.TraceError("GetFileCacheFileInfo", "({0},{1},{2}), Failed with: {3}.", folder, FileID, name, e.Message);
                throw;
            }
        }

        /// <summary>
        /// Moves a finished download into place, or decompresses it there when compressed is true,
        /// with the same one-second retry pattern as _CopyFile.
        /// </summary>
        public string _CopyTempFile(Guid FileID, string tempName, string name, bool compressed, int RetryCount)
        {
            FileInfo fDest = GetFileCacheFileInfo(this.m_CacheDirectory.FullName, FileID.ToString(), name);
            if (!fDest.Directory.Exists)
                fDest.Directory.Create();
            try
            {
                if (fDest.Exists)
                    fDest.Delete();

                if (compressed)
                {
                    FileInfo temp = new FileInfo(tempName);

                    FileHelper.DecompressFileToFile(temp.FullName, fDest.FullName);

                    // The temp file is deleted only after decompression succeeds, so a retry can
                    // read it again.
                    temp.Delete();
                }
                else
                {
                    FileInfo temp = new FileInfo(tempName);
                    temp.MoveTo(fDest.FullName);

                    //Set Attributes to secure file
                    fDest.IsReadOnly = false;
                    // Assigning Archive alone replaces every other attribute, so read-only, hidden
                    // or system flags carried from the temp file are cleared.
                    fDest.Attributes = System.IO.FileAttributes.Archive;
                }
                return fDest.FullName;
            }
            catch (Exception e)
            {
                if (RetryCount < ms_MaxRetryCount)
                {
                    ClassTrace.TraceWarning("_CopyTempFile", "Failed with {0}. Retry in one second.", e.Message);
                    System.Threading.Thread.Sleep(1000);

                    return _CopyTempFile(FileID, tempName, name, compressed, RetryCount + 1);
                }
                else
                {
                    ClassTrace.TraceError("_CopyTempFile", "Failed with {0}. Not further retry.", e.Message);
                    throw;
                }
            }

        } //_CopyTempFile

        /// <summary>
        /// Returns the cached bytes in FileBuf and discards the file name that was found.
        /// </summary>
        public static EntryStatus GetFileCopy(Guid FileID, DateTime ModificationDate, bool CheckModificationDate, out byte[] FileBuf)
        {
            string name;
            return singelton._GetFile(FileID, ModificationDate, CheckModificationDate, true, out FileBuf, out name);
        }

        /// <summary>
        /// Returns only the cached path; no bytes are read.
        /// </summary>
        public static EntryStatus GetFile(Guid FileID, DateTime ModificationDate, bool CheckModificationDate, out string FileName)
        {
            byte[] FileBuf;
            return singelton._GetFile(FileID, ModificationDate, CheckModificationDate, false, out FileBuf, out FileName);
        }

        private EntryStatus _GetFile(Guid FileID, DateTime ModificationDate, bool CheckModificationDate, bool CopyFile, out byte[] FileBuf, out string FileName)
        {
            EntryStatus retStatus = EntryStatus.NotFound;
            // The out parameters start empty, so they are set on every path, including the lock
            // timeout.
            FileBuf = new byte[0];
            FileName = "";

            // Waits only half a second. A timeout is reported as NotAvaiable rather than NotFound,
            // so a busy cache is not mistaken for a missing entry.
            if (Monitor.TryEnter(this, 500))
            {
                try
                {
                    if (ContainsKey(FileID))
                    {
                        // OutOfDate only when the check is requested and the requested date is
                        // strictly newer. With 10:00 stored, a request for 10:05 gives OutOfDate,
                        // while 10:00 or 09:55 go on to the file check.
                        if ((ModificationDate > this[FileID].m_ModificationDate) && CheckModificationDate)
                        {
                            retStatus = EntryStatus.OutOfDate;
                            

                            ClassTrace.TraceVerbose("_GetFile", "Required modification date: {0}:{1}:{2}, Found file with modification date {3}:{4}:{5}: File is out of date",
                                ModificationDate, ModificationDate.Ticks, ModificationDate.Kind, this[FileID].m_ModificationDate, this[FileID].m_ModificationDate.Ticks, this[FileID].m_ModificationDate.Kind);
                        }
                        else
                        {
                            // The file is found by matching <guid>.* on disk rather than from the
                            // stored name, so an entry whose file is gone is reported as
                            // NotAvaiable and stays in the index.
                            FileName = _GetFileName(FileID);
                            if (File.Exists(FileName))
                            {
                                if (CopyFile)
                                    FileBuf = _ReadFile(FileID, out FileName);
                                retStatus = EntryStatus.Valid;
                            }
                            else
                            {
                                retStatus = EntryStatus.NotAvaiable;
                            }
                        }
                    }
                    else
                    {
                        retStatus = EntryStatus.NotFound;
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            else
            {
                ClassTrace.TraceWarning("Failed getting mutex");
                retStatus = EntryStatus.NotAvaiable;
            }
            return retStatus;
        }

        /// <summary>
        /// Takes the first file matching &lt;guid&gt;.*; with no match, both the name and the
        /// buffer are empty.
        /// </summary>
        private byte[] _ReadFile(Guid FileID, out string FileName)
        {
            FileName = "";
            FileInfo[] Infos = this.m_CacheDirectory.GetFiles(FileID.ToString() + ".*");
            if (Infos.Length == 0)
                return new byte[0];

            FileName = Infos[0].FullName;
            return GetBufferFromFile(Infos[0].FullName);
        }

        private string _GetFileName(Guid FileID)
        {
            FileInfo[] Infos = this.m_CacheDirectory.GetFiles(FileID.ToString() + ".*");
            if (Infos.Length == 0)
                return "";

            return Infos[0].FullName;
        }

        /// <summary>
        /// Builds the path from the stored name's extension; removal and the age check use this
        /// path.
        /// </summary>
        private FileInfo _GetFileInfo(FileChacheEntry entry)
        {
            return new FileInfo(this.m_CacheDirectory.FullName + "\\" + entry.m_FileID.ToString() + GetFileExtension(entry.m_Name));
        }

        public static void RemoveFile(Guid FileID)
        {
            singelton._RemoveFile(FileID);
        }

        public static void RemoveAllFiles()
        {
            singelton._RemoveAllFiles();
        }

        /// <summary>
        /// Returns false only when the lock is not obtained within half a second. An unknown FileID
        /// still counts as success and rewrites the index.
        /// </summary>
        private bool _RemoveFile(Guid FileID)
        {
            if (Monitor.TryEnter(this, 500))
            {
                try
                {
                    if (ContainsKey(FileID))
                    {
                        // The path is taken before Remove, because building it needs the entry's
                        // stored name.
                        FileInfo fDest = _GetFileInfo(this[FileID]);
                        this.Remove(FileID);
                        if (fDest.Exists)
                        {
                            fDest.Delete();
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
                _WriteCache();
                return true;
            }
            else
            {
                ClassTrace.TraceWarning("Failed getting mutex");
                return false;
            }
        }

        /// <summary>
        /// Deletes each indexed file and then empties the index. Files the index does not list,
        /// such as those under temp, are left in place.
        /// </summary>
        private bool _RemoveAllFiles()
        {
            if (Monitor.TryEnter(this, 500))
            {
                try
                {
                    foreach (FileChacheEntry entry in this.Values)
                    {
                        FileInfo fDest = _GetFileInfo(entry);
                        if (fDest.Exists)
                        {
                            fDest.Delete();
                        }
                    }

                    this.Clear();
                }
                finally
                {
                    Monitor.Exit(this);
                }
                _WriteCache();
                return true;
            }
            else
            {
                ClassTrace.TraceWarning("Failed getting mutex");
                return false;
            }
        }

        /// <summary>
        /// Rewrites cache.xml from the whole dictionary. The watcher is switched off during the
        /// write, and m_LastRead is set from the new write time afterwards, so the instance does
        /// not reload what it just wrote. If the lock is busy for 100 ms, the save is skipped with
        /// a warning, and the next successful save writes all entries.
        /// </summary>
        private void _WriteCache()
        {
            if (Monitor.TryEnter(this, 100))
            {
                try
                {
                    m_watcher.EnableRaisingEvents = false;

                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.CloseOutput = true;
                    XmlWriter writer = XmlWriter.Create(m_CacheFile.FullName,  settings);

                    FileChacheEntry[] array = new FileChacheEntry[this.Values.Count];
                    int i = 0;
                    foreach (FileChacheEntry entry in this.Values)
                    {
                        array[i++] = entry;
                    }
                    m_Serializer.Serialize(writer, array);
                    writer.Close();

                    m_CacheFile.Refresh();
                    m_LastRead = m_CacheFile.LastWriteTimeUtc;

                    m_watcher.EnableRaisingEvents = true;
                }
                catch(Exception e)
                {
                    ClassTrace.TraceWarning("_WriteCache", "Failed with {0}", e.Message);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            else
            {
                ClassTrace.TraceWarning("Failed getting mutex");
            }
        }

        private void _ReadCache()
        {
            // Starts a read with no retries used yet.
            _ReadCache(0);
        }

        /// <summary>
        /// Replaces the dictionary contents with the entries in cache.xml; a missing file leaves
        /// the current entries as they are. Each failure releases the lock, waits 500 ms and
        /// recurses, for up to five attempts. After that the error is only logged, not thrown.
        /// </summary>
        private void _ReadCache(int RetryCount)
        {
            if (Monitor.TryEnter(this, 200))
            {
                try
                {
                    m_CacheFile.Refresh();
                    if (m_CacheFile.Exists)
                    {
                        // Recorded before parsing, so the watcher handler treats this version of
                        // the file as already read.
                        m_LastRead = m_CacheFile.LastWriteTimeUtc;

                        FileChacheEntry[] array;
                        using (Stream file = new FileStream(m_CacheFile.FullName, FileMode.Open))
                        {
                            array = (FileChacheEntry[])m_Serializer.Deserialize(file);
                        }
                        // Clear runs only after the whole file has parsed, so a file that fails to
                        // deserialize leaves the previous entries in place.
                        Clear();
                        foreach (FileChacheEntry entry in array)
                        {
                            // A FileID that appears twice in the file makes Add throw. That sends
                            // the read into the retry path with the dictionary already partly
                            // refilled.
                            Add(entry.m_FileID, entry);
                        }
                    }
                    Monitor.Exit(this);
                }
                catch (Exception e)
                {
                    //No nested guarded regions allowed
                    Monitor.Exit(this);
                    ClassTrace.TraceWarning("_ReadCache", "Failed with {0}", e.Message);
                    if (RetryCount < ms_MaxRetryCount)
                    {
                        ClassTrace.TraceWarning("_ReadCache", "Waiting and retrying...", e.Message);
                        Thread.Sleep(500);
                        _ReadCache(RetryCount+1);
                    }
                    else
                    {
                        ClassTrace.TraceError("_ReadCache", "Failed with {0}", e.Message);
                    }
                }
            }
            else
            {
                ClassTrace.TraceWarning("Failed getting mutex");
            }
        }


        /// <summary>
        /// Removes all cache entries that have not been accessed longer than oldSpan.
        /// </summary>
        private void _RemoveOldFiles(TimeSpan oldSpan)
        {
            // Collects entries first and removes them afterwards, because _RemoveFile changes the
            // dictionary, which is not allowed while Values is being enumerated.
            List<FileChacheEntry> removeEntries = new List<FileChacheEntry>();
            foreach (FileChacheEntry entry in this.Values)
            {
                FileInfo fDest = _GetFileInfo(entry);
                if (!fDest.Exists)
                {
                    removeEntries.Add(entry);
                }
                else
                {
                    // Age is measured from LastAccessTime in local time: a file last accessed
                    // eight days ago exceeds the seven days init passes and is removed.
                    TimeSpan age = DateTime.Now - fDest.LastAccessTime;
                    if (age > oldSpan)
                    {
                        removeEntries.Add(entry);
                        ClassTrace.TraceInfo("_RemoveOldFiles", "Removing no longer used cached file {0}. Not used since {1}",
                            entry.m_Name, fDest.LastAccessTime);
                    }
                }
            }

            if (removeEntries.Count > 0)
            {
                foreach (FileChacheEntry entry in removeEntries)
                {
                    // Each _RemoveFile call takes the lock and saves the index on its own; the
                    // _WriteCache below saves once more after all removals.
                    _RemoveFile(entry.m_FileID);
                }
                this._WriteCache();
            }
        }

        /// <summary>
        /// Sizes the buffer from the stream length cast to int and fills it with a single Read
        /// call.
        /// </summary>
        public static byte[] GetBufferFromFile(string FileName)
        {
            FileStream file = File.OpenRead(FileName);
            int l = (int)file.Length;
            byte[] FileData = new byte[file.Length];
            file.Read(FileData, 0, l);
            file.Close();
            return FileData;
        }
        

        public static void SaveBufferToFile(byte[] buff, string FileName, bool overwrite, bool compressed)
        {
            SaveBufferToFile(buff, FileName, overwrite, compressed, 0);
        }

        /// <summary>
        /// An existing file with overwrite false is rejected before the retry block, so it fails at
        /// once. Any other failure waits a second and retries, five attempts in all, and the last
        /// exception is rethrown.
        /// </summary>
        private static void SaveBufferToFile(byte[] buff, string FileName, bool overwrite, bool compressed, int RetryCount)
        {
            FileInfo fi = new FileInfo(FileName);
            if (fi.Exists && !overwrite)
                throw new SArgumentException("Local file already exists.");

            if (!fi.Directory.Exists)
                fi.Directory.Create();
            try
            {
                if (fi.Exists)
                {
                    // The read-only flag is cleared first because Delete fails on a read-only
                    // file.
                    fi.IsReadOnly = false;
                    fi.Delete();
                }
               
                if (!compressed)
                {
                    FileStream file = File.OpenWrite(FileName);
                    int l = buff.Length;
                    file.Write(buff, 0, l);
                    file.Close();
                }
                else
                {
                    // With compressed true, the buffer is decompressed into the file rather than
                    // written as it is.
                    FileHelper.DecompressDataToFile(buff, FileName);
                }
            }
            catch (Exception e)
            {
                if (RetryCount < ms_MaxRetryCount)
                {
                    ClassTrace.TraceWarning("SaveBufferToFile", "Failed with {0}, retry in one second", e.Message);
                    if (ClassTrace.TraceSwitch.TraceVerbose)
                        ClassTrace.TraceException(e);
                    System.Threading.Thread.Sleep(1000);
                    
                    SaveBufferToFile(buff, FileName, overwrite, compressed, RetryCount + 1);
                }
                else
                {
                    ClassTrace.TraceError("SaveBufferToFile", "Failed with {0}, no further retry", e.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Writes the first chunk as given, then requests later chunks from the facade at the
        /// running offset until an empty chunk comes back. Each chunk is reported through
        /// OnTransferProgress, and AddBytesTransferred returns the size to request next.
        /// </summary>
        public static void WriteDownloadToFile(FilesFacade FileFacade, Guid FileID, string FileName,
                                     byte[] FileData, int ChunkSize, DateTime ModificationDate, FileTransferEventArgs fileTransferArgs)
        {
            FileInfo fi = new FileInfo(FileName);
            if (fi.Exists)
            {
                fi.IsReadOnly = false;
                fi.Delete();
            }
            // pos counts the bytes written so far and is the offset of the next request: a first
            // chunk of 65536 bytes makes the next request start at 65536.
            int pos = FileData.Length;
            FileStream file = File.OpenWrite(FileName);
            file.Write(FileData, 0, FileData.Length);

            ChunkSize = fileTransferArgs.AddBytesTransferred(FileData.Length, FileFacade.AutoAdaptingFileChunkSize);
            FileFacade.OnTransferProgress(fileTransferArgs);

            bool retryLastChunk = false;
            // Stops when the last request returned no bytes or the transfer was cancelled. After a
            // timeout, retryLastChunk keeps the loop going for the same offset.
            while ((FileData.Length != 0 || retryLastChunk) && !fileTransferArgs.Cancel)
            {
                try
                {
                    FileData = FileFacade.GetFileChunk(FileID, pos, ChunkSize, ModificationDate);
                    file.Write(FileData, 0, FileData.Length);
                    retryLastChunk = false;
                    pos += FileData.Length;

                    ChunkSize = fileTransferArgs.AddBytesTransferred(FileData.Length, FileFacade.AutoAdaptingFileChunkSize);
                    FileFacade.OnTransferProgress(fileTransferArgs);

                    ClassTrace.TraceVerbose("WriteDownloadToFile", "Chunk read. ({0} Bytes", FileData.Length);
                } //try
                catch (System.ServiceModel.CommunicationObjectFaultedException)
                {
                    // A faulted channel is handled like a timeout: pos stays the same, the chunk
                    // size comes from GetChunkSize(true), and the same offset is requested again.
                    // Other exceptions leave the loop and propagate.
                    fileTransferArgs.LastChunkOperationHasTimedOut();
                    FileFacade.OnTransferProgress(fileTransferArgs);

                    ChunkSize = fileTransferArgs.GetChunkSize(true);

                    retryLastChunk = true;
                    ClassTrace.TraceInfo("DownloadFile", "Downloading a single chunk has timed out retrying with new ChunkSize {0}", ChunkSize);
                }
                catch (STimeoutException)
                {
                    // Same retry handling as for a faulted channel, so a chunk that timed out is
                    // requested again from the same offset.
                    fileTransferArgs.LastChunkOperationHasTimedOut();
                    FileFacade.OnTransferProgress(fileTransferArgs);

                    ChunkSize = fileTransferArgs.GetChunkSize(true);

                    retryLastChunk = true;
                    ClassTrace.TraceInfo("DownloadFile", "Downloading a single chunk has timed out retrying with new ChunkSize {0}", ChunkSize);
                }
                catch (TimeoutException)
                {
                    // Same retry handling again, for the framework's own TimeoutException.
                    fileTransferArgs.LastChunkOperationHasTimedOut();
                    FileFacade.OnTransferProgress(fileTransferArgs);

                    ChunkSize = fileTransferArgs.GetChunkSize(true);

                    retryLastChunk = true;
                    ClassTrace.TraceInfo("DownloadFile", "Downloading a single chunk has timed out retrying with new ChunkSize {0}", ChunkSize);
                }
            } //while not last Chunk

            file.Close();
            // The partial file of a cancelled download is deleted here, so callers only need to
            // check Cancel.
            if (fileTransferArgs.Cancel)
            {
                fi.Delete();
            }
        } //WriteDownloadToFile

        /// <summary>
        /// Returns the extension including its dot, so "report.final.pdf" gives ".pdf". Null, empty
        /// or unparsable names give an empty string.
        /// </summary>
        private static string GetFileExtension(string name)
        {
            try
            {
                if (name == null || name.Length == 0)
                    return string.Empty;

                FileInfo fi = new FileInfo(name);
                if (fi.Extension == null)
                    return string.Empty;
                return fi.Extension;
            }
            catch(Exception e)
            {
                ClassTrace.TraceError("GetFileExtension", "({0} failed with {1}", name, e.Message);
                return string.Empty;
            }
            

        }

        public static string GetTemporaryFileName()
        {
            return singelton._GetTemporaryFileName();
        }

        /// <summary>
        /// Returns a new Guid-named path in the temp subfolder of the cache folder and creates that
        /// subfolder; the file itself is not created.
        /// </summary>
        private string _GetTemporaryFileName()
        {
            FileInfo fDest = new FileInfo(m_CacheDirectory.FullName + "\\temp\\" + Guid.NewGuid().ToString());
            if (!fDest.Directory.Exists)
                fDest.Directory.Create();

            return fDest.FullName;
        }

        /// <summary>
        /// Sends a local file through FileUploadStreamDirect, wrapped in a compressing stream when
        /// compress is true. When a chunk times out, the streams are discarded and the whole file
        /// is sent again from the start. On success a final empty upload call completes the job; on
        /// cancellation the job is cancelled and an exception is thrown.
        /// </summary>
        internal static FileTransferEventArgs UploadFile(FilesFacade fileFacade, string FileName, bool compress, int chunkSizeInBytes, string Category, out int UploadedFileSize)
        {
            FileInfo fi = new FileInfo(FileName);

            if (!fi.Exists)
                throw new SArgumentException("File not found for upload " + fi.FullName);

            // Lengths above int.MaxValue, 2147483647 bytes, are rejected because the length is
            // handled as an int below.
            if (fi.Length > int.MaxValue)
                throw new SArgumentException("CDS does not support large files");

            int FileLength = (int)fi.Length;

            FileTransferEventArgs transferEventArgs = new FileTransferEventArgs(Guid.Empty, true, FileName, FileLength, chunkSizeInBytes, fileFacade.iTimoutSec);

            bool TransferWasCompleted = false;
            do
            {
                transferEventArgs.Reset();
                // Each attempt reopens the file and creates a new upload stream, so a retry
                // resends from byte zero.
                FileStream file = File.OpenRead(FileName);

                FileUploadStreamDirect upStream = new FileUploadStreamDirect(fileFacade, Category);

                Stream outStream = upStream;
                if (compress)
                    outStream = new Xceed.Compression.CompressedStream(upStream);

                int offset = 0;
                // Reads at most GetChunkSize(true) bytes into the shared ChunkData buffer; offset
                // stays 0 because each chunk overwrites the start of the buffer.
                int readCount = file.Read(transferEventArgs.ChunkData, offset, transferEventArgs.GetChunkSize(true));
                while (readCount > 0 && !transferEventArgs.Cancel)
                {
                    try
                    {
                        outStream.Write(transferEventArgs.ChunkData, 0, readCount);
                        outStream.Flush();

                        // The job ID is copied once the upload stream has one, so progress
                        // handlers and the final call can use it.
                        if (upStream.JobID != Guid.Empty)
                            transferEventArgs.ID = upStream.JobID;

                        transferEventArgs.AddBytesTransferred(readCount, fileFacade.AutoAdaptingFileChunkSize);
                        fileFacade.OnTransferProgress(transferEventArgs);
                    }
                    catch(Exception exc)
                    {
                        // Timeout-like failures, including an STimeoutException wrapped as the
                        // inner exception, end this attempt for a retry; any other failure is
                        // logged and rethrown.
                        if (exc is System.ServiceModel.CommunicationObjectFaultedException 
                            || exc is STimeoutException
                            || exc is TimeoutException
                            || (exc.InnerException != null && exc.InnerException is STimeoutException))
                        {
                            transferEventArgs.LastChunkOperationHasTimedOut();
                            fileFacade.OnTransferProgress(transferEventArgs);
                            ClassTrace.TraceInfo("UploadFile", "Uploading single chunk has timed out Retry whole file with new ChunkSize");
                            break;
                        }
                        else
                        {
                            ClassTrace.TraceError("UploadFile", "Failed with");
                            ClassTrace.TraceException(exc);
                            throw;
                        }
                    }

                    readCount = file.Read(transferEventArgs.ChunkData, offset, transferEventArgs.GetChunkSize(true));
                }
                
                
                // The timed-out flag separates an attempt cut short by a timeout from one that
                // read to the end or was cancelled; only the latter ends the outer loop.
                if (!transferEventArgs.LastChunkTransferTimedOut)
                {
                    TransferWasCompleted = true;
                    if (transferEventArgs.ID == Guid.Empty)
                        transferEventArgs.ID = upStream.JobID;

                    // The uploaded size is taken from the upload stream rather than from the local
                    // file length.
                    UploadedFileSize = upStream.UploadedSize;

                    outStream.Close();
                    file.Close();
                }
                else
                {
                    UploadedFileSize = 0;
                    // Errors while closing the broken streams are ignored, so the next attempt can
                    // start.
                    try
                    {
                        outStream.Close();
                        outStream.Dispose();
                        file.Close();
                        file.Dispose();
                    }
                    catch
                    {
                        //Whatever happens here, throw away this broken thingy.
                    }
                }
            }
            while (!transferEventArgs.Cancel && (!TransferWasCompleted)); //while last chunk has not been uploaded
            

            //final job upload operation
            if (!transferEventArgs.Cancel)
            {
                Guid jobID = transferEventArgs.ID;
                // The closing call sends an empty buffer at offset 0 with its final bool argument
                // true and may replace the job ID through ref.
                fileFacade.UploadFileDataWithCategory(ref jobID, Category, 0, new byte[0], true);
                transferEventArgs.ID = jobID;

                transferEventArgs.OperationCompleted(true);
                fileFacade.OnTransferProgress(transferEventArgs);
            } //if Cancel

            else
            {
                // A cancelled upload cancels the job and then throws, so it never returns
                // normally.
                fileFacade.CancelUploadJob(transferEventArgs.ID);
                throw new SConfigDataException(SMessageResources.Upload_Cancelled);
            }

            return transferEventArgs;

        } //UploadFile(string FileName




    } //class FileChache
} //namespace
