// Service contract of the fax job enumerator, in the shape of the generated contracts beside it:
// the operations of its client FaxJobEnumClient.
namespace TorveRia.WSFaxJob {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSFaxJob.IFaxJobEnum")]
    public interface IFaxJobEnum {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/Ping", ReplyAction="http://tempuri.org/IFaxJobEnum/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IFaxJobEnum/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/GetSupportedClientVersionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/GetCurrentUserID", ReplyAction="http://tempuri.org/IFaxJobEnum/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/GetCurrentUserIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/GetCurrentUserName", ReplyAction="http://tempuri.org/IFaxJobEnum/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/GetCurrentUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserName(out string UserName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/CheckVersion", ReplyAction="http://tempuri.org/IFaxJobEnum/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/CheckVersionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/HasRole", ReplyAction="http://tempuri.org/IFaxJobEnum/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/HasRoleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool HasRole(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IFaxJobEnum/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/GetPossibleIpPbxUserNamesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IFaxJobEnum/GetServerRequestTimeOutResponse")]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/Clear", ReplyAction="http://tempuri.org/IFaxJobEnum/ClearResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/ClearTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void Clear(System.Guid RowId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getOrderByList", ReplyAction="http://tempuri.org/IFaxJobEnum/getOrderByListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getOrderByListTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TOrderBy[] getOrderByList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/updateEntry", ReplyAction="http://tempuri.org/IFaxJobEnum/updateEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/updateEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void updateEntry(ref TFaxJobEnum.TFaxJobEntry entry, bool validateAndSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/updateEnum", ReplyAction="http://tempuri.org/IFaxJobEnum/updateEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/updateEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void updateEnum(ref TFaxJobEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/reloadEnum", ReplyAction="http://tempuri.org/IFaxJobEnum/reloadEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/reloadEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void reloadEnum(ref TFaxJobEnum tEnum);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getFaxJobStatusEnum", ReplyAction="http://tempuri.org/IFaxJobEnum/getFaxJobStatusEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getFaxJobStatusEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TFaxJobStatusEnum getFaxJobStatusEnum();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getValueLists", ReplyAction="http://tempuri.org/IFaxJobEnum/getValueListsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getValueListsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TValueList[] getValueLists(uint ValueLists);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getFaxJobStatusEntry", ReplyAction="http://tempuri.org/IFaxJobEnum/getFaxJobStatusEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getFaxJobStatusEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TFaxJobStatusEnum.TFaxJobStatusEntry getFaxJobStatusEntry(int JobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/setFaxJobStatusEntry", ReplyAction="http://tempuri.org/IFaxJobEnum/setFaxJobStatusEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/setFaxJobStatusEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void setFaxJobStatusEntry(int JobID, TFaxJobStatusEnum.TFaxJobStatusEntry entry);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/LockJob", ReplyAction="http://tempuri.org/IFaxJobEnum/LockJobResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/LockJobTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void LockJob(int JobID, bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/UnlockAllJobs", ReplyAction="http://tempuri.org/IFaxJobEnum/UnlockAllJobsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/UnlockAllJobsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int UnlockAllJobs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/GetTotalNumberofFaxJobs", ReplyAction="http://tempuri.org/IFaxJobEnum/GetTotalNumberofFaxJobsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/GetTotalNumberofFaxJobsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetTotalNumberofFaxJobs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getEnumByID", ReplyAction="http://tempuri.org/IFaxJobEnum/getEnumByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getEnumByIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TFaxJobEnum getEnumByID(int JobID, System.Guid lastDataRowID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getFaxServerQueueView", ReplyAction="http://tempuri.org/IFaxJobEnum/getFaxServerQueueViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getFaxServerQueueViewTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TFaxServerQueueViewEnum getFaxServerQueueView(int PriorityMask, int StatusMask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getFaxAdminJobQueueView", ReplyAction="http://tempuri.org/IFaxJobEnum/getFaxAdminJobQueueViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getFaxAdminJobQueueViewTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TFaxAdminJobQueueViewEnum getFaxAdminJobQueueView(int StatusMask, int Top, bool OldestOnTop);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getFaxclientInboxView", ReplyAction="http://tempuri.org/IFaxJobEnum/getFaxclientInboxViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getFaxclientInboxViewTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TFaxClientInboxViewEnum getFaxclientInboxView(int StatusMask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getFaxclientOutboxView", ReplyAction="http://tempuri.org/IFaxJobEnum/getFaxclientOutboxViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getFaxclientOutboxViewTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TFaxClientOutboxViewEnum getFaxclientOutboxView(int StatusMask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getFaxclientArchiveView", ReplyAction="http://tempuri.org/IFaxJobEnum/getFaxclientArchiveViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getFaxclientArchiveViewTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TFaxClientArchiveViewEnum getFaxclientArchiveView(int StatusMask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getFaxPrinterGatewayView", ReplyAction="http://tempuri.org/IFaxJobEnum/getFaxPrinterGatewayViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getFaxPrinterGatewayViewTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TFaxPrinterGatewayViewEnum getFaxPrinterGatewayView(int StatusMask, string strGatewayName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/ControlFaxJob", ReplyAction="http://tempuri.org/IFaxJobEnum/ControlFaxJobResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/ControlFaxJobTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ControlFaxJob(int JobID, uint Action, string Reason);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/getFaxJournal", ReplyAction="http://tempuri.org/IFaxJobEnum/getFaxJournalResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/getFaxJournalTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TFaxJournalEnum getFaxJournal(System.DateTime LimitDate, int LimitCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/addFaxJournalEntry", ReplyAction="http://tempuri.org/IFaxJobEnum/addFaxJournalEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/addFaxJournalEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void addFaxJournalEntry(TFaxJournalEnum.TFaxJournalEntry tEntry);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/deleteFaxJournalUpToDate", ReplyAction="http://tempuri.org/IFaxJobEnum/deleteFaxJournalUpToDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/deleteFaxJournalUpToDateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int deleteFaxJournalUpToDate(System.DateTime LimitDateUTC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxJobEnum/deleteOldestFaxJournalEntries", ReplyAction="http://tempuri.org/IFaxJobEnum/deleteOldestFaxJournalEntriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxJobEnum/deleteOldestFaxJournalEntriesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int deleteOldestFaxJournalEntries(int Count);
    }
}
