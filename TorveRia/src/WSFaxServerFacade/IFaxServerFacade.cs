// Service contract of the fax server facade (with its duplex callback contract) and its WCF
// client, in the shape of the generated contracts and clients beside it: the operations that
// FaxServerFacade calls and the notifications that FaxFacadeCallbackImpl receives.
namespace TorveRia.WSFaxServerFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSFaxServerFacade.IFaxServerFacade", CallbackContract=typeof(TorveRia.WSFaxServerFacade.IFaxServerFacadeCallback))]
    public interface IFaxServerFacade {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/Ping", ReplyAction="http://tempuri.org/IFaxServerFacade/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IFaxServerFacade/GetServerRequestTimeOutResponse")]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IFaxServerFacade/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetSupportedClientVersionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IFaxServerFacade/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetCurrentUserIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IFaxServerFacade/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetCurrentUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserName(out string UserName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/CheckVersion", ReplyAction="http://tempuri.org/IFaxServerFacade/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/CheckVersionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/HasRole", ReplyAction="http://tempuri.org/IFaxServerFacade/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/HasRoleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool HasRole(TorveRia.WSFaxServerFacade.BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IFaxServerFacade/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetPossibleIpPbxUserNamesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetCurrentPSK", ReplyAction="http://tempuri.org/IFaxServerFacade/GetCurrentPSKResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetCurrentPSKTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        byte[] GetCurrentPSK();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetUserLoginID", ReplyAction="http://tempuri.org/IFaxServerFacade/GetUserLoginIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetUserLoginIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Guid GetUserLoginID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetInternalFaxNumberOwnerID", ReplyAction="http://tempuri.org/IFaxServerFacade/GetInternalFaxNumberOwnerIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetInternalFaxNumberOwnerIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetInternalFaxNumberOwnerID(string Number);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/DeleteFaxJobs", ReplyAction="http://tempuri.org/IFaxServerFacade/DeleteFaxJobsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/DeleteFaxJobsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteFaxJobs(int[] jobIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetNumberOfUserWithFaxNumbers", ReplyAction="http://tempuri.org/IFaxServerFacade/GetNumberOfUserWithFaxNumbersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetNumberOfUserWithFaxNumbersTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetNumberOfUserWithFaxNumbers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetFaxForwardingsForNumber", ReplyAction="http://tempuri.org/IFaxServerFacade/GetFaxForwardingsForNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetFaxForwardingsForNumberTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFaxServerFacade.TFaxForwardingEnum GetFaxForwardingsForNumber(string number, out int userID, out string userName, out string eMail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetUserIdByUserName", ReplyAction="http://tempuri.org/IFaxServerFacade/GetUserIdByUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetUserIdByUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetUserIdByUserName(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetFaxForwardingsByUserId", ReplyAction="http://tempuri.org/IFaxServerFacade/GetFaxForwardingsByUserIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetFaxForwardingsByUserIdTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo[] GetFaxForwardingsByUserId(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/AddFaxForwardingEntry", ReplyAction="http://tempuri.org/IFaxServerFacade/AddFaxForwardingEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/AddFaxForwardingEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int AddFaxForwardingEntry(IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo entryInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/DeleteFaxForwardingEntry", ReplyAction="http://tempuri.org/IFaxServerFacade/DeleteFaxForwardingEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/DeleteFaxForwardingEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteFaxForwardingEntry(int faxForwardingId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetProductCulture", ReplyAction="http://tempuri.org/IFaxServerFacade/GetProductCultureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetProductCultureTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetProductCulture();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetVelvodexAccessToken", ReplyAction="http://tempuri.org/IFaxServerFacade/GetVelvodexAccessTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetVelvodexAccessTokenTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetVelvodexAccessToken();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/GetMailSenderAddress", ReplyAction="http://tempuri.org/IFaxServerFacade/GetMailSenderAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/GetMailSenderAddressTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetMailSenderAddress();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/RegisterFaxServer", ReplyAction="http://tempuri.org/IFaxServerFacade/RegisterFaxServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/RegisterFaxServerTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorveRia.WSFaxServerFacade.TSecurityToken RegisterFaxServer(string szHost, TorveRia.WSFaxServerFacade.TFaxServerInfo info);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFaxServerFacade/UnregisterFaxServer", ReplyAction="http://tempuri.org/IFaxServerFacade/UnregisterFaxServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IFaxServerFacade/UnregisterFaxServerTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool UnregisterFaxServer(string szHost);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IFaxServerFacadeCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IFaxServerFacade/PingCallback")]
        void PingCallback();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IFaxServerFacade/ControlFaxJob")]
        void ControlFaxJob(int dwJobID, uint dwAction, string strReason);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IFaxServerFacade/ControlFaxChannel")]
        void ControlFaxChannel(int dwChannelID, uint dwAction, string strReason);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IFaxServerFacade/SettingChangeNotification")]
        void SettingChangeNotification(int dwItemID, uint dwSettingId);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IFaxServerFacade/OnFaxServerReconnect")]
        void OnFaxServerReconnect();
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FaxServerFacadeClient : System.ServiceModel.DuplexClientBase<IFaxServerFacade>, IFaxServerFacade {
        
        public FaxServerFacadeClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public void Ping() {
            base.Channel.Ping();
        }
        
        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }
        
        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }
        
        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }
        
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }
        
        public void CheckVersion() {
            base.Channel.CheckVersion();
        }
        
        public bool HasRole(TorveRia.WSFaxServerFacade.BuildInRoles role) {
            return base.Channel.HasRole(role);
        }
        
        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }
        
        public byte[] GetCurrentPSK() {
            return base.Channel.GetCurrentPSK();
        }
        
        public System.Guid GetUserLoginID() {
            return base.Channel.GetUserLoginID();
        }
        
        public int GetInternalFaxNumberOwnerID(string Number) {
            return base.Channel.GetInternalFaxNumberOwnerID(Number);
        }
        
        public void DeleteFaxJobs(int[] jobIDs) {
            base.Channel.DeleteFaxJobs(jobIDs);
        }
        
        public int GetNumberOfUserWithFaxNumbers() {
            return base.Channel.GetNumberOfUserWithFaxNumbers();
        }
        
        public TorveRia.WSFaxServerFacade.TFaxForwardingEnum GetFaxForwardingsForNumber(string number, out int userID, out string userName, out string eMail) {
            return base.Channel.GetFaxForwardingsForNumber(number, out userID, out userName, out eMail);
        }
        
        public int GetUserIdByUserName(string userName) {
            return base.Channel.GetUserIdByUserName(userName);
        }
        
        public IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo[] GetFaxForwardingsByUserId(int userId) {
            return base.Channel.GetFaxForwardingsByUserId(userId);
        }
        
        public int AddFaxForwardingEntry(IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo entryInfo) {
            return base.Channel.AddFaxForwardingEntry(entryInfo);
        }
        
        public void DeleteFaxForwardingEntry(int faxForwardingId) {
            base.Channel.DeleteFaxForwardingEntry(faxForwardingId);
        }
        
        public string GetProductCulture() {
            return base.Channel.GetProductCulture();
        }
        
        public string GetVelvodexAccessToken() {
            return base.Channel.GetVelvodexAccessToken();
        }
        
        public string GetMailSenderAddress() {
            return base.Channel.GetMailSenderAddress();
        }
        
        public TorveRia.WSFaxServerFacade.TSecurityToken RegisterFaxServer(string szHost, TorveRia.WSFaxServerFacade.TFaxServerInfo info) {
            return base.Channel.RegisterFaxServer(szHost, info);
        }
        
        public bool UnregisterFaxServer(string szHost) {
            return base.Channel.UnregisterFaxServer(szHost);
        }
    }
}
