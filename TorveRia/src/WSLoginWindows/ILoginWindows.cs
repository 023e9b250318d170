using IpPbx.Web.Model;

namespace TorveRia.WSLoginWindows {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSLoginWindows.ILoginWindows", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
    public interface ILoginWindows {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginWindows/Login", ReplyAction="http://tempuri.org/ILoginWindows/LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILoginWindows/LoginTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.WindowsAuthenticationResult Login(WindowsLoginCredentials credentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginWindows/Login", ReplyAction="http://tempuri.org/ILoginWindows/LoginResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.WindowsAuthenticationResult> LoginAsync(WindowsLoginCredentials credentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginWindows/Ping", ReplyAction="http://tempuri.org/ILoginWindows/PingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILoginWindows/PingTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginWindows/Ping", ReplyAction="http://tempuri.org/ILoginWindows/PingResponse")]
        System.Threading.Tasks.Task PingAsync();
    }
}
