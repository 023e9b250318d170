// WCF client of the service contract IInternalNumberEnum, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSInternalNumber {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InternalNumberEnumClient : System.ServiceModel.ClientBase<IInternalNumberEnum>, IInternalNumberEnum {

        /// <summary>
        /// Takes the binding and address from the application configuration for the
        /// IInternalNumberEnum contract; construction throws InvalidOperationException when no
        /// single matching endpoint is found there.
        /// </summary>
        public InternalNumberEnumClient() {
        }

        /// <summary>
        /// endpointConfigurationName selects a named endpoint element in the configuration, which
        /// must exist for that contract.
        /// </summary>
        public InternalNumberEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Binding and address are given in code, so no configuration entry is needed.
        /// </summary>
        public InternalNumberEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Every member forwards to base.Channel, which ClientBase creates and opens on first use.
        /// Exceptions from the service or transport pass to the caller unchanged, and once the
        /// channel faults, later calls on this instance fail as well.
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
        /// Returns the service's int result and writes the name into the caller's variable through
        /// the out parameter.
        /// </summary>
        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        public bool HasRole(TorveRia.WSInternalNumber.BuildInRoles role) {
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

        public TorveRia.WSInternalNumber.TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }

        /// <summary>
        /// tEntry is ref, so after the call the caller's variable refers to the entry the service
        /// sent back, not necessarily the object passed in.
        /// </summary>
        public void updateEntry(ref TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry tEntry, bool validateAndSave) {
            base.Channel.updateEntry(ref tEntry, validateAndSave);
        }

        /// <summary>
        /// As with updateEntry, the caller's tEnum is replaced by the enumeration the service sends
        /// back.
        /// </summary>
        public void updateEnum(ref TorveRia.WSInternalNumber.TInternalNumberEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }

        /// <summary>
        /// The caller's tEnum variable is overwritten with the reloaded enumeration, so keep a
        /// separate reference if the old one is still needed.
        /// </summary>
        public void reloadEnum(ref TorveRia.WSInternalNumber.TInternalNumberEnum tEnum) {
            base.Channel.reloadEnum(ref tEnum);
        }

        /// <summary>
        /// ValueLists is unsigned, so callers cannot pass negative values.
        /// </summary>
        public TorveRia.WSInternalNumber.TValueList[] getValueLists(uint ValueLists) {
            return base.Channel.getValueLists(ValueLists);
        }

        public void addInternalNumberEntry(ref TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry tEntry) {
            base.Channel.addInternalNumberEntry(ref tEntry);
        }

        public void deleteInternalNumberEntry(int InternalNumberID) {
            base.Channel.deleteInternalNumberEntry(InternalNumberID);
        }

        public TorveRia.WSInternalNumber.TInternalNumberEnum getEnumByID(int InternalNumberID) {
            return base.Channel.getEnumByID(InternalNumberID);
        }

        /// <summary>
        /// orderByList goes to the service as given; each TOrderBy carries a column name and an
        /// ascending flag.
        /// </summary>
        public TorveRia.WSInternalNumber.TInternalNumberEnum getEnumByNumber(string Number, TorveRia.WSInternalNumber.TOrderBy[] orderByList) {
            return base.Channel.getEnumByNumber(Number, orderByList);
        }

        public TorveRia.WSInternalNumber.TInternalNumberEnum getEnum(TorveRia.WSInternalNumber.TOrderBy[] orderByList) {
            return base.Channel.getEnum(orderByList);
        }

        public TorveRia.WSInternalNumber.TInternalNumberEnum getEnumByUserID(int UserID, TorveRia.WSInternalNumber.TOrderBy[] orderByList) {
            return base.Channel.getEnumByUserID(UserID, orderByList);
        }

        public TorveRia.WSInternalNumber.TInternalNumberEnum getEnumByGroupID(int GroupID, TorveRia.WSInternalNumber.TOrderBy[] orderByList) {
            return base.Channel.getEnumByGroupID(GroupID, orderByList);
        }

        public TorveRia.WSInternalNumber.TValidPortBundleEnum GetValidPortBundlesForPublicNumber(string number) {
            return base.Channel.GetValidPortBundlesForPublicNumber(number);
        }

        public bool CheckInternalNumber(string InternalNumber) {
            return base.Channel.CheckInternalNumber(InternalNumber);
        }

        public string GetNextInternalNumber(string InternalNumber) {
            return base.Channel.GetNextInternalNumber(InternalNumber);
        }

        /// <summary>
        /// This method and the next return types from IpPbx.Configuration.Model.Info rather than
        /// from this namespace.
        /// </summary>
        public IpPbx.Configuration.Model.Info.InternalCollisionInfo[] GetCollisionInfosForInternalNumber(string internalNumber) {
            return base.Channel.GetCollisionInfosForInternalNumber(internalNumber);
        }

        public IpPbx.Configuration.Model.Info.RestrictedInternalNumberUsageViewEntry[] GetRestrictedInternalNumberUsageView() {
            return base.Channel.GetRestrictedInternalNumberUsageView();
        }

    }
}
