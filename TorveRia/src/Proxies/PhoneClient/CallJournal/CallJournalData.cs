/*
 * Keeps a per-user call journal in memory and saves it as an XML file in the temp folder, merging
 * updates fetched from the phone client facade. LocalCall, LocalVoiceMessage and LocalFaxMessage
 * are plain mirrors of the facade call types that XmlSerializer can write, and they convert to and
 * from Call when the journal is saved and loaded. CallJournalData holds one user's calls in
 * callMap, keyed by call id, and merges each server batch in ApplyDataFromServer. When a fax job
 * has no call yet, it gets a negative virtual id. LocalCallJournal is a static front over one
 * hidden instance: it loads or creates a CallJournalData per user, fetches changes passing the
 * newest LastModifiedTime seen, merges them under a global lock, saves in the background and
 * returns a sorted list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using TorveRia.WSPhoneClientFacade;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PhoneClient.CallJournal
{
    /// <summary>
    /// Serializable copy of one call; ToCall and FromCall move every field across, so a field added
    /// here must be added to both methods.
    /// </summary>
    public class LocalCall
    {
        public int CallId { get; set; }

        public int UserId { get; set; }

        public int TenantId { get; set; }

        public string CallingNumber { get; set; }

        public string CallingName { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public DateTime? ViewedAt { get; set; }

        public string ViewedBy { get; set; }

        public string CalledNumber { get; set; }

        public string CalledName { get; set; }

        public string ConnectedNumber { get; set; }

        public string ConnectedName { get; set; }

        public LocalCallDirection Direction { get; set; }

        public LocalCallType Type { get; set; }

        public LocalCallState State { get; set; }
        
        public virtual LocalVoiceMessage VoiceMessage { get; set; }

        public virtual LocalFaxMessage FaxMessage { get; set; }

        /// <summary>
        /// Builds a facade call and wraps it in Call. The enums are cast by numeric value, so each
        /// Local enum must keep the same underlying numbers as its facade counterpart. Absent voice
        /// or fax messages stay null.
        /// </summary>
        public Call ToCall()
        {
            Call call = new Call(
                new WSPhoneClientFacade.Call()
                {
                    CallId = CallId,
                    TenantId = TenantId,
                    UserId = UserId,
                    CallingNumber = CallingNumber,
                    CallingName = CallingName,
                    StartTime = StartTime,
                    EndTime = EndTime,
                    ViewedAt = ViewedAt,
                    ViewedBy = ViewedBy,
                    CalledNumber = CalledNumber,
                    CalledName = CalledName,
                    ConnectedNumber = ConnectedNumber,
                    ConnectedName = ConnectedName,
                    Direction = (WSPhoneClientFacade.CallDirection)Direction,
                    Type = (WSPhoneClientFacade.CallType)Type,
                    State = (WSPhoneClientFacade.CallState)State,
                    VoiceMessage = VoiceMessage == null ? null : VoiceMessage.ToVoiceMessage(),
                    FaxMessage = FaxMessage == null ? null : FaxMessage.ToFaxMessage()
                });

            return call;
        }

        /// <summary>
        /// StartTime, EndTime and ViewedAt are read from the wrapped facade call in call.tCall,
        /// while the other values come from Call's own properties; null messages are passed through
        /// by the From methods.
        /// </summary>
        public static LocalCall FromCall(Call call)
        {
            LocalCall localCall = new LocalCall()
                {
                    CallId = call.CallID,
                    TenantId = call.TenantID,
                    UserId = call.UserID,
                    CallingNumber = call.CallingNumber,
                    CallingName = call.CallingName,
                    StartTime = call.tCall.StartTime,
                    EndTime = call.tCall.EndTime,
                    ViewedAt = call.tCall.ViewedAt,
                    ViewedBy = call.ViewedBy,
                    CalledNumber = call.CalledNumber,
                    CalledName = call.CalledName,
                    ConnectedNumber = call.ConnectedNumber,
                    ConnectedName = call.ConnectedName,
                    Direction = (LocalCallDirection)call.Direction,
                    Type = (LocalCallType)call.Type,
                    State = (LocalCallState)call.State,
                    VoiceMessage = LocalVoiceMessage.FromVoiceMessage(call.VoiceMessage),
                    FaxMessage = LocalFaxMessage.FromFaxMessage(call.FaxMessage)
                };
            return localCall;
        }
    }

    public class LocalVoiceMessage
    {   
        public int UserId { get; set; }
        
        public int CallId { get; set; }

        public Guid FileId { get; set; }
        
        public String MimeType { get; set; }
        
        public String FileName { get; set; }
        
        public int FileSize { get; set; }
        
        public int Seconds { get; set; }

        public IpPbx.Web.Model.VoiceMessage ToVoiceMessage()
        {
            IpPbx.Web.Model.VoiceMessage tMessage = new IpPbx.Web.Model.VoiceMessage()
                {
                    UserId = UserId,
                    CallId = CallId,
                    FileId = FileId,
                    MimeType = MimeType,
                    FileName = FileName,
                    FileSize = FileSize,
                    Seconds = Seconds
                };

            return tMessage;
        }

        /// <summary>
        /// Returns null for null input so LocalCall.FromCall can hand over a missing voice message
        /// without a check of its own.
        /// </summary>
        public static LocalVoiceMessage FromVoiceMessage(IpPbx.Web.Model.VoiceMessage tMessage)
        {
            if (tMessage == null)
                return null;

            LocalVoiceMessage message = new LocalVoiceMessage()
                {
                    UserId = tMessage.UserId,
                    CallId = tMessage.CallId,
                    FileId = tMessage.FileId,
                    MimeType = tMessage.MimeType,
                    FileName = tMessage.FileName,
                    FileSize = tMessage.FileSize,
                    Seconds = tMessage.Seconds
                };

            return message;
        }

    }

    public class LocalFaxMessage
    {
        public int JobId { get; set; }

        public int? Pages { get; set; }

        public int? FileSize { get; set; }
        
        public LocalFaxJobState Status { get; set; }


        /// <summary>
        /// Status is cast by numeric value, so LocalFaxJobState must match the facade's FaxJobState
        /// numbers.
        /// </summary>
        public IpPbx.Web.Model.FaxMessage ToFaxMessage()
        {
            IpPbx.Web.Model.FaxMessage tMessage = new IpPbx.Web.Model.FaxMessage()
                {
                    JobId = JobId,
                    Pages = Pages,
                    FileSize = FileSize,
                    Status = (IpPbx.Web.Model.FaxJobState)Status
                };

            return tMessage;
        }

        /// <summary>
        /// Returns null for null input, matching FromVoiceMessage, so calls without a fax stay
        /// without one after a round trip.
        /// </summary>
        public static LocalFaxMessage FromFaxMessage(IpPbx.Web.Model.FaxMessage tMessage)
        {
            if (tMessage == null)
                return null;

            LocalFaxMessage message = new LocalFaxMessage()
                {
                    JobId = tMessage.JobId,
                    Pages = tMessage.Pages,
                    FileSize = tMessage.FileSize,
                    Status = (LocalFaxJobState)tMessage.Status
                };

            return message;
        }
    }

    /// <summary>
    /// Saved state of one user's journal. XmlSerializer writes Calls, LastModifiedTime and UserId.
    /// The live data is callMap; Calls is only a snapshot, refreshed by Serialize and read back by
    /// FromFile.
    /// </summary>
    public class CallJournalData
    {
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SERIALCLIENT_MODULE, typeof(CallJournalData));

        /// <summary>
        /// One serializer shared by every instance, used both to write in Serialize and to read in
        /// FromFile.
        /// </summary>
        static XmlSerializer xmlSerializer = new XmlSerializer(typeof(CallJournalData));

        /// <summary>
        /// Per-instance lock so that a background SerializeAsync and a direct Serialize never write
        /// the same file at once.
        /// </summary>
        ReaderWriterLockSlim _fileLock = new ReaderWriterLockSlim();

        /// <summary>
        /// Parameterless constructor that XmlSerializer needs; the UserId it sets is replaced by
        /// the stored value when a file is read.
        /// </summary>
        public CallJournalData()
        {
            UserId = 0;
        }

        internal CallJournalData(int userId)
        {
            UserId = userId;
        }

        /// <summary>
        /// Matches callMap only right after Serialize or FromFile; other code changes callMap
        /// alone.
        /// </summary>
        public List<LocalCall> Calls { get; set; }
        /// <summary>
        /// Newest LastModified seen on any call, fax or voice message; it is sent to the server as
        /// the lower bound of the next fetch, and null means nothing has been received yet.
        /// </summary>
        public DateTime? LastModifiedTime { get; set; }
        public int UserId { get; set; }

        /// <summary>
        /// Live calls keyed by CallID: positive keys are real calls, negative keys are virtual ids
        /// of fax jobs without a call. Code that changes or reads it across threads locks on the
        /// dictionary itself.
        /// </summary>
        [XmlIgnore]
        internal System.Collections.Generic.Dictionary<int, Call> callMap = new Dictionary<int, Call>();

        /// <summary>
        /// Runs Serialize on the thread pool; any exception stays inside the returned task.
        /// </summary>
        internal System.Threading.Tasks.Task SerializeAsync(string fileName)
        {
            return System.Threading.Tasks.Task.Run(() => Serialize(fileName));
        }

        internal void Serialize(String fileName)
        {
            _fileLock.EnterWriteLock();
            try
            {
                // The snapshot is taken under the callMap lock so a concurrent merge in
                // _GetCallJournal cannot change the dictionary while it is enumerated.
                lock (callMap)
                    Calls = callMap.Values.Select(x => LocalCall.FromCall(x)).ToList();

                XmlWriterSettings settings = new XmlWriterSettings();
                // Entitize writes newlines inside values as character references, so multi-line
                // names come back unchanged when the file is read.
                settings.NewLineHandling = NewLineHandling.Entitize;
                settings.NewLineOnAttributes = false;
                settings.Indent = true;
                settings.Encoding = Encoding.UTF8;

                FileInfo file = new FileInfo(fileName);
                if (file.Exists)
                    file.Delete();

                // The product folder under the temp path may not exist on the first save.
                if (!file.Directory.Exists)
                    file.Directory.Create();

                using (XmlWriter writer = XmlWriter.Create(fileName, settings))
                {
                    xmlSerializer.Serialize(writer, this);
                }
            }
            finally
            {
                _fileLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Returns null when the file is missing or cannot be read or parsed; the error is traced,
        /// not thrown, so the caller falls back to an empty journal.
        /// </summary>
        internal static CallJournalData FromFile(string filename)
        {
            ClassTrace.TraceInfo("FromFile", "filename: {0}", filename);

            FileInfo file = new FileInfo(filename);
            if (!file.Exists)
                return null;

            try
            {
                using (Stream stream = new FileStream(file.FullName, FileMode.Open))
                {
                    CallJournalData data = (CallJournalData)xmlSerializer.Deserialize(stream);

                    // Rebuilds callMap from the stored snapshot. A null Calls list or two entries
                    // with the same CallID throws here, is caught below, and makes the method
                    // return null.
                    data.callMap = new CallList(data.Calls.Select(x => x.ToCall()).ToList()).ToDictionary(x => x.CallID);

                    return data;
                }
            }

            catch (Exception ex)
            {
                ClassTrace.TraceError("FromFile", "filename: {0} failed with: {1} ", filename, ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Merges one server batch into callMap in five steps: give id-less fax entries an id, drop
        /// virtual entries that now have a real call, add or replace every call, raise
        /// LastModifiedTime, then remove whatever the server no longer lists. The caller holds the
        /// callMap lock.
        /// </summary>
        internal void ApplyDataFromServer(WSPhoneClientFacade.TCallJournalData callJournalData)
        {
            // Guards against merging another user's journal into this one.
            if (callJournalData.UserId != UserId)
                throw new SystemException("CallJournal data loaded from CDS has wrong userId");

            CallList calls = new CallList(callJournalData.Calls);

            // remove double faxes
            Call faxCall = calls.FirstOrDefault(x => x.CallID == 0);
            // Each pass gives one entry with CallID 0 a nonzero id, so the loop ends once all of
            // them are resolved.
            while (faxCall != null)
            {
                int jobId = faxCall.FaxMessage.JobId;
                // Reuses the virtual id of a fax entry with the same job, so polling repeatedly
                // updates that entry instead of adding a duplicate; FirstOrDefault yields 0 when
                // none exists.
                int callId = callMap.Values.Where(x => x.CallID < 0 && x.FaxMessage != null && x.FaxMessage.JobId == jobId).Select(x => x.CallID).FirstOrDefault();

                if (callId != 0)
                    faxCall.CallID = callId;
                else
                {
                    // Pick a virtual id below every key already in the map and every id already
                    // given in this batch, so it never clashes
                    // with a real (positive) call id. Example: keys {5, -1, -3} give min -3, so
                    // the new id is -4; keys {5, 7} or an empty map give -1.
                    int virtualCallId = Math.Min(callMap.Count == 0 ? 0 : callMap.Keys.Min(), calls.Min(x => x.CallID));
                    // Unresolved entries in the batch still have id 0, so calls.Min is at most 0.
                    // Example with map {5} and two new fax jobs: the first gets min(5, 0) = 0, so
                    // -1; the second gets min(5, -1) = -1, so -2.
                    if (virtualCallId >= 0)
                        virtualCallId = -1;
                    else
                        virtualCallId--;

                    ClassTrace.TraceVerbose("ApplyDataFromServer", "UserID: {0}: Outgoing Fax Message has no call up to now. Virtual call id {1} will be used instead", UserId, virtualCallId);

                    faxCall.CallID = virtualCallId;
                }
                faxCall = calls.FirstOrDefault(x => x.CallID == 0);
            }

            // remove virtual calls if they will be replaced by real calls
            var faxCalls = calls.Where(x => x.FaxMessage != null && x.CallID > 0).ToList();
            foreach (Call faxCall1 in faxCalls)
            {
                // Only a real id not yet in the map can replace a virtual entry for the same job.
                if (!callMap.ContainsKey(faxCall1.CallID))
                {
                    // Matched by fax job id; removing the old entry keeps the job listed once,
                    // under its real id.
                    Call virtualCall = callMap.Values.FirstOrDefault(x => x.FaxMessage != null && x.FaxMessage.JobId == faxCall1.FaxMessage.JobId);
                    if (virtualCall != null)
                    {
                        callMap.Remove(virtualCall.CallID);
                        ClassTrace.TraceVerbose("ApplyDataFromServer", "UserID: {0}: Outgoing Fax Message has now a call {1}. the virtual can be removed {2}", UserId, faxCall1.CallID, virtualCall.CallID);
                    }
                }
            }

            // An entry from the server replaces the whole local Call with the same id.
            foreach (Call call in calls)
            {
                callMap[call.CallID] = call;

                ClassTrace.TraceVerbose("ApplyDataFromServer", "UserID: {0}: Call {1} added or updated", UserId, call.CallID);

                // Keeps the maximum over call, fax and voice timestamps. Example: watermark 10:00,
                // call 09:00, fax 10:30 gives 10:30.
                if (LastModifiedTime == null || call.tCall.LastModified > LastModifiedTime.Value)
                    LastModifiedTime = call.tCall.LastModified;
                if (LastModifiedTime == null || (call.FaxMessage != null && call.FaxMessage.LastModified > LastModifiedTime.Value))
                    LastModifiedTime = call.FaxMessage.LastModified;
                if (LastModifiedTime == null || (call.VoiceMessage != null && call.VoiceMessage.LastModified > LastModifiedTime.Value))
                    LastModifiedTime = call.VoiceMessage.LastModified;
            }

            {   // remove calls which are not longer in call list received from cds
                // Checks against CallIds, not Calls, so a call missing from this batch's changes
                // survives as long as the server still lists its id; virtual ids are not touched
                // here.
                List<int> list = callMap.Keys.Where(x => !callJournalData.CallIds.Contains(x) && x > 0).ToList();
                foreach (int number in list)
                {
                    ClassTrace.TraceVerbose("ApplyDataFromServer", "UserID: {0}: Remove call {1} because call is no longer in database", UserId, number);
                    callMap.Remove(number);
                }
            }
            {   // remove virtual faxes where no call exists anymore
                // Virtual fax entries go once their job id is no longer in the server's FaxJobIds.
                List<int> list = callMap.Values.Where(x => x.FaxMessage != null && !callJournalData.FaxJobIds.Contains(x.FaxMessage.JobId) && x.CallID < 0).Select(x => x.CallID).ToList();
                foreach (int number in list)
                {
                    ClassTrace.TraceVerbose("ApplyDataFromServer", "UserID: {0}: Remove fax job without call {1} because call is no longer in database", UserId, number);
                    callMap.Remove(number);
                }
            }
        }

        /// <summary>
        /// Removes only plain calls; entries with a voice or fax message are kept.
        /// </summary>
        internal void Clear()
        {
            List<int> list = callMap.Values.Where(x => x.FaxMessage == null && x.VoiceMessage == null).Select(x => x.CallID).ToList();
            foreach (int number in list)
            {
                callMap.Remove(number);
            }
        }

        /// <summary>
        /// Returns false when the id is not in the map.
        /// </summary>
        internal bool Remove(int callId)
        {
            return callMap.Remove(callId);
        }

        /// <summary>
        /// With onlyNew set, only unviewed calls (ViewedAt null) are returned; the list is ordered
        /// oldest first by start time.
        /// </summary>
        internal CallList GetCallList(bool onlyNew)
        {
            return new CallList(
                callMap.Values
                .Where(x => x.ViewedAt == null || !onlyNew)
                .OrderBy(x => x.StartTime.DateTime)
                .ToList());
        }
    }

    /// <summary>
    /// Static API over one instance that keeps one CallJournalData per user id, loaded on first
    /// use, plus a cache of file paths.
    /// </summary>
    public class LocalCallJournal
    {
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SERIALCLIENT_MODULE, typeof(LocalCallJournal));

        static LocalCallJournal _singleton = new LocalCallJournal();

        /// <summary>
        /// Shared by all users; guards _callListDataMap and is also held while server data is
        /// merged.
        /// </summary>
        static ReaderWriterLockSlim _lock = new ReaderWriterLockSlim();

        #region Variables
        
        /// <summary>
        /// Loaded journals by user id.
        /// </summary>
        Dictionary<int, CallJournalData> _callListDataMap = new Dictionary<int, CallJournalData>();

        /// <summary>
        /// Cached file path per user id, filled by GetDataFilename.
        /// </summary>
        Dictionary<int, string> _dataFilenames = new Dictionary<int, string>();
        #endregion

        #region public methods

        public static CallList GetCallJournal(PhoneClientFacade phoneClientFacade, int userId, bool onlyNew)
        {
            return _singleton._GetCallJournal(phoneClientFacade, userId, onlyNew);
        }

        public static void Clear(int userId)
        {
            _singleton._Clear(userId);
        }

        /// <summary>
        /// Number of users whose journals are loaded, read without taking _lock.
        /// </summary>
        public static int Count { get { return _singleton._callListDataMap.Count; } }

        public static void Reset(int userId)
        {
            _singleton._Reset(userId);
        }

        /// <summary>
        /// Deletes the file of each loaded user and empties the map; files of users never loaded
        /// stay on disk. If a delete throws, the loop stops, the map is not cleared and the error
        /// is only traced.
        /// </summary>
        public static void ResetAll()
        {
            _lock.EnterWriteLock();
            try
            {
                foreach (CallJournalData managerData in _singleton._callListDataMap.Values)
                {
                    File.Delete(_singleton.GetDataFilename(managerData.UserId));
                }
                _singleton._callListDataMap.Clear();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex, true);
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        public static void Remove(int userId, int callId)
        {
            _singleton._Remove(userId, callId);
        }

        public static string GetCallJournalFilename(int userId)
        {
            return _singleton.GetDataFilename(userId);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Takes the write lock because it may insert a new entry. With autoCreate false nothing is
        /// looked up and null is returned.
        /// </summary>
        private CallJournalData GetCallJournalData(int userId, bool autoCreate = true)
        {
            CallJournalData data = null;
            _lock.EnterWriteLock();
            try
            {
                if (autoCreate)
                    if (!_callListDataMap.TryGetValue(userId, out data))
                    {
                        // A saved file is tried first; without one, or when it cannot be read, the
                        // user starts with an empty journal.
                        data = CallJournalData.FromFile(GetDataFilename(userId));
                        if (data == null)
                            data = new CallJournalData(userId);
                        _callListDataMap[userId] = data;
                    }
            }
            finally
            {
                _lock.ExitWriteLock();
            }

            return data;
        }

        /// <summary>
        /// Order of steps: get or load the journal, call the server outside the lock
        /// (DateTime.MinValue when there is no watermark yet), merge under _lock and the callMap
        /// lock, trace, start the save, and return the filtered list.
        /// </summary>
        private CallList _GetCallJournal(PhoneClientFacade phoneClientFacade, int userId, bool onlyNew)
        {
            try
            {
                CallJournalData display = GetCallJournalData(userId);

                WSPhoneClientFacade.TCallJournalData ctCallJournalData = phoneClientFacade.GetCallJournalInternal(userId, onlyNew, display.LastModifiedTime != null ? display.LastModifiedTime.Value : DateTime.MinValue);

                _lock.EnterWriteLock();
                try
                {
                    // callMap is locked as well because Serialize reads it under that lock without
                    // holding _lock.
                    lock (display.callMap)
                        display.ApplyDataFromServer(ctCallJournalData);
                }
                finally
                {
                    _lock.ExitWriteLock();
                }

                // Per-call trace lines are built only at verbose level.
                if (ClassTrace.TraceSwitch.Level == TraceLevel.Verbose)
                {
                    ClassTrace.TraceVerbose("_GetCallJournal", "Date from server: {0} callIds, {1} calls", ctCallJournalData.CallIds.Length, ctCallJournalData.Calls.Length);

                    foreach (WSPhoneClientFacade.Call tCall in ctCallJournalData.Calls)
                    {
                        ClassTrace.TraceVerbose("_GetCallJournal", "CallId: {0}, CalledNumber {1}, FaxMessageId {2}, LastModified: {3}", tCall.CallId, tCall.CalledNumber, tCall.FaxMessage != null ? tCall.FaxMessage.JobId : 0, tCall.LastModified);
                    }
                }

                // The save is not awaited; the list below is built while the file is still being
                // written.
                display.SerializeAsync(_singleton.GetDataFilename(userId));

                CallList result = display.GetCallList(onlyNew);
                return result;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("_GetCallJournal", "Failed with: {0}", ex.Message);
                ClassTrace.TraceException(ex, true);
                // The error is traced and then rethrown to the caller, unlike the other private
                // methods.
                throw;
            }
        }

        /// <summary>
        /// Saves synchronously after clearing; any error is traced and swallowed.
        /// </summary>
        private void _Clear(int userId)
        {
            try
            {
                CallJournalData data = GetCallJournalData(userId);
                data.Clear();
                data.Serialize(_singleton.GetDataFilename(userId));
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex, true);
            }
        }

        /// <summary>
        /// Drops the journal from memory, then deletes its file, so the next GetCallJournal starts
        /// empty and passes DateTime.MinValue to the server.
        /// </summary>
        private void _Reset(int userId)
        {
            try
            {
                _lock.EnterWriteLock();
                try
                {
                    _callListDataMap.Remove(userId);
                }
                finally
                {
                    _lock.ExitWriteLock();
                }
                File.Delete(_singleton.GetDataFilename(userId));
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex, true);
            }
        }

        private void _Remove(int userId, int callId)
        {
            try
            {
                CallJournalData data = GetCallJournalData(userId);
                // The result is ignored, so the file is rewritten even when the id was not
                // present.
                data.Remove(callId);
                data.Serialize(_singleton.GetDataFilename(userId));
            }
            catch (Exception ex)
            {
                ClassTrace.TraceException(ex, true);
            }
        }

        /// <summary>
        /// Path is the temp folder, then the localized product name, then CallJournal plus the user
        /// id, for example CallJournal42.xml for user 42. It is computed once per user and cached
        /// without a lock.
        /// </summary>
        private string GetDataFilename(int userId)
        {
            string filename;
            if (_dataFilenames.TryGetValue(userId, out filename))
                return filename;

            filename = Path.Combine(Path.GetTempPath(), TorroTia.Globalization.SResourceManager.Localize(TorroTia.Globalization.SStringResources.ProductName), String.Format("CallJournal{0}.xml", userId)).ToString();

            _dataFilenames[userId] = filename;

            return filename;
        }

        #endregion
    }
}
