namespace TorveRia.WSFileFacade {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSFileFacade.IFilesFacade")]
    public interface IFilesFacade {
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/Ping", ReplyAction="http://tempuri.org/IFilesFacade/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/Ping", ReplyAction="http://tempuri.org/IFilesFacade/PingResponse")]
        System.Threading.Tasks.Task PingAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IFilesFacade/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetSupportedClientVersionsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IFilesFacade/GetSupportedClientVersionsResponse")]
        System.Threading.Tasks.Task<string[]> GetSupportedClientVersionsAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IFilesFacade/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetCurrentUserIDTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IFilesFacade/GetCurrentUserIDResponse")]
        System.Threading.Tasks.Task<int> GetCurrentUserIDAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IFilesFacade/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetCurrentUserNameTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.GetCurrentUserNameResponse GetCurrentUserName(TorveRia.WSFileFacade.GetCurrentUserNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IFilesFacade/GetCurrentUserNameResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetCurrentUserNameResponse> GetCurrentUserNameAsync(TorveRia.WSFileFacade.GetCurrentUserNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/CheckVersion", ReplyAction="http://tempuri.org/IFilesFacade/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/CheckVersionTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/CheckVersion", ReplyAction="http://tempuri.org/IFilesFacade/CheckVersionResponse")]
        System.Threading.Tasks.Task CheckVersionAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/HasRole", ReplyAction="http://tempuri.org/IFilesFacade/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/HasRoleTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool HasRole(TorveRia.WSFileFacade.BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/HasRole", ReplyAction="http://tempuri.org/IFilesFacade/HasRoleResponse")]
        System.Threading.Tasks.Task<bool> HasRoleAsync(TorveRia.WSFileFacade.BuildInRoles role);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IFilesFacade/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetPossibleIpPbxUserNamesTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IFilesFacade/GetPossibleIpPbxUserNamesResponse")]
        System.Threading.Tasks.Task<string[]> GetPossibleIpPbxUserNamesAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IFilesFacade/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetServerRequestTimeOutTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IFilesFacade/GetServerRequestTimeOutResponse")]
        System.Threading.Tasks.Task<System.TimeSpan> GetServerRequestTimeOutAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetScriptFileList", ReplyAction="http://tempuri.org/IFilesFacade/GetScriptFileListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetScriptFileListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.GetScriptFileListResponse GetScriptFileList(TorveRia.WSFileFacade.GetScriptFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetScriptFileList", ReplyAction="http://tempuri.org/IFilesFacade/GetScriptFileListResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetScriptFileListResponse> GetScriptFileListAsync(TorveRia.WSFileFacade.GetScriptFileListRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetCompleteFileList", ReplyAction="http://tempuri.org/IFilesFacade/GetCompleteFileListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetCompleteFileListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.TFileListEnum GetCompleteFileList();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetCompleteFileList", ReplyAction="http://tempuri.org/IFilesFacade/GetCompleteFileListResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.TFileListEnum> GetCompleteFileListAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileList", ReplyAction="http://tempuri.org/IFilesFacade/GetFileListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetFileListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.TFileListEnum GetFileList(string Name, int Scope, string[] Categories, int UserID, bool bShowHidden, string Culture);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileList", ReplyAction="http://tempuri.org/IFilesFacade/GetFileListResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.TFileListEnum> GetFileListAsync(string Name, int Scope, string[] Categories, int UserID, bool bShowHidden, string Culture);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileListEx", ReplyAction="http://tempuri.org/IFilesFacade/GetFileListExResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetFileListExTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.TFileListEnum GetFileListEx(string Name, int Scope, string[] Categories, int UserID, int GroupID, bool bShowHidden, string Culture);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileListEx", ReplyAction="http://tempuri.org/IFilesFacade/GetFileListExResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.TFileListEnum> GetFileListExAsync(string Name, int Scope, string[] Categories, int UserID, int GroupID, bool bShowHidden, string Culture);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetUserFileList", ReplyAction="http://tempuri.org/IFilesFacade/GetUserFileListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetUserFileListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.TFileListEnum GetUserFileList(string Name, int Scope, string[] Categories, bool bShowHidden, string Culture);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetUserFileList", ReplyAction="http://tempuri.org/IFilesFacade/GetUserFileListResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.TFileListEnum> GetUserFileListAsync(string Name, int Scope, string[] Categories, bool bShowHidden, string Culture);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileListByFileID", ReplyAction="http://tempuri.org/IFilesFacade/GetFileListByFileIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetFileListByFileIDTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.TFileListEnum.TFileListEntry GetFileListByFileID(System.Guid FileID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileListByFileID", ReplyAction="http://tempuri.org/IFilesFacade/GetFileListByFileIDResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.TFileListEnum.TFileListEntry> GetFileListByFileIDAsync(System.Guid FileID);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/ParseAllIncludeStatements", ReplyAction="http://tempuri.org/IFilesFacade/ParseAllIncludeStatementsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/ParseAllIncludeStatementsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ParseAllIncludeStatements();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/ParseAllIncludeStatements", ReplyAction="http://tempuri.org/IFilesFacade/ParseAllIncludeStatementsResponse")]
        System.Threading.Tasks.Task ParseAllIncludeStatementsAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/ParseIncludeStatements", ReplyAction="http://tempuri.org/IFilesFacade/ParseIncludeStatementsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/ParseIncludeStatementsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ParseIncludeStatements(System.Guid FileID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/ParseIncludeStatements", ReplyAction="http://tempuri.org/IFilesFacade/ParseIncludeStatementsResponse")]
        System.Threading.Tasks.Task ParseIncludeStatementsAsync(System.Guid FileID);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/RenameFile", ReplyAction="http://tempuri.org/IFilesFacade/RenameFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/RenameFileTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void RenameFile(System.Guid FileID, string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/RenameFile", ReplyAction="http://tempuri.org/IFilesFacade/RenameFileResponse")]
        System.Threading.Tasks.Task RenameFileAsync(System.Guid FileID, string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, string Culture);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/AddFileExWithAlreadyUploadedFileData", ReplyAction="http://tempuri.org/IFilesFacade/AddFileExWithAlreadyUploadedFileDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/AddFileExWithAlreadyUploadedFileDataTExceptionFaul" +
            "t", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.AddFileExWithAlreadyUploadedFileDataResponse AddFileExWithAlreadyUploadedFileData(TorveRia.WSFileFacade.AddFileExWithAlreadyUploadedFileDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/AddFileExWithAlreadyUploadedFileData", ReplyAction="http://tempuri.org/IFilesFacade/AddFileExWithAlreadyUploadedFileDataResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.AddFileExWithAlreadyUploadedFileDataResponse> AddFileExWithAlreadyUploadedFileDataAsync(TorveRia.WSFileFacade.AddFileExWithAlreadyUploadedFileDataRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/AddFileEx2WithAlreadyUploadedFileData", ReplyAction="http://tempuri.org/IFilesFacade/AddFileEx2WithAlreadyUploadedFileDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/AddFileEx2WithAlreadyUploadedFileDataTExceptionFau" +
            "lt", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.AddFileEx2WithAlreadyUploadedFileDataResponse AddFileEx2WithAlreadyUploadedFileData(TorveRia.WSFileFacade.AddFileEx2WithAlreadyUploadedFileDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/AddFileEx2WithAlreadyUploadedFileData", ReplyAction="http://tempuri.org/IFilesFacade/AddFileEx2WithAlreadyUploadedFileDataResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.AddFileEx2WithAlreadyUploadedFileDataResponse> AddFileEx2WithAlreadyUploadedFileDataAsync(TorveRia.WSFileFacade.AddFileEx2WithAlreadyUploadedFileDataRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/CopyFile", ReplyAction="http://tempuri.org/IFilesFacade/CopyFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/CopyFileTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.CopyFileResponse CopyFile(TorveRia.WSFileFacade.CopyFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/CopyFile", ReplyAction="http://tempuri.org/IFilesFacade/CopyFileResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.CopyFileResponse> CopyFileAsync(TorveRia.WSFileFacade.CopyFileRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/CopyFileEx", ReplyAction="http://tempuri.org/IFilesFacade/CopyFileExResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/CopyFileExTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.CopyFileExResponse CopyFileEx(TorveRia.WSFileFacade.CopyFileExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/CopyFileEx", ReplyAction="http://tempuri.org/IFilesFacade/CopyFileExResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.CopyFileExResponse> CopyFileExAsync(TorveRia.WSFileFacade.CopyFileExRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/AddUserFileExWithAlreadyUploadedFileData", ReplyAction="http://tempuri.org/IFilesFacade/AddUserFileExWithAlreadyUploadedFileDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/AddUserFileExWithAlreadyUploadedFileDataTExceptio" +
            "nFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.AddUserFileExWithAlreadyUploadedFileDataResponse AddUserFileExWithAlreadyUploadedFileData(TorveRia.WSFileFacade.AddUserFileExWithAlreadyUploadedFileDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/AddUserFileExWithAlreadyUploadedFileData", ReplyAction="http://tempuri.org/IFilesFacade/AddUserFileExWithAlreadyUploadedFileDataResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.AddUserFileExWithAlreadyUploadedFileDataResponse> AddUserFileExWithAlreadyUploadedFileDataAsync(TorveRia.WSFileFacade.AddUserFileExWithAlreadyUploadedFileDataRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/CancelUploadJob", ReplyAction="http://tempuri.org/IFilesFacade/CancelUploadJobResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/CancelUploadJobTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CancelUploadJob(System.Guid FileDataID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/CancelUploadJob", ReplyAction="http://tempuri.org/IFilesFacade/CancelUploadJobResponse")]
        System.Threading.Tasks.Task CancelUploadJobAsync(System.Guid FileDataID);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/UploadFileData", ReplyAction="http://tempuri.org/IFilesFacade/UploadFileDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/UploadFileDataTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.UploadFileDataResponse UploadFileData(TorveRia.WSFileFacade.UploadFileDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/UploadFileData", ReplyAction="http://tempuri.org/IFilesFacade/UploadFileDataResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.UploadFileDataResponse> UploadFileDataAsync(TorveRia.WSFileFacade.UploadFileDataRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/UploadFileDataWithCategory", ReplyAction="http://tempuri.org/IFilesFacade/UploadFileDataWithCategoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/UploadFileDataWithCategoryTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.UploadFileDataWithCategoryResponse UploadFileDataWithCategory(TorveRia.WSFileFacade.UploadFileDataWithCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/UploadFileDataWithCategory", ReplyAction="http://tempuri.org/IFilesFacade/UploadFileDataWithCategoryResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.UploadFileDataWithCategoryResponse> UploadFileDataWithCategoryAsync(TorveRia.WSFileFacade.UploadFileDataWithCategoryRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/DeleteFile", ReplyAction="http://tempuri.org/IFilesFacade/DeleteFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/DeleteFileTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteFile(System.Guid FileID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/DeleteFile", ReplyAction="http://tempuri.org/IFilesFacade/DeleteFileResponse")]
        System.Threading.Tasks.Task DeleteFileAsync(System.Guid FileID);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/DeleteAllSystemFiles", ReplyAction="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteAllSystemFiles();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/DeleteAllSystemFiles", ReplyAction="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesResponse")]
        System.Threading.Tasks.Task DeleteAllSystemFilesAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesForUser", ReplyAction="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesForUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesForUserTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteAllSystemFilesForUser(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesForUser", ReplyAction="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesForUserResponse")]
        System.Threading.Tasks.Task DeleteAllSystemFilesForUserAsync(int UserID);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesForGroup", ReplyAction="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesForGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesForGroupTExceptionFault" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteAllSystemFilesForGroup(int GroupID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesForGroup", ReplyAction="http://tempuri.org/IFilesFacade/DeleteAllSystemFilesForGroupResponse")]
        System.Threading.Tasks.Task DeleteAllSystemFilesForGroupAsync(int GroupID);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetTotalFileSize", ReplyAction="http://tempuri.org/IFilesFacade/GetTotalFileSizeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetTotalFileSizeTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        long GetTotalFileSize();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetTotalFileSize", ReplyAction="http://tempuri.org/IFilesFacade/GetTotalFileSizeResponse")]
        System.Threading.Tasks.Task<long> GetTotalFileSizeAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetTotalFileSizeEx", ReplyAction="http://tempuri.org/IFilesFacade/GetTotalFileSizeExResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetTotalFileSizeExTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.GetTotalFileSizeExResponse GetTotalFileSizeEx(TorveRia.WSFileFacade.GetTotalFileSizeExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetTotalFileSizeEx", ReplyAction="http://tempuri.org/IFilesFacade/GetTotalFileSizeExResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetTotalFileSizeExResponse> GetTotalFileSizeExAsync(TorveRia.WSFileFacade.GetTotalFileSizeExRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetCategoryFileSize", ReplyAction="http://tempuri.org/IFilesFacade/GetCategoryFileSizeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetCategoryFileSizeTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.GetCategoryFileSizeResponse GetCategoryFileSize(TorveRia.WSFileFacade.GetCategoryFileSizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetCategoryFileSize", ReplyAction="http://tempuri.org/IFilesFacade/GetCategoryFileSizeResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetCategoryFileSizeResponse> GetCategoryFileSizeAsync(TorveRia.WSFileFacade.GetCategoryFileSizeRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetCategoryFileSizeEx", ReplyAction="http://tempuri.org/IFilesFacade/GetCategoryFileSizeExResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetCategoryFileSizeExTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.GetCategoryFileSizeExResponse GetCategoryFileSizeEx(TorveRia.WSFileFacade.GetCategoryFileSizeExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetCategoryFileSizeEx", ReplyAction="http://tempuri.org/IFilesFacade/GetCategoryFileSizeExResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetCategoryFileSizeExResponse> GetCategoryFileSizeExAsync(TorveRia.WSFileFacade.GetCategoryFileSizeExRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/DeleteFileOfUser", ReplyAction="http://tempuri.org/IFilesFacade/DeleteFileOfUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/DeleteFileOfUserTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Guid[] DeleteFileOfUser(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/DeleteFileOfUser", ReplyAction="http://tempuri.org/IFilesFacade/DeleteFileOfUserResponse")]
        System.Threading.Tasks.Task<System.Guid[]> DeleteFileOfUserAsync(int UserID);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/SetFile", ReplyAction="http://tempuri.org/IFilesFacade/SetFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/SetFileTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ModificationDate")]
        System.DateTime SetFile(System.Guid FileID, byte[] FileData);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/SetFile", ReplyAction="http://tempuri.org/IFilesFacade/SetFileResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ModificationDate")]
        System.Threading.Tasks.Task<System.DateTime> SetFileAsync(System.Guid FileID, byte[] FileData);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/SetFileEx", ReplyAction="http://tempuri.org/IFilesFacade/SetFileExResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/SetFileExTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ModificationDate")]
        System.DateTime SetFileEx(System.Guid FileID, bool bCompressed, byte[] FileData, int OriginalFileSize);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/SetFileEx", ReplyAction="http://tempuri.org/IFilesFacade/SetFileExResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ModificationDate")]
        System.Threading.Tasks.Task<System.DateTime> SetFileExAsync(System.Guid FileID, bool bCompressed, byte[] FileData, int OriginalFileSize);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFile", ReplyAction="http://tempuri.org/IFilesFacade/GetFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetFileTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.GetFileResponse GetFile(TorveRia.WSFileFacade.GetFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFile", ReplyAction="http://tempuri.org/IFilesFacade/GetFileResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetFileResponse> GetFileAsync(TorveRia.WSFileFacade.GetFileRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileEx", ReplyAction="http://tempuri.org/IFilesFacade/GetFileExResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetFileExTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.GetFileExResponse GetFileEx(TorveRia.WSFileFacade.GetFileExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileEx", ReplyAction="http://tempuri.org/IFilesFacade/GetFileExResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetFileExResponse> GetFileExAsync(TorveRia.WSFileFacade.GetFileExRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFirstFileChunk", ReplyAction="http://tempuri.org/IFilesFacade/GetFirstFileChunkResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetFirstFileChunkTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.GetFirstFileChunkResponse GetFirstFileChunk(TorveRia.WSFileFacade.GetFirstFileChunkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFirstFileChunk", ReplyAction="http://tempuri.org/IFilesFacade/GetFirstFileChunkResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetFirstFileChunkResponse> GetFirstFileChunkAsync(TorveRia.WSFileFacade.GetFirstFileChunkRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileChunk", ReplyAction="http://tempuri.org/IFilesFacade/GetFileChunkResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetFileChunkTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        byte[] GetFileChunk(System.Guid FileID, int Offset, int ChunkSize, System.DateTime modificationDate);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileChunk", ReplyAction="http://tempuri.org/IFilesFacade/GetFileChunkResponse")]
        System.Threading.Tasks.Task<byte[]> GetFileChunkAsync(System.Guid FileID, int Offset, int ChunkSize, System.DateTime modificationDate);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetAvatarFileList", ReplyAction="http://tempuri.org/IFilesFacade/GetAvatarFileListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetAvatarFileListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFileFacade.GetAvatarFileListResponse GetAvatarFileList(TorveRia.WSFileFacade.GetAvatarFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetAvatarFileList", ReplyAction="http://tempuri.org/IFilesFacade/GetAvatarFileListResponse")]
        System.Threading.Tasks.Task<TorveRia.WSFileFacade.GetAvatarFileListResponse> GetAvatarFileListAsync(TorveRia.WSFileFacade.GetAvatarFileListRequest request);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileDataLocationConfiguration", ReplyAction="http://tempuri.org/IFilesFacade/GetFileDataLocationConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetFileDataLocationConfigurationTExceptionFaul" +
            "t", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.FileDataLocationCategoryInfo GetFileDataLocationConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileDataLocationConfiguration", ReplyAction="http://tempuri.org/IFilesFacade/GetFileDataLocationConfigurationResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.FileDataLocationCategoryInfo> GetFileDataLocationConfigurationAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/PutFileDataLocationConfiguration", ReplyAction="http://tempuri.org/IFilesFacade/PutFileDataLocationConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/PutFileDataLocationConfigurationTExceptionFaul" +
            "t", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.FileDataLocationCategoryInfo))]
        void PutFileDataLocationConfiguration(IpPbx.Configuration.Model.Entities.FileDataLocationCategories categories);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/PutFileDataLocationConfiguration", ReplyAction="http://tempuri.org/IFilesFacade/PutFileDataLocationConfigurationResponse")]
        System.Threading.Tasks.Task PutFileDataLocationConfigurationAsync(IpPbx.Configuration.Model.Entities.FileDataLocationCategories categories);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/StartFileDataLocationCheck", ReplyAction="http://tempuri.org/IFilesFacade/StartFileDataLocationCheckResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/StartFileDataLocationCheckTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool StartFileDataLocationCheck();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/StartFileDataLocationCheck", ReplyAction="http://tempuri.org/IFilesFacade/StartFileDataLocationCheckResponse")]
        System.Threading.Tasks.Task<bool> StartFileDataLocationCheckAsync();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileDataLocationCheckResult", ReplyAction="http://tempuri.org/IFilesFacade/GetFileDataLocationCheckResultResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFilesFacade/GetFileDataLocationCheckResultTExceptionFault" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.FileDataLocationCheckResult GetFileDataLocationCheckResult(bool resetResult);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IFilesFacade/GetFileDataLocationCheckResult", ReplyAction="http://tempuri.org/IFilesFacade/GetFileDataLocationCheckResultResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.FileDataLocationCheckResult> GetFileDataLocationCheckResultAsync(bool resetResult);
    }
}
