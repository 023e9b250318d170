// WCF client of the service contract IFaxServerConfigEnum, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSFaxServerConfig {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FaxServerConfigEnumClient : System.ServiceModel.ClientBase<IFaxServerConfigEnum>, IFaxServerConfigEnum {

        /// <summary>
        /// The parameterless constructor takes the endpoint for the contract IFaxServerConfigEnum
        /// from the application configuration.
        /// </summary>
        public FaxServerConfigEnumClient() {
        }

        /// <summary>
        /// This constructor picks a named endpoint element from the configuration.
        /// </summary>
        public FaxServerConfigEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// This constructor needs no configuration, because the binding and address come from the
        /// caller.
        /// </summary>
        public FaxServerConfigEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Every method here forwards unchanged to base.Channel, which is created and opened on
        /// first use. Service faults arrive as FaultException, and transport failures arrive as
        /// CommunicationException or TimeoutException. A faulted client cannot be reused and has to
        /// be aborted and replaced.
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
        /// The int result and UserName both come from the same reply. UserName is assigned from it,
        /// not from anything the caller passed.
        /// </summary>
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        public bool HasRole(BuildInRoles role) {
            return base.Channel.HasRole(role);
        }

        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }

        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }

        public void Clear(System.Guid RowId) {
            base.Channel.Clear(RowId);
        }

        public TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }

        /// <summary>
        /// After return, entry holds the object deserialized from the reply, which is a different
        /// instance from the one passed in. Any references kept to the old object no longer reflect
        /// the service's state.
        /// </summary>
        public void updateEntry(ref TFaxServerConfigEnum.TFaxServerConfigEntry entry, bool validateAndSave) {
            base.Channel.updateEntry(ref entry, validateAndSave);
        }

        public void updateEnum(ref TFaxServerConfigEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }

        /// <summary>
        /// As with updateEnum, the caller's tEnum is replaced by the reply's object.
        /// </summary>
        public void reloadEnum(ref TFaxServerConfigEnum tEnum) {
            base.Channel.reloadEnum(ref tEnum);
        }

        public TValueList[] getValueLists(uint ValueLists) {
            return base.Channel.getValueLists(ValueLists);
        }

        public TFaxServerConfigEnum GetEnum(bool IncludeChannels, bool IncludePrinters) {
            return base.Channel.GetEnum(IncludeChannels, IncludePrinters);
        }

        public TFaxServerConfigEnum GetEnumNotForUpdate(bool IncludeChannels, bool IncludePrinters) {
            return base.Channel.GetEnumNotForUpdate(IncludeChannels, IncludePrinters);
        }

        public TFaxServerInfo GetServerInfo() {
            return base.Channel.GetServerInfo();
        }

        public string GetServerStatusString() {
            return base.Channel.GetServerStatusString();
        }

        public TFaxChannelStatusEnum.TFaxChannelStatusEntry getFaxChannelStatusEntry(int ChannelID) {
            return base.Channel.getFaxChannelStatusEntry(ChannelID);
        }

        public void setFaxChannelStatusEntry(int ChannelID, TFaxChannelStatusEnum.TFaxChannelStatusEntry entry) {
            base.Channel.setFaxChannelStatusEntry(ChannelID, entry);
        }

        public TFaxChannelStatusEnum GetFaxChannelStatusEnum() {
            return base.Channel.GetFaxChannelStatusEnum();
        }

        /// <summary>
        /// Features is sent and then replaced by the array from the reply, and the string comes
        /// back as the return value.
        /// </summary>
        public string FillFeatureList(int UserID, ref TFeature[] Features) {
            return base.Channel.FillFeatureList(UserID, ref Features);
        }

        public TFaxFwdTableViewEnum GetFaxFwdTableView() {
            return base.Channel.GetFaxFwdTableView();
        }

        /// <summary>
        /// The return value and the two out values come back in the order
        /// GetTotalLicensesCompletedEventArgs reads from slots 0, 1 and 2.
        /// </summary>
        public int GetTotalLicenses(out uint EffectiveTotalFaxUsers, out uint EffectiveTotalFaxChannels) {
            return base.Channel.GetTotalLicenses(out EffectiveTotalFaxUsers, out EffectiveTotalFaxChannels);
        }

        public System.DateTime GetLastJournalPrintTime() {
            return base.Channel.GetLastJournalPrintTime();
        }

        public void SetLastJournalPrintTime(System.DateTime printTime) {
            base.Channel.SetLastJournalPrintTime(printTime);
        }

        public int GetAvailableLicenses() {
            return base.Channel.GetAvailableLicenses();
        }

        public int GetTotalLicensesCloudLicensed() {
            return base.Channel.GetTotalLicensesCloudLicensed();
        }

        public IpPbx.Configuration.Model.Info.CurrentAvailableCount GetNumberOfAvailableFaxChannels() {
            return base.Channel.GetNumberOfAvailableFaxChannels();
        }

    }
}
