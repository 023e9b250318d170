namespace TorveRia.WSReportingFacade {
    using System.CodeDom.Compiler;
    using System.ServiceModel;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="WSReportingFacade.IReportingFacade")]
    public interface IReportingFacade {

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/Ping", ReplyAction="http://tempuri.org/IReportingFacade/PingResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void Ping();

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IReportingFacade/GetSupportedClientVersionsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/GetSupportedClientVersionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetSupportedClientVersions();

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IReportingFacade/GetCurrentUserIDResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/GetCurrentUserIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserID();

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IReportingFacade/GetCurrentUserNameResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/GetCurrentUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserName(out string UserName);

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/CheckVersion", ReplyAction="http://tempuri.org/IReportingFacade/CheckVersionResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/CheckVersionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void CheckVersion();

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/HasRole", ReplyAction="http://tempuri.org/IReportingFacade/HasRoleResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/HasRoleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool HasRole(BuildInRoles role);
        
        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IReportingFacade/GetPossibleIpPbxUserNamesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/GetPossibleIpPbxUserNamesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetPossibleIpPbxUserNames();

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IReportingFacade/GetServerRequestTimeOutResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/GetServerRequestTimeOutTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        System.TimeSpan GetServerRequestTimeOut();

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/GetCompleteReportList", ReplyAction="http://tempuri.org/IReportingFacade/GetCompleteReportListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/GetCompleteReportListTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TorveRia.WSReportingFacade.TReportListEnum GetCompleteReportList();

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/GetCompleteResellerList", ReplyAction="http://tempuri.org/IReportingFacade/GetCompleteResellerListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/GetCompleteResellerListTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TorveRia.WSReportingFacade.TResellerEnum GetCompleteResellerList();
        
        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/GetCompleteHSWClientList", ReplyAction="http://tempuri.org/IReportingFacade/GetCompleteHSWClientListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/GetCompleteHSWClientListTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TorveRia.WSReportingFacade.TClientEnum GetCompleteHSWClientList();

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/SetResellerEMail", ReplyAction="http://tempuri.org/IReportingFacade/SetResellerEMailResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/SetResellerEMailTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetResellerEMail(System.Guid ResellerID, string EMailAddress);
        
        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/GetLastReportPeriod", ReplyAction="http://tempuri.org/IReportingFacade/GetLastReportPeriodResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/GetLastReportPeriodTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [return: MessageParameter(Name="PeriodBegin")]
        System.DateTime GetLastReportPeriod(out System.DateTime PeriodEnd, short ReportType);

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/SetDeactivationTime", ReplyAction="http://tempuri.org/IReportingFacade/SetDeactivationTimeResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/SetDeactivationTimeTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetDeactivationTime(System.Guid ClientID, System.DateTime deactivationDate, bool processImidiately);

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/RemoveDeactivationTime", ReplyAction="http://tempuri.org/IReportingFacade/RemoveDeactivationTimeResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/RemoveDeactivationTimeTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void RemoveDeactivationTime(System.Guid ClientID);

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/CreateReport", ReplyAction="http://tempuri.org/IReportingFacade/CreateReportResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/CreateReportTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void CreateReport(short ReportType, System.Guid Reseller, System.DateTime PeriodBegin, System.DateTime PeriodEnd);
        
        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/ResendReport", ReplyAction="http://tempuri.org/IReportingFacade/ResendReportResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/ResendReportTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void ResendReport(System.Guid ReportDocId);

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/SetDayOfReport", ReplyAction="http://tempuri.org/IReportingFacade/SetDayOfReportResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/SetDayOfReportTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetDayOfReport(int dayOfMonth);
        
        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/GetDayOfReport", ReplyAction="http://tempuri.org/IReportingFacade/GetDayOfReportResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/GetDayOfReportTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetDayOfReport();
        
        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/GenerateReports", ReplyAction="http://tempuri.org/IReportingFacade/GenerateReportsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/GenerateReportsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void GenerateReports(bool bAutomatic);

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/CreateMissingAccountings", ReplyAction="http://tempuri.org/IReportingFacade/CreateMissingAccountingsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/CreateMissingAccountingsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void CreateMissingAccountings(System.DateTime since, int days);
        
        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/RemoveOldReportings", ReplyAction="http://tempuri.org/IReportingFacade/RemoveOldReportingsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/RemoveOldReportingsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] RemoveOldReportings();

        [OperationContractAttribute(Action="http://tempuri.org/IReportingFacade/RepairReportsWithoutDocuments", ReplyAction="http://tempuri.org/IReportingFacade/RepairReportsWithoutDocumentsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IReportingFacade/RepairReportsWithoutDocumentsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void RepairReportsWithoutDocuments();
    }
}
