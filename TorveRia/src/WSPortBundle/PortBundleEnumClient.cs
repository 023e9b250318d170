// WCF client of the service contract IPortBundleEnum, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSPortBundle {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PortBundleEnumClient : System.ServiceModel.ClientBase<IPortBundleEnum>, IPortBundleEnum {

        /// <summary>
        /// With no arguments, ClientBase reads the endpoint for IPortBundleEnum from the
        /// application configuration. Construction throws if no endpoint, or more than one, is
        /// configured for that contract.
        /// </summary>
        public PortBundleEnumClient() {
        }

        /// <summary>
        /// Uses the configured endpoint element whose name equals endpointConfigurationName. This
        /// lets several endpoints for the same contract sit side by side in the configuration.
        /// </summary>
        public PortBundleEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Builds the endpoint entirely in code and ignores the configuration file. The binding and
        /// address given here fix the transport for the whole life of this client.
        /// </summary>
        public PortBundleEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Every method below hands its arguments straight to the channel that ClientBase opens on
        /// first use. None of them catches anything, so faults and communication errors reach the
        /// caller unchanged. After such an error the client may be left faulted and can no longer
        /// be used for calls.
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
        /// The returned int and the out UserName both come from the same reply. UserName is only
        /// assigned when the call returns normally.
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
        /// Because entry is passed by ref, the caller's variable is replaced by the object read
        /// from the reply. Other references still pointing at the old instance do not see what the
        /// service changed.
        /// </summary>
        public void updateEntry(ref TPortBundleEnum.TPortBundleEntry entry, bool validateAndSave) {
            base.Channel.updateEntry(ref entry, validateAndSave);
        }

        /// <summary>
        /// tEnum follows the same ref rule: after the call it holds a new object built from the
        /// reply, not the instance that was passed in.
        /// </summary>
        public void updateEnum(ref TPortBundleEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }

        /// <summary>
        /// As with updateEnum, the caller must read the refreshed data through its own variable,
        /// not through any alias it kept before the call.
        /// </summary>
        public void reloadEnum(ref TPortBundleEnum tEnum) {
            base.Channel.reloadEnum(ref tEnum);
        }

        public TValueList[] getValueLists(uint ValueLists) {
            return base.Channel.getValueLists(ValueLists);
        }

        public TPortBundleEnum.TPortBundleEntry GetNewBundleEntryWithDefaults(IpPbx.Configuration.Model.Info.PortBundleType portBundleType) {
            return base.Channel.GetNewBundleEntryWithDefaults(portBundleType);
        }

        public TPortBundleEnum getEnumByID(int PortBundleID) {
            return base.Channel.getEnumByID(PortBundleID);
        }

        public TPortBundleEnum GetEnumByIdEx(int portBundleId, bool forUpdate) {
            return base.Channel.GetEnumByIdEx(portBundleId, forUpdate);
        }

        /// <summary>
        /// orderByList is sent as it stands. Each TOrderBy names a column in columnName and a
        /// direction in ascending; the service decides how to apply them.
        /// </summary>
        public TPortBundleEnum getEnumByLocationID(int LocationID, TOrderBy[] orderByList) {
            return base.Channel.getEnumByLocationID(LocationID, orderByList);
        }

        public TPortBundleEnum getEnumByName(string name, TOrderBy[] orderByList) {
            return base.Channel.getEnumByName(name, orderByList);
        }

        public TPortBundleEnum getEnumByType(IpPbx.Configuration.Model.Info.PortBundleType portBundleType, TOrderBy[] orderByList) {
            return base.Channel.getEnumByType(portBundleType, orderByList);
        }

        public TPortBundleEnum getEnumAll(TOrderBy[] orderByList) {
            return base.Channel.getEnumAll(orderByList);
        }

        public void AddRoutedNumbers(TRoutedNumberEnum.TRoutedNumberEntry[] tEntries) {
            base.Channel.AddRoutedNumbers(tEntries);
        }

        public void DeleteRoutedNumbers(int[] RoutedNumberIDs) {
            base.Channel.DeleteRoutedNumbers(RoutedNumberIDs);
        }

        public int[] GetRoutedNumberIDsWithDescriptionLike(string Description) {
            return base.Channel.GetRoutedNumberIDsWithDescriptionLike(Description);
        }

        public TRoutedNumberEnum GetRoutedNumbers(TPortBundleEnum.TPortBundleEntry tEntry) {
            return base.Channel.GetRoutedNumbers(tEntry);
        }

        public void SetRoutedNumbers(TPortBundleEnum.TPortBundleEntry tEntry, TRoutedNumberEnum tEntries) {
            base.Channel.SetRoutedNumbers(tEntry, tEntries);
        }

        public TProviderProfileEnum GetAllProviderProfiles() {
            return base.Channel.GetAllProviderProfiles();
        }

        /// <summary>
        /// portBundleType is nullable, so null may be passed to send no type at all. The service
        /// decides what a missing type selects.
        /// </summary>
        public IpPbx.Configuration.Model.Info.ProviderProfileInfo[] GetProviderProfileInfos(System.Nullable<IpPbx.Configuration.Model.Info.PortBundleType> portBundleType) {
            return base.Channel.GetProviderProfileInfos(portBundleType);
        }

        public TProviderProfileEnum GetProviderProfileByID(string providerID) {
            return base.Channel.GetProviderProfileByID(providerID);
        }

        public TProviderProfileEnum GetProviderProfileByPortBundleType(int Type) {
            return base.Channel.GetProviderProfileByPortBundleType(Type);
        }

        public TNumberProfileEnum GetAllNumberFormatProfiles() {
            return base.Channel.GetAllNumberFormatProfiles();
        }

        public TNumberProfileEnum GetNumberFormatProfileByID(string providerID) {
            return base.Channel.GetNumberFormatProfileByID(providerID);
        }

        /// <summary>
        /// The int PortID identifies the same port in GetStaticPSK, SetStaticPSK and
        /// DeleteStaticPSK.
        /// </summary>
        public byte[] GetStaticPSK(int PortID) {
            return base.Channel.GetStaticPSK(PortID);
        }

        public void SetStaticPSK(int PortID, byte[] PSK) {
            base.Channel.SetStaticPSK(PortID, PSK);
        }

        public bool DeleteStaticPSK(int PortID) {
            return base.Channel.DeleteStaticPSK(PortID);
        }

        public IpPbx.Configuration.Model.Info.TrunkInfo[] GetAllTrunkInfos() {
            return base.Channel.GetAllTrunkInfos();
        }

        /// <summary>
        /// This returns nothing, so a caller can only learn of a refusal through an exception
        /// thrown by the call.
        /// </summary>
        public void VerifyCanCreateVoiceChannels(int amount) {
            base.Channel.VerifyCanCreateVoiceChannels(amount);
        }

        public IpPbx.Configuration.Model.Entities.BotLinkInfo[] GetBotLinkInfos() {
            return base.Channel.GetBotLinkInfos();
        }

        public IpPbx.Configuration.Model.Entities.BotLinkInfo GetBotLinkInfoById(int routingEntryId) {
            return base.Channel.GetBotLinkInfoById(routingEntryId);
        }

        /// <summary>
        /// This and the three AudioCodes calls below take or return whole objects per call; nothing
        /// is cached in this client, so each call goes to the service.
        /// </summary>
        public bool ReprovisionTeamsTrunkInAudioCodes() {
            return base.Channel.ReprovisionTeamsTrunkInAudioCodes();
        }

        public IpPbx.Configuration.Model.Info.ProvisioningTaskDto GetProvisioningInfoTeamsTrunk() {
            return base.Channel.GetProvisioningInfoTeamsTrunk();
        }

        public bool PutAudioCodesLivePlatformConfiguration(IpPbx.Configuration.Model.Entities.AudioCodesLivePlatformConfiguration config) {
            return base.Channel.PutAudioCodesLivePlatformConfiguration(config);
        }

        public IpPbx.Configuration.Model.Entities.AudioCodesLivePlatformConfiguration GetAudioCodesLivePlatformConfiguration() {
            return base.Channel.GetAudioCodesLivePlatformConfiguration();
        }

        public bool DeleteAudioCodesLivePlatformConfiguration() {
            return base.Channel.DeleteAudioCodesLivePlatformConfiguration();
        }

    }
}
