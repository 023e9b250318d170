// WCF client of the service contract IPublicNumberEnum, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSPublicNumber {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PublicNumberEnumClient : System.ServiceModel.ClientBase<IPublicNumberEnum>, IPublicNumberEnum {

        /// <summary>
        /// Uses the single client endpoint configured for IPublicNumberEnum in the application
        /// configuration. With none or several matching, construction throws
        /// InvalidOperationException.
        /// </summary>
        public PublicNumberEnumClient() {
        }

        /// <summary>
        /// Picks the configured endpoint by its name instead of requiring exactly one.
        /// </summary>
        public PublicNumberEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Needs no configuration, because the binding and address are given in code.
        /// </summary>
        public PublicNumberEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Every method forwards to base.Channel, which opens the channel on first use. After a
        /// call faults the client, later calls throw and a new client is needed.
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
        /// The int result and UserName both come from the same reply.
        /// </summary>
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        public bool HasRole(TorveRia.WSPublicNumber.BuildInRoles role) {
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

        public TorveRia.WSPublicNumber.TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }

        /// <summary>
        /// The reply rebinds the caller's entry variable to a newly deserialized object, so other
        /// references to the old entry do not see what the server changed.
        /// </summary>
        public void updateEntry(ref TorveRia.WSPublicNumber.TPublicNumberEnum.TPublicNumberEntry entry, bool validateAndSave) {
            base.Channel.updateEntry(ref entry, validateAndSave);
        }

        /// <summary>
        /// As in updateEntry, tEnum afterwards refers to the instance from the reply.
        /// </summary>
        public void updateEnum(ref TorveRia.WSPublicNumber.TPublicNumberEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }

        public void reloadEnum(ref TorveRia.WSPublicNumber.TPublicNumberEnum tEnum) {
            base.Channel.reloadEnum(ref tEnum);
        }

        public TorveRia.WSPublicNumber.TValueList[] getValueLists(uint ValueLists) {
            return base.Channel.getValueLists(ValueLists);
        }

        /// <summary>
        /// tEntry is replaced by the service's copy, so read server-set values from the variable
        /// after the call.
        /// </summary>
        public void addPublicNumberEntry(ref TorveRia.WSPublicNumber.TPublicNumberEnum.TPublicNumberEntry tEntry) {
            base.Channel.addPublicNumberEntry(ref tEntry);
        }

        public void deletePublicNumberEntry(int PublicNumberID) {
            base.Channel.deletePublicNumberEntry(PublicNumberID);
        }

        /// <summary>
        /// The whole array goes in one request, and the client does no filtering of duplicates or
        /// empty strings.
        /// </summary>
        public void DeletePublicNumbers(string[] publicNumbers) {
            base.Channel.DeletePublicNumbers(publicNumbers);
        }

        public TorveRia.WSPublicNumber.TPublicNumberEnum getEnumByID(int PublicNumberID) {
            return base.Channel.getEnumByID(PublicNumberID);
        }

        public TorveRia.WSPublicNumber.TPublicNumberEnum getEnumByInternalNumberID(int InternalNumberID) {
            return base.Channel.getEnumByInternalNumberID(InternalNumberID);
        }

        /// <summary>
        /// orderByList is sent exactly as given, and this method does not check it for null.
        /// </summary>
        public TorveRia.WSPublicNumber.TPublicNumberEnum getEnumByNumber(string Number, TorveRia.WSPublicNumber.TOrderBy[] orderByList) {
            return base.Channel.getEnumByNumber(Number, orderByList);
        }

        public TorveRia.WSPublicNumber.TPublicNumberEnum getEnumByNumberList(string[] Numbers) {
            return base.Channel.getEnumByNumberList(Numbers);
        }

    }
}
