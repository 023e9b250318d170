// WCF client of the service contract IEditablePhonebookEnum, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSEditablePhonebook {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EditablePhonebookEnumClient : System.ServiceModel.ClientBase<IEditablePhonebookEnum>, IEditablePhonebookEnum {

        /// <summary>
        /// With no arguments, ClientBase takes its endpoint from the configuration entry for
        /// IEditablePhonebookEnum.
        /// </summary>
        public EditablePhonebookEnumClient() {
        }

        /// <summary>
        /// Picks one named endpoint element from configuration.
        /// </summary>
        public EditablePhonebookEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Binding and address are supplied in code, so no configuration entry is needed.
        /// </summary>
        public EditablePhonebookEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Every operation forwards to the channel that ClientBase opens on first use; a failed
        /// call throws on the caller's thread.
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
        /// The result comes back both as the int return value and as the name through the out
        /// parameter.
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

        public TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }

        public void Clear(Guid RowId) {
            base.Channel.Clear(RowId);
        }

        public TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }

        /// <summary>
        /// Because entry is passed by ref, the caller's variable holds the service's returned entry
        /// after the call, which may be a different object.
        /// </summary>
        public void updateEntry(ref TEditablePhonebookEnum.TEditablePhonebookEntry entry, bool validateAndSave) {
            base.Channel.updateEntry(ref entry, validateAndSave);
        }

        public void updateEnum(ref TEditablePhonebookEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }

        public void reloadEnum(ref TEditablePhonebookEnum tEnum) {
            base.Channel.reloadEnum(ref tEnum);
        }

        public TEditablePhonebookEnum getEnum(int EntryID) {
            return base.Channel.getEnum(EntryID);
        }

        public TEditablePhonebookEnum getEnumAll() {
            return base.Channel.getEnumAll();
        }

        public void addEditablePhoneBookEntry(ref TEditablePhonebookEnum.TEditablePhonebookEntry entry) {
            base.Channel.addEditablePhoneBookEntry(ref entry);
        }

        /// <summary>
        /// The four ref values go out to the service and are overwritten with its reply, while
        /// rszName is only sent.
        /// </summary>
        public void findEditablePhoneBookEntry(ref string rszNumber, ref string rszSearchNumber, ref string rszDesc, ref int rEntryId, string rszName) {
            base.Channel.findEditablePhoneBookEntry(ref rszNumber, ref rszSearchNumber, ref rszDesc, ref rEntryId, rszName);
        }

        public void deleteEditablePhoneBookEntry(int EntryId) {
            base.Channel.deleteEditablePhoneBookEntry(EntryId);
        }

    }
}
