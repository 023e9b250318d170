// Completed-event delegates and event arguments of the asynchronous calls of the service proxies
// in this folder, in the shape the proxy code raises them.
namespace TorveRia.WSFileFacade {

    /// <summary>
    /// A subscriber receives AddFileCompletedEventArgs and reads the returned values from its typed
    /// properties, not from the array itself.
    /// </summary>
    public delegate void AddFileCompletedEventHandler(object sender, AddFileCompletedEventArgs e);
    public partial class AddFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Positional store for the values of one completed call; its order fixes which property
        /// reads which value, so the raising code and the getters must agree on it.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only code in this assembly can create these arguments; the base keeps exception,
        /// cancelled and userState for Error, Cancelled and UserState.
        /// </summary>
        internal AddFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Guid Result {
            get {
                // Throws before any read: InvalidOperationException when the call was cancelled,
                // or a TargetInvocationException wrapping Error when it failed.
                this.RaiseExceptionIfNecessary();
                // Guid is a value type, so the cast unboxes: a null in slot 0 throws
                // NullReferenceException, and any boxed type other than Guid throws
                // InvalidCastException.
                return ((System.Guid)(this.results[0]));
            }
        }

        public System.DateTime ModificationDate {
            get {
                this.RaiseExceptionIfNecessary();
                // Second value of the array; for example, results = { someGuid, someDate } gives
                // Result = someGuid and ModificationDate = someDate.
                return ((System.DateTime)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Argument class for the Ex variant, with the same two values as AddFileCompletedEventArgs.
    /// </summary>
    public delegate void AddFileExCompletedEventHandler(object sender, AddFileExCompletedEventArgs e);
    public partial class AddFileExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddFileExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same layout as AddFileCompletedEventArgs: the Guid is at index 0.
                return ((System.Guid)(this.results[0]));
            }
        }

        public System.DateTime ModificationDate {
            get {
                this.RaiseExceptionIfNecessary();
                // The DateTime is at index 1; an array of length 1 makes only this getter throw
                // IndexOutOfRangeException.
                return ((System.DateTime)(this.results[1]));
            }
        }
    }

    public delegate void AddFileExWithAlreadyUploadedFileDataCompletedEventHandler(object sender, AddFileExWithAlreadyUploadedFileDataCompletedEventArgs e);
    public partial class AddFileExWithAlreadyUploadedFileDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddFileExWithAlreadyUploadedFileDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same Guid-then-DateTime layout as the other AddFile arguments, so a handler can read all
        /// three kinds of result alike.
        /// </summary>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }

