// WCF client of the service contract IReportingFacade, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSReportingFacade {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ReportingFacadeClient : System.ServiceModel.ClientBase<IReportingFacade>, IReportingFacade {

        /// <summary>
        /// ClientBase takes the endpoint for IReportingFacade from the application configuration,
        /// so a config with no matching endpoint fails here.
        /// </summary>
        public ReportingFacadeClient() {
        }

        /// <summary>
        /// Picks the configured endpoint by its name, for configs that hold more than one endpoint
        /// for this contract.
        /// </summary>
        public ReportingFacadeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Binding and address come from code, so no configuration entry is needed.
        /// </summary>
        public ReportingFacadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Every method below forwards to the one Channel this instance shares, so a faulted
        /// channel makes all later calls fail until a new client is made.
        /// </summary>
        public void Ping() {
            base.Channel.Ping();
        }

        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }

        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }

        /// <summary>
        /// The service supplies both values: the int as the return value and the name through the
        /// out parameter.
        /// </summary>
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        /// <summary>
        /// The check runs on the service, so the answer depends on the identity the channel sends.
        /// </summary>
        public bool HasRole(BuildInRoles role) {
            return base.Channel.HasRole(role);
        }

        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }

        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }

        public TorveRia.WSReportingFacade.TReportListEnum GetCompleteReportList() {
            return base.Channel.GetCompleteReportList();
        }

        public TorveRia.WSReportingFacade.TResellerEnum GetCompleteResellerList() {
            return base.Channel.GetCompleteResellerList();
        }

        public TorveRia.WSReportingFacade.TClientEnum GetCompleteHSWClientList() {
            return base.Channel.GetCompleteHSWClientList();
        }

        public void SetResellerEMail(System.Guid ResellerID, string EMailAddress) {
            base.Channel.SetResellerEMail(ResellerID, EMailAddress);
        }

        /// <summary>
        /// The out parameter comes before ReportType because the argument order must match
        /// IReportingFacade exactly.
        /// </summary>
        public System.DateTime GetLastReportPeriod(out System.DateTime PeriodEnd, short ReportType) {
            return base.Channel.GetLastReportPeriod(out PeriodEnd, ReportType);
        }

        /// <summary>
        /// The parameter names are kept as they stand, since they must match the contract method
        /// being implemented.
        /// </summary>
        public void SetDeactivationTime(System.Guid ClientID, System.DateTime deactivationDate, bool processImidiately) {
            base.Channel.SetDeactivationTime(ClientID, deactivationDate, processImidiately);
        }

        public void RemoveDeactivationTime(System.Guid ClientID) {
            base.Channel.RemoveDeactivationTime(ClientID);
        }

        public void CreateReport(short ReportType, System.Guid Reseller, System.DateTime PeriodBegin, System.DateTime PeriodEnd) {
            base.Channel.CreateReport(ReportType, Reseller, PeriodBegin, PeriodEnd);
        }

        public void ResendReport(System.Guid ReportDocId) {
            base.Channel.ResendReport(ReportDocId);
        }

        /// <summary>
        /// The value is not checked here; any range rule for the day is left to the service.
        /// </summary>
        public void SetDayOfReport(int dayOfMonth) {
            base.Channel.SetDayOfReport(dayOfMonth);
        }

        public int GetDayOfReport() {
            return base.Channel.GetDayOfReport();
        }

        public void GenerateReports(bool bAutomatic) {
            base.Channel.GenerateReports(bAutomatic);
        }

        /// <summary>
        /// Both arguments are forwarded unchanged; any check on days happens on the service side.
        /// </summary>
        public void CreateMissingAccountings(System.DateTime since, int days) {
            base.Channel.CreateMissingAccountings(since, days);
        }

        /// <summary>
        /// Returns the array just as the service sends it; the client does not copy or filter it.
        /// </summary>
        public string[] RemoveOldReportings() {
            return base.Channel.RemoveOldReportings();
        }

        public void RepairReportsWithoutDocuments() {
            base.Channel.RepairReportsWithoutDocuments();
        }

    }
}
