// WCF client of the service contract ILocationEnum, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSLocation {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LocationEnumClient : System.ServiceModel.ClientBase<ILocationEnum>, ILocationEnum {

        /// <summary>
        /// Takes the endpoint for ILocationEnum from the application configuration; ClientBase
        /// throws when the configuration has none, or more than one, for the contract.
        /// </summary>
        public LocationEnumClient() {
        }

        /// <summary>
        /// Selects one configured endpoint by its name, for configurations that list several
        /// endpoints for this contract.
        /// </summary>
        public LocationEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Uses the given binding and address directly, with no configuration lookup.
        /// </summary>
        public LocationEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Every call goes through base.Channel, which ClientBase creates on first use and opens
        /// automatically if Open was not called; after a communication error the channel can no
        /// longer be used and later calls through this instance throw, so a new client is needed.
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
        /// UserName is filled from the reply; the int return and the name are separate values of
        /// the same response.
        /// </summary>
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        public bool HasRole(TorveRia.WSLocation.BuildInRoles role) {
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

        public TorveRia.WSLocation.TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }

        /// <summary>
        /// Because entry is ref, after the call the caller's variable holds the object built from
        /// the reply, so other references kept to the passed object do not see what the service
        /// changed.
        /// </summary>
        public void updateEntry(ref TLocationEnum.TLocationEntry entry, bool validateAndSave) {
            base.Channel.updateEntry(ref entry, validateAndSave);
        }

        public void updateEnum(ref TorveRia.WSLocation.TLocationEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }

        /// <summary>
        /// Passed by value only: nothing from the reply reaches the caller's object.
        /// </summary>
        public void updateResellerLocationEntry(TorveRia.WSLocation.ResellerLocationEntry resellerLocationEntry) {
            base.Channel.updateResellerLocationEntry(resellerLocationEntry);
        }

        /// <summary>
        /// Like updateEnum, the caller's tEnum is replaced with the version the reply carries.
        /// </summary>
        public void reloadEnum(ref TorveRia.WSLocation.TLocationEnum tEnum) {
            base.Channel.reloadEnum(ref tEnum);
        }

        public TorveRia.WSLocation.TValueList[] getValueLists(uint ValueLists) {
            return base.Channel.getValueLists(ValueLists);
        }

        public void setAsDefaultLocation(TLocationEnum.TLocationEntry entry) {
            base.Channel.setAsDefaultLocation(entry);
        }

        public TorveRia.WSLocation.TTimeZoneInformation[] GetAllSystemTimezones() {
            return base.Channel.GetAllSystemTimezones();
        }

        /// <summary>
        /// Nothing is cached here; every getEnum call is a round trip over the channel.
        /// </summary>
        public TorveRia.WSLocation.TLocationEnum getEnumByID(int LocationID) {
            return base.Channel.getEnumByID(LocationID);
        }

        public TorveRia.WSLocation.TLocationEnum getEnumByDefaultLocation() {
            return base.Channel.getEnumByDefaultLocation();
        }

        public TorveRia.WSLocation.TLocationEnum getEnumByName(string Name, TorveRia.WSLocation.TOrderBy[] orderByList) {
            return base.Channel.getEnumByName(Name, orderByList);
        }

        public TorveRia.WSLocation.TLocationEnum getEnumAll(TorveRia.WSLocation.TOrderBy[] orderByList) {
            return base.Channel.getEnumAll(orderByList);
        }

        public TorveRia.WSLocation.TLocationEnum.TLocationEntry addLocationByID(System.Guid DataRowID, int LocationID) {
            return base.Channel.addLocationByID(DataRowID, LocationID);
        }

    }
}
