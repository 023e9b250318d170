using IpPbx.Web.Model;

namespace TorveRia.WSLoginInfo {
    
    
    /// <summary>
    /// Dieser Dienst stellt Funktionalität zur Ermittlung von Basisinformationen bereit,
    /// Authentifizierung und Erhalt eines Tokens zur Verwendung bei weiteren Aufrufen.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSLoginInfo.ILoginInfo")]
    internal interface ILoginInfo {
        
        /// <summary>
        /// Ping zur Prüfung der Erreichbarkeit des Services
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/Ping", ReplyAction="http://tempuri.org/ILoginInfo/PingResponse")]
        void Ping();
        
        /// <summary>
        /// Ping zur Prüfung der Erreichbarkeit des Services
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/Ping", ReplyAction="http://tempuri.org/ILoginInfo/PingResponse")]
        System.Threading.Tasks.Task PingAsync();
        
        /// <summary>
        /// liefert das Array unterstützter Versionsnummern
        /// </summary>
        /// <returns>
        /// Array der Versionsnummern
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/GetSupportedClientVersions", ReplyAction="http://tempuri.org/ILoginInfo/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILoginInfo/GetSupportedClientVersionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetSupportedClientVersions();
        
        /// <summary>
        /// liefert das Array unterstützter Versionsnummern
        /// </summary>
        /// <returns>
        /// Array der Versionsnummern
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/GetSupportedClientVersions", ReplyAction="http://tempuri.org/ILoginInfo/GetSupportedClientVersionsResponse")]
        System.Threading.Tasks.Task<string[]> GetSupportedClientVersionsAsync();
        
        /// <summary>
        /// Überprüfung ob die aktuelle Version des Clients unterstützt wird
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/CheckVersion", ReplyAction="http://tempuri.org/ILoginInfo/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILoginInfo/CheckVersionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        /// <summary>
        /// Überprüfung ob die aktuelle Version des Clients unterstützt wird
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/CheckVersion", ReplyAction="http://tempuri.org/ILoginInfo/CheckVersionResponse")]
        System.Threading.Tasks.Task CheckVersionAsync();
        
        /// <summary>
        /// Liefert Informationen bezüglich Kundennummer und URI.
        /// </summary>
        /// <returns>
        /// <see cref="T:IpPbx.Cloud.Configuration.Model.Info.TenantInfo" /> enthält Kundennummer und URI aus dem übergebenen Benutzernamen (z.B. Email ohne Domäne).
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/GetTenantInfo", ReplyAction="http://tempuri.org/ILoginInfo/GetTenantInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILoginInfo/GetTenantInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Info.TenantInfo GetTenantInfo(string userUpn);
        
        /// <summary>
        /// Liefert Informationen bezüglich Kundennummer und URI.
        /// </summary>
        /// <returns>
        /// <see cref="T:IpPbx.Cloud.Configuration.Model.Info.TenantInfo" /> enthält Kundennummer und URI aus dem übergebenen Benutzernamen (z.B. Email ohne Domäne).
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/GetTenantInfo", ReplyAction="http://tempuri.org/ILoginInfo/GetTenantInfoResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Info.TenantInfo> GetTenantInfoAsync(string userUpn);
        
        /// <summary>
        /// Authentifiziert das übergebene Nutzerkonto und liefert den Bearer-JWT-Token zurück
        /// </summary>
        /// <param name="credentials">Anmeldedaten des Nutzerkontos</param>
        /// <returns>
        /// Der Bearer-JWT-Token für die übergebenen Nutzeranmeldedaten. Dieser muss bei allen Serviceaufrufen als Authorization-Header aufgenommen werden. Beispiel: 'Authorization: Bearer ...'
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/AcquireToken", ReplyAction="http://tempuri.org/ILoginInfo/AcquireTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILoginInfo/AcquireTokenTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        AuthenticationResult AcquireToken(Credentials credentials);
        
        /// <summary>
        /// Authentifiziert das übergebene Nutzerkonto und liefert den Bearer-JWT-Token zurück
        /// </summary>
        /// <param name="credentials">Anmeldedaten des Nutzerkontos</param>
        /// <returns>
        /// Der Bearer-JWT-Token für die übergebenen Nutzeranmeldedaten. Dieser muss bei allen Serviceaufrufen als Authorization-Header aufgenommen werden. Beispiel: 'Authorization: Bearer ...'
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/AcquireToken", ReplyAction="http://tempuri.org/ILoginInfo/AcquireTokenResponse")]
        System.Threading.Tasks.Task<AuthenticationResult> AcquireTokenAsync(Credentials credentials);
        
        /// <summary>
        /// Erneuert einen vorhandenen gültigen Token, bsp. wenn keine Änderungen vorgenommen wurden die das beinhaltete Configurationsmodell geändert haben
        /// </summary>
        /// <param name="token">Token der erneuert werden soll</param>
        /// <returns>
        /// Erneuerter Bearer-JWT-Token
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/RefreshToken", ReplyAction="http://tempuri.org/ILoginInfo/RefreshTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/ILoginInfo/RefreshTokenTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        AuthenticationResult RefreshToken(string token);
        
        /// <summary>
        /// Erneuert einen vorhandenen gültigen Token, bsp. wenn keine Änderungen vorgenommen wurden die das beinhaltete Configurationsmodell geändert haben
        /// </summary>
        /// <param name="token">Token der erneuert werden soll</param>
        /// <returns>
        /// Erneuerter Bearer-JWT-Token
        /// </returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoginInfo/RefreshToken", ReplyAction="http://tempuri.org/ILoginInfo/RefreshTokenResponse")]
        System.Threading.Tasks.Task<AuthenticationResult> RefreshTokenAsync(string token);
    }
}