        public System.DateTime ModificationDate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }
    }

    public delegate void AddUserFileCompletedEventHandler(object sender, AddUserFileCompletedEventArgs e);
    public partial class AddUserFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddUserFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }

        public System.DateTime ModificationDate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }

        /// <summary>
        /// Third slot, added after the Guid and DateTime; for results = { id, date, 7 } this
        /// returns 7, and a null or a boxed long there throws, because unboxing needs exactly int.
        /// </summary>
        public int UserID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }
    }

    public delegate void AddUserFileExCompletedEventHandler(object sender, AddUserFileExCompletedEventArgs e);
    public partial class AddUserFileExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddUserFileExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }

        public System.DateTime ModificationDate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }

        /// <summary>
        /// Same three-slot layout as AddUserFileCompletedEventArgs: Guid, DateTime, then int.
        /// </summary>
        public int UserID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }
    }

    public delegate void AddUserFileExWithAlreadyUploadedFileDataCompletedEventHandler(object sender, AddUserFileExWithAlreadyUploadedFileDataCompletedEventArgs e);
    public partial class AddUserFileExWithAlreadyUploadedFileDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal AddUserFileExWithAlreadyUploadedFileDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }

        public System.DateTime ModificationDate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }

        /// <summary>
        /// Reads slot 2 like the other AddUserFile arguments; the array needs at least three
        /// entries for this getter.
        /// </summary>
        public int UserID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// No values come back with this completion; only Error, Cancelled and UserState carry
    /// information.
    /// </summary>
    public delegate void CancelUploadJobCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void CopyFileCompletedEventHandler(object sender, CopyFileCompletedEventArgs e);
    public partial class CopyFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal CopyFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// CopyFile reports the same pair as AddFile: a Guid at index 0 and a DateTime at index 1.
        /// </summary>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }

        public System.DateTime ModificationDate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// This and the next two handlers take the plain base arguments, so their completions carry
    /// nothing beyond success, error or cancellation.
    /// </summary>
    public delegate void DeleteAllSystemFilesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteAllSystemFilesForUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void DeleteFileOfUserCompletedEventHandler(object sender, DeleteFileOfUserCompletedEventArgs e);
    public partial class DeleteFileOfUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal DeleteFileOfUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// An array of Guid at slot 0; being a reference type, a null there is returned as null
        /// rather than thrown on, and the same array instance goes to every reader.
        /// </summary>
        public System.Guid[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid[])(this.results[0]));
            }
        }
    }

    public delegate void GetCategoryFileSizeCompletedEventHandler(object sender, GetCategoryFileSizeCompletedEventArgs e);
    public partial class GetCategoryFileSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCategoryFileSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unboxing to long needs a boxed long exactly: a boxed int in slot 0 throws
        /// InvalidCastException even though int widens to long.
        /// </summary>
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }

        /// <summary>
        /// Second long, read from index 1 under the same exact-type unboxing rule.
        /// </summary>
        public long TotalOriginalFileSize {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }
    }

    public delegate void GetCategoryFileSizeExCompletedEventHandler(object sender, GetCategoryFileSizeExCompletedEventArgs e);
    public partial class GetCategoryFileSizeExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCategoryFileSizeExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }

        public long TotalOriginalFileSize {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }

        /// <summary>
        /// Slot 2 of a five-value layout: long, long, int, long, int at indexes 0 to 4.
        /// </summary>
        public int numCategoriesInFS {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }

        /// <summary>
        /// Index 3 holds a long again, so the types alternate and each getter must keep its own
        /// cast to match its slot.
        /// </summary>
        public long lAvailableSpaceInBytes {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[3]));
            }
        }

        /// <summary>
        /// Last slot, index 4; the array must have five entries, or this getter throws
        /// IndexOutOfRangeException.
        /// </summary>
        public int iDriveType {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[4]));
            }
        }
    }

    public delegate void GetCompleteFileListCompletedEventHandler(object sender, GetCompleteFileListCompletedEventArgs e);
    public partial class GetCompleteFileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetCompleteFileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returned as a reference, so a null in slot 0 reaches the handler as null.
        /// </summary>
        public TFileListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFileListEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetFileCompletedEventHandler(object sender, GetFileCompletedEventArgs e);
    public partial class GetFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The byte array is handed out as stored, not copied, so a handler that changes its bytes
        /// changes what later handlers of the same event see.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }

        /// <summary>
        /// Unboxes a DateTime from slot 1; a null there throws NullReferenceException.
        /// </summary>
        public System.DateTime modificationDate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }
    }

    public delegate void GetFileChunkCompletedEventHandler(object sender, GetFileChunkCompletedEventArgs e);
    public partial class GetFileChunkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetFileChunkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The only value of this completion; slot 0 must hold a byte array or null.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    public delegate void GetFileExCompletedEventHandler(object sender, GetFileExCompletedEventArgs e);
    public partial class GetFileExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetFileExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Four-slot layout: byte array, DateTime, bool and int at indexes 0 to 3.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }

        public System.DateTime modificationDate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }

        public bool bCompressed {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes a bool from slot 2; a null there throws NullReferenceException.
                return ((bool)(this.results[2]));
            }
        }

        public int iOriginalFileSize {
            get {
                this.RaiseExceptionIfNecessary();
                // int at slot 3; with results = { data, date, true, 1024 } this returns 1024 while
                // Result returns data.
                return ((int)(this.results[3]));
            }
        }
    }

    public delegate void GetFileListCompletedEventHandler(object sender, GetFileListCompletedEventArgs e);
    public partial class GetFileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetFileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reads only slot 0, like GetCompleteFileListCompletedEventArgs.
        /// </summary>
        public TFileListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFileListEnum)(this.results[0]));
            }
        }
    }

    public delegate void GetFileListByFileIDCompletedEventHandler(object sender, GetFileListByFileIDCompletedEventArgs e);
    public partial class GetFileListByFileIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetFileListByFileIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFileListEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 holds a single entry, not the enum wrapper the other list calls return.
                return ((TFileListEntry)(this.results[0]));
            }
        }
    }

    public delegate void GetFirstFileChunkCompletedEventHandler(object sender, GetFirstFileChunkCompletedEventArgs e);
    public partial class GetFirstFileChunkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetFirstFileChunkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same four-slot layout as GetFileExCompletedEventArgs, so the same handler code can read
        /// both.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }

        public System.DateTime modificationDate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }

        public bool bCompressed {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[2]));
            }
        }

        public int iOriginalFileSize {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[3]));
            }
        }
    }

    public delegate void GetScriptFileListCompletedEventHandler(object sender, GetScriptFileListCompletedEventArgs e);
    public partial class GetScriptFileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetScriptFileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFileListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFileListEnum)(this.results[0]));
            }
        }

        /// <summary>
        /// A string at slot 1; a null there comes back as null.
        /// </summary>
        public string IncludesNotFound {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    public delegate void GetTotalFileSizeCompletedEventHandler(object sender, GetTotalFileSizeCompletedEventArgs e);
    public partial class GetTotalFileSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetTotalFileSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A single long at slot 0, under the same exact-type unboxing rule as the other
                // size results.
                return ((long)(this.results[0]));
            }
        }
    }

    public delegate void GetTotalFileSizeExCompletedEventHandler(object sender, GetTotalFileSizeExCompletedEventArgs e);
    public partial class GetTotalFileSizeExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetTotalFileSizeExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }

        /// <summary>
        /// Same two-long layout as GetCategoryFileSizeCompletedEventArgs.
        /// </summary>
        public long TotalOriginalFileSize {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[1]));
            }
        }
    }

    public delegate void GetUserFileListCompletedEventHandler(object sender, GetUserFileListCompletedEventArgs e);
    public partial class GetUserFileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetUserFileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TFileListEnum Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TFileListEnum)(this.results[0]));
            }
        }
    }

    public delegate void HasRoleCompletedEventHandler(object sender, HasRoleCompletedEventArgs e);
    public partial class HasRoleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal HasRoleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes a bool; a null or a non-bool in slot 0 throws rather than returning
                // false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This and the next two handlers carry only the base arguments, with no value to read.
    /// </summary>
    public delegate void ParseAllIncludeStatementsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void ParseIncludeStatementsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void RenameFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void SetFileCompletedEventHandler(object sender, SetFileCompletedEventArgs e);
    public partial class SetFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Here slot 0 holds a DateTime, not a Guid, so the cast must stay DateTime even though
        /// other arguments in this file keep DateTime at index 1.
        /// </summary>
        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    public delegate void SetFileExCompletedEventHandler(object sender, SetFileExCompletedEventArgs e);
    public partial class SetFileExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetFileExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same single-DateTime layout as SetFileCompletedEventArgs.
        /// </summary>
        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    public delegate void UploadFileDataCompletedEventHandler(object sender, UploadFileDataCompletedEventArgs e);
    public partial class UploadFileDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal UploadFileDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// No property named Result: the Guid at slot 0 is exposed under this name instead, so
        /// handlers have to read FileDataID.
        /// </summary>
        public System.Guid FileDataID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }

    public delegate void UploadFileDataWithCategoryCompletedEventHandler(object sender, UploadFileDataWithCategoryCompletedEventArgs e);
    public partial class UploadFileDataWithCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal UploadFileDataWithCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Guid FileDataID {
            get {
                this.RaiseExceptionIfNecessary();
                // Same one-Guid layout as UploadFileDataCompletedEventArgs.
                return ((System.Guid)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A separate delegate type from the one of the same name in TorveRia.WSFeatureProfile: the
    /// same method can bind to both, but an instance of one cannot be assigned to the other.
    /// </summary>
    public delegate void checkSecurityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
