namespace TorveRia.WSFileFacade {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FilesFacadeClient : System.ServiceModel.ClientBase<IFilesFacade>, IFilesFacade {
        
        public FilesFacadeClient() {
        }
        
        public FilesFacadeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FilesFacadeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FilesFacadeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FilesFacadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void Ping() {
            base.Channel.Ping();
        }
        
        public System.Threading.Tasks.Task PingAsync() {
            return base.Channel.PingAsync();
        }
        
        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }
        
        public System.Threading.Tasks.Task<string[]> GetSupportedClientVersionsAsync() {
            return base.Channel.GetSupportedClientVersionsAsync();
        }
        
        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }
        
        public System.Threading.Tasks.Task<int> GetCurrentUserIDAsync() {
            return base.Channel.GetCurrentUserIDAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.GetCurrentUserNameResponse TorveRia.WSFileFacade.IFilesFacade.GetCurrentUserName(TorveRia.WSFileFacade.GetCurrentUserNameRequest request) {
            return base.Channel.GetCurrentUserName(request);
        }
        
        public int GetCurrentUserName(out string UserName) {
            TorveRia.WSFileFacade.GetCurrentUserNameRequest inValue = new TorveRia.WSFileFacade.GetCurrentUserNameRequest();
            TorveRia.WSFileFacade.GetCurrentUserNameResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).GetCurrentUserName(inValue);
            UserName = retVal.UserName;
            return retVal.GetCurrentUserNameResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetCurrentUserNameResponse> GetCurrentUserNameAsync(TorveRia.WSFileFacade.GetCurrentUserNameRequest request) {
            return base.Channel.GetCurrentUserNameAsync(request);
        }
        
        public void CheckVersion() {
            base.Channel.CheckVersion();
        }
        
        public System.Threading.Tasks.Task CheckVersionAsync() {
            return base.Channel.CheckVersionAsync();
        }
        
        public bool HasRole(TorveRia.WSFileFacade.BuildInRoles role) {
            return base.Channel.HasRole(role);
        }
        
        public System.Threading.Tasks.Task<bool> HasRoleAsync(TorveRia.WSFileFacade.BuildInRoles role) {
            return base.Channel.HasRoleAsync(role);
        }
        
        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }
        
        public System.Threading.Tasks.Task<string[]> GetPossibleIpPbxUserNamesAsync() {
            return base.Channel.GetPossibleIpPbxUserNamesAsync();
        }
        
        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }
        
        public System.Threading.Tasks.Task<System.TimeSpan> GetServerRequestTimeOutAsync() {
            return base.Channel.GetServerRequestTimeOutAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.GetScriptFileListResponse TorveRia.WSFileFacade.IFilesFacade.GetScriptFileList(TorveRia.WSFileFacade.GetScriptFileListRequest request) {
            return base.Channel.GetScriptFileList(request);
        }
        
        public TFileListEnum GetScriptFileList(string Name, int UserID, int GroupID, bool bShowHidden, string Culture, out string[] IncludesNotFound) {
            TorveRia.WSFileFacade.GetScriptFileListRequest inValue = new TorveRia.WSFileFacade.GetScriptFileListRequest();
            inValue.Name = Name;
            inValue.UserID = UserID;
            inValue.GroupID = GroupID;
            inValue.bShowHidden = bShowHidden;
            inValue.Culture = Culture;
            TorveRia.WSFileFacade.GetScriptFileListResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).GetScriptFileList(inValue);
            IncludesNotFound = retVal.IncludesNotFound;
            return retVal.GetScriptFileListResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetScriptFileListResponse> GetScriptFileListAsync(TorveRia.WSFileFacade.GetScriptFileListRequest request) {
            return base.Channel.GetScriptFileListAsync(request);
        }
        
        public TFileListEnum GetCompleteFileList() {
            return base.Channel.GetCompleteFileList();
        }
        
        public System.Threading.Tasks.Task<TFileListEnum> GetCompleteFileListAsync() {
            return base.Channel.GetCompleteFileListAsync();
        }
        
        public TFileListEnum GetFileList(string Name, int Scope, string[] Categories, int UserID, bool bShowHidden, string Culture) {
            return base.Channel.GetFileList(Name, Scope, Categories, UserID, bShowHidden, Culture);
        }
        
        public System.Threading.Tasks.Task<TFileListEnum> GetFileListAsync(string Name, int Scope, string[] Categories, int UserID, bool bShowHidden, string Culture) {
            return base.Channel.GetFileListAsync(Name, Scope, Categories, UserID, bShowHidden, Culture);
        }
        
        public TFileListEnum GetFileListEx(string Name, int Scope, string[] Categories, int UserID, int GroupID, bool bShowHidden, string Culture) {
            return base.Channel.GetFileListEx(Name, Scope, Categories, UserID, GroupID, bShowHidden, Culture);
        }
        
        public System.Threading.Tasks.Task<TFileListEnum> GetFileListExAsync(string Name, int Scope, string[] Categories, int UserID, int GroupID, bool bShowHidden, string Culture) {
            return base.Channel.GetFileListExAsync(Name, Scope, Categories, UserID, GroupID, bShowHidden, Culture);
        }
        
        public TFileListEnum GetUserFileList(string Name, int Scope, string[] Categories, bool bShowHidden, string Culture) {
            return base.Channel.GetUserFileList(Name, Scope, Categories, bShowHidden, Culture);
        }
        
        public System.Threading.Tasks.Task<TFileListEnum> GetUserFileListAsync(string Name, int Scope, string[] Categories, bool bShowHidden, string Culture) {
            return base.Channel.GetUserFileListAsync(Name, Scope, Categories, bShowHidden, Culture);
        }
        
        public TFileListEnum.TFileListEntry GetFileListByFileID(System.Guid FileID) {
            return base.Channel.GetFileListByFileID(FileID);
        }
        
        public System.Threading.Tasks.Task<TFileListEnum.TFileListEntry> GetFileListByFileIDAsync(System.Guid FileID) {
            return base.Channel.GetFileListByFileIDAsync(FileID);
        }
        
        public void ParseAllIncludeStatements() {
            base.Channel.ParseAllIncludeStatements();
        }
        
        public System.Threading.Tasks.Task ParseAllIncludeStatementsAsync() {
            return base.Channel.ParseAllIncludeStatementsAsync();
        }
        
        public void ParseIncludeStatements(System.Guid FileID) {
            base.Channel.ParseIncludeStatements(FileID);
        }
        
        public System.Threading.Tasks.Task ParseIncludeStatementsAsync(System.Guid FileID) {
            return base.Channel.ParseIncludeStatementsAsync(FileID);
        }
        
        public void RenameFile(System.Guid FileID, string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture) {
            base.Channel.RenameFile(FileID, Name, Scope, Category, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture);
        }
        
        public System.Threading.Tasks.Task RenameFileAsync(System.Guid FileID, string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture) {
            return base.Channel.RenameFileAsync(FileID, Name, Scope, Category, bHidden, bPrivate, Description, bSystem, bReadOnly, Culture);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.AddFileExWithAlreadyUploadedFileDataResponse TorveRia.WSFileFacade.IFilesFacade.AddFileExWithAlreadyUploadedFileData(TorveRia.WSFileFacade.AddFileExWithAlreadyUploadedFileDataRequest request) {
            return base.Channel.AddFileExWithAlreadyUploadedFileData(request);
        }
        
        public System.Guid AddFileExWithAlreadyUploadedFileData(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, int OriginalFileSize, bool Overwrite, System.Guid FileDataID, out System.DateTime ModificationDate) {
            TorveRia.WSFileFacade.AddFileExWithAlreadyUploadedFileDataRequest inValue = new TorveRia.WSFileFacade.AddFileExWithAlreadyUploadedFileDataRequest();
            inValue.Name = Name;
            inValue.Scope = Scope;
            inValue.Category = Category;
            inValue.UserID = UserID;
            inValue.bHidden = bHidden;
            inValue.bPrivate = bPrivate;
            inValue.Description = Description;
            inValue.bSystem = bSystem;
            inValue.bReadOnly = bReadOnly;
            inValue.bCompressed = bCompressed;
            inValue.Culture = Culture;
            inValue.OriginalFileSize = OriginalFileSize;
            inValue.Overwrite = Overwrite;
            inValue.FileDataID = FileDataID;
            TorveRia.WSFileFacade.AddFileExWithAlreadyUploadedFileDataResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).AddFileExWithAlreadyUploadedFileData(inValue);
            ModificationDate = retVal.ModificationDate;
            return retVal.FileID;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.AddFileExWithAlreadyUploadedFileDataResponse> AddFileExWithAlreadyUploadedFileDataAsync(TorveRia.WSFileFacade.AddFileExWithAlreadyUploadedFileDataRequest request) {
            return base.Channel.AddFileExWithAlreadyUploadedFileDataAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.AddFileEx2WithAlreadyUploadedFileDataResponse TorveRia.WSFileFacade.IFilesFacade.AddFileEx2WithAlreadyUploadedFileData(TorveRia.WSFileFacade.AddFileEx2WithAlreadyUploadedFileDataRequest request) {
            return base.Channel.AddFileEx2WithAlreadyUploadedFileData(request);
        }
        
        public System.Guid AddFileEx2WithAlreadyUploadedFileData(string Name, int Scope, string Category, int UserID, int GroupID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, int OriginalFileSize, bool Overwrite, System.Guid FileDataID, out System.DateTime ModificationDate) {
            TorveRia.WSFileFacade.AddFileEx2WithAlreadyUploadedFileDataRequest inValue = new TorveRia.WSFileFacade.AddFileEx2WithAlreadyUploadedFileDataRequest();
            inValue.Name = Name;
            inValue.Scope = Scope;
            inValue.Category = Category;
            inValue.UserID = UserID;
            inValue.GroupID = GroupID;
            inValue.bHidden = bHidden;
            inValue.bPrivate = bPrivate;
            inValue.Description = Description;
            inValue.bSystem = bSystem;
            inValue.bReadOnly = bReadOnly;
            inValue.bCompressed = bCompressed;
            inValue.Culture = Culture;
            inValue.OriginalFileSize = OriginalFileSize;
            inValue.Overwrite = Overwrite;
            inValue.FileDataID = FileDataID;
            TorveRia.WSFileFacade.AddFileEx2WithAlreadyUploadedFileDataResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).AddFileEx2WithAlreadyUploadedFileData(inValue);
            ModificationDate = retVal.ModificationDate;
            return retVal.FileID;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.AddFileEx2WithAlreadyUploadedFileDataResponse> AddFileEx2WithAlreadyUploadedFileDataAsync(TorveRia.WSFileFacade.AddFileEx2WithAlreadyUploadedFileDataRequest request) {
            return base.Channel.AddFileEx2WithAlreadyUploadedFileDataAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.CopyFileResponse TorveRia.WSFileFacade.IFilesFacade.CopyFile(TorveRia.WSFileFacade.CopyFileRequest request) {
            return base.Channel.CopyFile(request);
        }
        
        public System.Guid CopyFile(System.Guid SourceFileID, string DestName, int DestScope, string DestCategory, int DestUserID, bool bDestHidden, bool bDestPrivate, string DestDescription, bool bDestSystem, bool bDestReadOnly, string DestCulture, bool Overwrite, out System.DateTime ModificationDate) {
            TorveRia.WSFileFacade.CopyFileRequest inValue = new TorveRia.WSFileFacade.CopyFileRequest();
            inValue.SourceFileID = SourceFileID;
            inValue.DestName = DestName;
            inValue.DestScope = DestScope;
            inValue.DestCategory = DestCategory;
            inValue.DestUserID = DestUserID;
            inValue.bDestHidden = bDestHidden;
            inValue.bDestPrivate = bDestPrivate;
            inValue.DestDescription = DestDescription;
            inValue.bDestSystem = bDestSystem;
            inValue.bDestReadOnly = bDestReadOnly;
            inValue.DestCulture = DestCulture;
            inValue.Overwrite = Overwrite;
            TorveRia.WSFileFacade.CopyFileResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).CopyFile(inValue);
            ModificationDate = retVal.ModificationDate;
            return retVal.FileID;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.CopyFileResponse> CopyFileAsync(TorveRia.WSFileFacade.CopyFileRequest request) {
            return base.Channel.CopyFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.CopyFileExResponse TorveRia.WSFileFacade.IFilesFacade.CopyFileEx(TorveRia.WSFileFacade.CopyFileExRequest request) {
            return base.Channel.CopyFileEx(request);
        }
        
        public System.Guid CopyFileEx(System.Guid SourceFileID, string DestName, int DestScope, string DestCategory, int DestUserID, int GroupID, bool bDestHidden, bool bDestPrivate, string DestDescription, bool bDestSystem, bool bDestReadOnly, string DestCulture, bool Overwrite, out System.DateTime ModificationDate) {
            TorveRia.WSFileFacade.CopyFileExRequest inValue = new TorveRia.WSFileFacade.CopyFileExRequest();
            inValue.SourceFileID = SourceFileID;
            inValue.DestName = DestName;
            inValue.DestScope = DestScope;
            inValue.DestCategory = DestCategory;
            inValue.DestUserID = DestUserID;
            inValue.GroupID = GroupID;
            inValue.bDestHidden = bDestHidden;
            inValue.bDestPrivate = bDestPrivate;
            inValue.DestDescription = DestDescription;
            inValue.bDestSystem = bDestSystem;
            inValue.bDestReadOnly = bDestReadOnly;
            inValue.DestCulture = DestCulture;
            inValue.Overwrite = Overwrite;
            TorveRia.WSFileFacade.CopyFileExResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).CopyFileEx(inValue);
            ModificationDate = retVal.ModificationDate;
            return retVal.FileID;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.CopyFileExResponse> CopyFileExAsync(TorveRia.WSFileFacade.CopyFileExRequest request) {
            return base.Channel.CopyFileExAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.AddUserFileExWithAlreadyUploadedFileDataResponse TorveRia.WSFileFacade.IFilesFacade.AddUserFileExWithAlreadyUploadedFileData(TorveRia.WSFileFacade.AddUserFileExWithAlreadyUploadedFileDataRequest request) {
            return base.Channel.AddUserFileExWithAlreadyUploadedFileData(request);
        }
        
        public System.Guid AddUserFileExWithAlreadyUploadedFileData(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bCompressed, System.Guid FileDataID, string Culture, int OriginalFileSize, bool Overwrite, out System.DateTime ModificationDate, out int UserID) {
            TorveRia.WSFileFacade.AddUserFileExWithAlreadyUploadedFileDataRequest inValue = new TorveRia.WSFileFacade.AddUserFileExWithAlreadyUploadedFileDataRequest();
            inValue.Name = Name;
            inValue.Scope = Scope;
            inValue.Category = Category;
            inValue.bHidden = bHidden;
            inValue.bPrivate = bPrivate;
            inValue.Description = Description;
            inValue.bSystem = bSystem;
            inValue.bCompressed = bCompressed;
            inValue.FileDataID = FileDataID;
            inValue.Culture = Culture;
            inValue.OriginalFileSize = OriginalFileSize;
            inValue.Overwrite = Overwrite;
            TorveRia.WSFileFacade.AddUserFileExWithAlreadyUploadedFileDataResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).AddUserFileExWithAlreadyUploadedFileData(inValue);
            ModificationDate = retVal.ModificationDate;
            UserID = retVal.UserID;
            return retVal.FileID;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.AddUserFileExWithAlreadyUploadedFileDataResponse> AddUserFileExWithAlreadyUploadedFileDataAsync(TorveRia.WSFileFacade.AddUserFileExWithAlreadyUploadedFileDataRequest request) {
            return base.Channel.AddUserFileExWithAlreadyUploadedFileDataAsync(request);
        }
        
        public void CancelUploadJob(System.Guid FileDataID) {
            base.Channel.CancelUploadJob(FileDataID);
        }
        
        public System.Threading.Tasks.Task CancelUploadJobAsync(System.Guid FileDataID) {
            return base.Channel.CancelUploadJobAsync(FileDataID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.UploadFileDataResponse TorveRia.WSFileFacade.IFilesFacade.UploadFileData(TorveRia.WSFileFacade.UploadFileDataRequest request) {
            return base.Channel.UploadFileData(request);
        }
        
        public void UploadFileData(ref System.Guid FileDataID, int Offset, byte[] data, bool UploadCompleted) {
            TorveRia.WSFileFacade.UploadFileDataRequest inValue = new TorveRia.WSFileFacade.UploadFileDataRequest();
            inValue.FileDataID = FileDataID;
            inValue.Offset = Offset;
            inValue.data = data;
            inValue.UploadCompleted = UploadCompleted;
            TorveRia.WSFileFacade.UploadFileDataResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).UploadFileData(inValue);
            FileDataID = retVal.FileDataID;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.UploadFileDataResponse> UploadFileDataAsync(TorveRia.WSFileFacade.UploadFileDataRequest request) {
            return base.Channel.UploadFileDataAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.UploadFileDataWithCategoryResponse TorveRia.WSFileFacade.IFilesFacade.UploadFileDataWithCategory(TorveRia.WSFileFacade.UploadFileDataWithCategoryRequest request) {
            return base.Channel.UploadFileDataWithCategory(request);
        }
        
        public void UploadFileDataWithCategory(ref System.Guid FileDataID, string Category, int Offset, byte[] data, bool UploadCompleted) {
            TorveRia.WSFileFacade.UploadFileDataWithCategoryRequest inValue = new TorveRia.WSFileFacade.UploadFileDataWithCategoryRequest();
            inValue.FileDataID = FileDataID;
            inValue.Category = Category;
            inValue.Offset = Offset;
            inValue.data = data;
            inValue.UploadCompleted = UploadCompleted;
            TorveRia.WSFileFacade.UploadFileDataWithCategoryResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).UploadFileDataWithCategory(inValue);
            FileDataID = retVal.FileDataID;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.UploadFileDataWithCategoryResponse> UploadFileDataWithCategoryAsync(TorveRia.WSFileFacade.UploadFileDataWithCategoryRequest request) {
            return base.Channel.UploadFileDataWithCategoryAsync(request);
        }
        
        public void DeleteFile(System.Guid FileID) {
            base.Channel.DeleteFile(FileID);
        }
        
        public System.Threading.Tasks.Task DeleteFileAsync(System.Guid FileID) {
            return base.Channel.DeleteFileAsync(FileID);
        }
        
        public void DeleteAllSystemFiles() {
            base.Channel.DeleteAllSystemFiles();
        }
        
        public System.Threading.Tasks.Task DeleteAllSystemFilesAsync() {
            return base.Channel.DeleteAllSystemFilesAsync();
        }
        
        public void DeleteAllSystemFilesForUser(int UserID) {
            base.Channel.DeleteAllSystemFilesForUser(UserID);
        }
        
        public System.Threading.Tasks.Task DeleteAllSystemFilesForUserAsync(int UserID) {
            return base.Channel.DeleteAllSystemFilesForUserAsync(UserID);
        }
        
        public void DeleteAllSystemFilesForGroup(int GroupID) {
            base.Channel.DeleteAllSystemFilesForGroup(GroupID);
        }
        
        public System.Threading.Tasks.Task DeleteAllSystemFilesForGroupAsync(int GroupID) {
            return base.Channel.DeleteAllSystemFilesForGroupAsync(GroupID);
        }
        
        public long GetTotalFileSize() {
            return base.Channel.GetTotalFileSize();
        }
        
        public System.Threading.Tasks.Task<long> GetTotalFileSizeAsync() {
            return base.Channel.GetTotalFileSizeAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.GetTotalFileSizeExResponse TorveRia.WSFileFacade.IFilesFacade.GetTotalFileSizeEx(TorveRia.WSFileFacade.GetTotalFileSizeExRequest request) {
            return base.Channel.GetTotalFileSizeEx(request);
        }
        
        public long GetTotalFileSizeEx(out long TotalOriginalFileSize) {
            TorveRia.WSFileFacade.GetTotalFileSizeExRequest inValue = new TorveRia.WSFileFacade.GetTotalFileSizeExRequest();
            TorveRia.WSFileFacade.GetTotalFileSizeExResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).GetTotalFileSizeEx(inValue);
            TotalOriginalFileSize = retVal.TotalOriginalFileSize;
            return retVal.GetTotalFileSizeExResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetTotalFileSizeExResponse> GetTotalFileSizeExAsync(TorveRia.WSFileFacade.GetTotalFileSizeExRequest request) {
            return base.Channel.GetTotalFileSizeExAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.GetCategoryFileSizeResponse TorveRia.WSFileFacade.IFilesFacade.GetCategoryFileSize(TorveRia.WSFileFacade.GetCategoryFileSizeRequest request) {
            return base.Channel.GetCategoryFileSize(request);
        }
        
        public long GetCategoryFileSize(string[] Categories, out long TotalOriginalFileSize) {
            TorveRia.WSFileFacade.GetCategoryFileSizeRequest inValue = new TorveRia.WSFileFacade.GetCategoryFileSizeRequest();
            inValue.Categories = Categories;
            TorveRia.WSFileFacade.GetCategoryFileSizeResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).GetCategoryFileSize(inValue);
            TotalOriginalFileSize = retVal.TotalOriginalFileSize;
            return retVal.GetCategoryFileSizeResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetCategoryFileSizeResponse> GetCategoryFileSizeAsync(TorveRia.WSFileFacade.GetCategoryFileSizeRequest request) {
            return base.Channel.GetCategoryFileSizeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.GetCategoryFileSizeExResponse TorveRia.WSFileFacade.IFilesFacade.GetCategoryFileSizeEx(TorveRia.WSFileFacade.GetCategoryFileSizeExRequest request) {
            return base.Channel.GetCategoryFileSizeEx(request);
        }
        
        public long GetCategoryFileSizeEx(string[] Categories, out long TotalOriginalFileSize, out int numCategoriesInFS, out long lAvailableSpaceInBytes, out int iDriveType) {
            TorveRia.WSFileFacade.GetCategoryFileSizeExRequest inValue = new TorveRia.WSFileFacade.GetCategoryFileSizeExRequest();
            inValue.Categories = Categories;
            TorveRia.WSFileFacade.GetCategoryFileSizeExResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).GetCategoryFileSizeEx(inValue);
            TotalOriginalFileSize = retVal.TotalOriginalFileSize;
            numCategoriesInFS = retVal.numCategoriesInFS;
            lAvailableSpaceInBytes = retVal.lAvailableSpaceInBytes;
            iDriveType = retVal.iDriveType;
            return retVal.GetCategoryFileSizeExResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetCategoryFileSizeExResponse> GetCategoryFileSizeExAsync(TorveRia.WSFileFacade.GetCategoryFileSizeExRequest request) {
            return base.Channel.GetCategoryFileSizeExAsync(request);
        }
        
        public System.Guid[] DeleteFileOfUser(int UserID) {
            return base.Channel.DeleteFileOfUser(UserID);
        }
        
        public System.Threading.Tasks.Task<System.Guid[]> DeleteFileOfUserAsync(int UserID) {
            return base.Channel.DeleteFileOfUserAsync(UserID);
        }
        
        public System.DateTime SetFile(System.Guid FileID, byte[] FileData) {
            return base.Channel.SetFile(FileID, FileData);
        }
        
        public System.Threading.Tasks.Task<System.DateTime> SetFileAsync(System.Guid FileID, byte[] FileData) {
            return base.Channel.SetFileAsync(FileID, FileData);
        }
        
        public System.DateTime SetFileEx(System.Guid FileID, bool bCompressed, byte[] FileData, int OriginalFileSize) {
            return base.Channel.SetFileEx(FileID, bCompressed, FileData, OriginalFileSize);
        }
        
        public System.Threading.Tasks.Task<System.DateTime> SetFileExAsync(System.Guid FileID, bool bCompressed, byte[] FileData, int OriginalFileSize) {
            return base.Channel.SetFileExAsync(FileID, bCompressed, FileData, OriginalFileSize);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.GetFileResponse TorveRia.WSFileFacade.IFilesFacade.GetFile(TorveRia.WSFileFacade.GetFileRequest request) {
            return base.Channel.GetFile(request);
        }
        
        public byte[] GetFile(System.Guid FileID, out System.DateTime modificationDate) {
            TorveRia.WSFileFacade.GetFileRequest inValue = new TorveRia.WSFileFacade.GetFileRequest();
            inValue.FileID = FileID;
            TorveRia.WSFileFacade.GetFileResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).GetFile(inValue);
            modificationDate = retVal.modificationDate;
            return retVal.GetFileResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetFileResponse> GetFileAsync(TorveRia.WSFileFacade.GetFileRequest request) {
            return base.Channel.GetFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.GetFileExResponse TorveRia.WSFileFacade.IFilesFacade.GetFileEx(TorveRia.WSFileFacade.GetFileExRequest request) {
            return base.Channel.GetFileEx(request);
        }
        
        public byte[] GetFileEx(System.Guid FileID, out System.DateTime modificationDate, out bool bCompressed, out int iOriginalFileSize) {
            TorveRia.WSFileFacade.GetFileExRequest inValue = new TorveRia.WSFileFacade.GetFileExRequest();
            inValue.FileID = FileID;
            TorveRia.WSFileFacade.GetFileExResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).GetFileEx(inValue);
            modificationDate = retVal.modificationDate;
            bCompressed = retVal.bCompressed;
            iOriginalFileSize = retVal.iOriginalFileSize;
            return retVal.GetFileExResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetFileExResponse> GetFileExAsync(TorveRia.WSFileFacade.GetFileExRequest request) {
            return base.Channel.GetFileExAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.GetFirstFileChunkResponse TorveRia.WSFileFacade.IFilesFacade.GetFirstFileChunk(TorveRia.WSFileFacade.GetFirstFileChunkRequest request) {
            return base.Channel.GetFirstFileChunk(request);
        }
        
        public byte[] GetFirstFileChunk(System.Guid FileID, int Offset, int ChunkSize, out System.DateTime modificationDate, out bool bCompressed, out int iOriginalFileSize) {
            TorveRia.WSFileFacade.GetFirstFileChunkRequest inValue = new TorveRia.WSFileFacade.GetFirstFileChunkRequest();
            inValue.FileID = FileID;
            inValue.Offset = Offset;
            inValue.ChunkSize = ChunkSize;
            TorveRia.WSFileFacade.GetFirstFileChunkResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).GetFirstFileChunk(inValue);
            modificationDate = retVal.modificationDate;
            bCompressed = retVal.bCompressed;
            iOriginalFileSize = retVal.iOriginalFileSize;
            return retVal.GetFirstFileChunkResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetFirstFileChunkResponse> GetFirstFileChunkAsync(TorveRia.WSFileFacade.GetFirstFileChunkRequest request) {
            return base.Channel.GetFirstFileChunkAsync(request);
        }
        
        public byte[] GetFileChunk(System.Guid FileID, int Offset, int ChunkSize, System.DateTime modificationDate) {
            return base.Channel.GetFileChunk(FileID, Offset, ChunkSize, modificationDate);
        }
        
        public System.Threading.Tasks.Task<byte[]> GetFileChunkAsync(System.Guid FileID, int Offset, int ChunkSize, System.DateTime modificationDate) {
            return base.Channel.GetFileChunkAsync(FileID, Offset, ChunkSize, modificationDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSFileFacade.GetAvatarFileListResponse TorveRia.WSFileFacade.IFilesFacade.GetAvatarFileList(TorveRia.WSFileFacade.GetAvatarFileListRequest request) {
            return base.Channel.GetAvatarFileList(request);
        }
        
        public TFileListEnum GetAvatarFileList(out int iLocalSiteID) {
            TorveRia.WSFileFacade.GetAvatarFileListRequest inValue = new TorveRia.WSFileFacade.GetAvatarFileListRequest();
            TorveRia.WSFileFacade.GetAvatarFileListResponse retVal = ((TorveRia.WSFileFacade.IFilesFacade)(this)).GetAvatarFileList(inValue);
            iLocalSiteID = retVal.iLocalSiteID;
            return retVal.GetAvatarFileListResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetAvatarFileListResponse> GetAvatarFileListAsync(TorveRia.WSFileFacade.GetAvatarFileListRequest request) {
            return base.Channel.GetAvatarFileListAsync(request);
        }
        
        public IpPbx.Configuration.Model.Info.FileDataLocationCategoryInfo GetFileDataLocationConfiguration() {
            return base.Channel.GetFileDataLocationConfiguration();
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.FileDataLocationCategoryInfo> GetFileDataLocationConfigurationAsync() {
            return base.Channel.GetFileDataLocationConfigurationAsync();
        }
        
        public void PutFileDataLocationConfiguration(IpPbx.Configuration.Model.Entities.FileDataLocationCategories categories) {
            base.Channel.PutFileDataLocationConfiguration(categories);
        }
        
        public System.Threading.Tasks.Task PutFileDataLocationConfigurationAsync(IpPbx.Configuration.Model.Entities.FileDataLocationCategories categories) {
            return base.Channel.PutFileDataLocationConfigurationAsync(categories);
        }
        
        public bool StartFileDataLocationCheck() {
            return base.Channel.StartFileDataLocationCheck();
        }
        
        public System.Threading.Tasks.Task<bool> StartFileDataLocationCheckAsync() {
            return base.Channel.StartFileDataLocationCheckAsync();
        }
        
        public IpPbx.Configuration.Model.Info.FileDataLocationCheckResult GetFileDataLocationCheckResult(bool resetResult) {
            return base.Channel.GetFileDataLocationCheckResult(resetResult);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.FileDataLocationCheckResult> GetFileDataLocationCheckResultAsync(bool resetResult) {
            return base.Channel.GetFileDataLocationCheckResultAsync(resetResult);
        }
    }
}
