// WCF client of the service contract IFirmwareEnum, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSFirmware {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FirmwareEnumClient : System.ServiceModel.ClientBase<IFirmwareEnum>, IFirmwareEnum {

        /// <summary>
        /// ClientBase takes the endpoint configured for IFirmwareEnum from the application
        /// configuration, and throws if it cannot settle on one.
        /// </summary>
        public FirmwareEnumClient() {
        }

        /// <summary>
        /// Picks one configured endpoint by its name when several exist for the contract.
        /// </summary>
        public FirmwareEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Sets the binding and address in code, without reading the configuration file.
        /// </summary>
        public FirmwareEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public void Ping() {
            // Each method forwards to Channel, which ClientBase creates on first use; a service
            // fault comes back here as an exception.
            base.Channel.Ping();
        }

        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }

        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }

        public int GetCurrentUserName(out string UserName) {
            // The int result and UserName both come from the same reply.
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        public bool HasRole(TorveRia.WSFirmware.BuildInRoles role) {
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

        public TorveRia.WSFirmware.TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }

        public void updateEntry(ref TFirmwareEnum.TFirmwareEntry tEntry, bool validateAndSave) {
            // After the call, tEntry holds the object the service sent back, so other references
            // to the old entry do not see its changes.
            base.Channel.updateEntry(ref tEntry, validateAndSave);
        }

        public void updateEnum(ref TorveRia.WSFirmware.TFirmwareEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }

        public void reloadEnum(ref TorveRia.WSFirmware.TFirmwareEnum tEnum) {
            // The caller's tEnum variable is replaced by the reply's object.
            base.Channel.reloadEnum(ref tEnum);
        }

        public TorveRia.WSFirmware.TValueList[] getValueLists(uint ValueLists) {
            // ValueLists goes to the service unchanged; its meaning is decided there.
            return base.Channel.getValueLists(ValueLists);
        }

        public TorveRia.WSFirmware.TFirmwareEnum getEnumByPhoneID(string PhoneID) {
            return base.Channel.getEnumByPhoneID(PhoneID);
        }

        public TorveRia.WSFirmware.TFirmwareEnum getEnumAll(TorveRia.WSFirmware.TOrderBy[] orderByList) {
            // orderByList is sent as given, each TOrderBy carrying a column name and an ascending
            // flag.
            return base.Channel.getEnumAll(orderByList);
        }

    }
}
