// WCF client of the service contract IUserPhoneBookEnum, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSUserPhoneBook {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UserPhoneBookEnumClient : System.ServiceModel.ClientBase<IUserPhoneBookEnum>, IUserPhoneBookEnum {

        /// <summary>
        /// The endpoint for IUserPhoneBookEnum comes from the application configuration. WCF throws
        /// when the configuration holds no endpoint, or more than one, for this contract.
        /// </summary>
        public UserPhoneBookEnumClient() {
        }

        /// <summary>
        /// Picks the configured endpoint by its name, for configurations that list several
        /// endpoints for this contract.
        /// </summary>
        public UserPhoneBookEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// The binding and address come from code, so no configuration entry is needed.
        /// </summary>
        public UserPhoneBookEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Each member hands the call to base.Channel, which WCF opens on first use. After a
        /// communication fault the channel stays faulted and every later call throws, so a caller
        /// must abort this client and create a new one.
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
        /// The user name comes back through the out parameter and the int as the return value, both
        /// from the same reply.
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
        /// With ref, entry is sent, and the reply's copy is deserialized as a new object that
        /// replaces the caller's reference. Other references the caller holds to the old entry see
        /// no change.
        /// </summary>
        public void updateEntry(ref TUserPhoneBookEnum.TUserPhoneBookEntry entry, bool validateAndSave) {
            base.Channel.updateEntry(ref entry, validateAndSave);
        }

        public void updateEnum(ref TUserPhoneBookEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }

        /// <summary>
        /// As in updateEnum, tEnum is replaced by the reply's copy, in addition to the enumeration
        /// that is returned.
        /// </summary>
        public TUserPhoneBookEnum reloadEnum(ref TUserPhoneBookEnum tEnum) {
            return base.Channel.reloadEnum(ref tEnum);
        }

        public TUserPhoneBookEnum getEnum(TOrderBy[] orderByList) {
            return base.Channel.getEnum(orderByList);
        }

        public TUserPhoneBookEnum getEnumNotForUpdate(TOrderBy[] orderByList) {
            return base.Channel.getEnumNotForUpdate(orderByList);
        }

        public TUserPhoneBookEnum getPersonalPhoneBook(int UserID, TOrderBy[] orderByList) {
            return base.Channel.getPersonalPhoneBook(UserID, orderByList);
        }

        public TUserPhoneBookEnum getPersonalPhoneBookForReadOnly(int UserID, TOrderBy[] orderByList) {
            return base.Channel.getPersonalPhoneBookForReadOnly(UserID, orderByList);
        }

        public int addEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            return base.Channel.addEditablePhoneBookEntry(Name, Number, SearchNumber, Description, Hide);
        }

        public void deleteEditablePhoneBookEntry(int EntryID) {
            base.Channel.deleteEditablePhoneBookEntry(EntryID);
        }

        public void modifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            base.Channel.modifyEditablePhoneBookEntry(EntryID, Name, Number, SearchNumber, Description, Hide);
        }

        public int GetLocalSiteID() {
            return base.Channel.GetLocalSiteID();
        }

        public TPBXPhoneBookEntry GetPBXPhoneEntry() {
            return base.Channel.GetPBXPhoneEntry();
        }

        /// <summary>
        /// All out arrays and both out longs are read from the one reply. The outs come before the
        /// inputs, and C# matches an interface method by parameter position, so this order has to
        /// stay as IUserPhoneBookEnum declares it.
        /// </summary>
        public TPBXEditablePhonebookEntryData[] GetPBXPhonebookElements( out TPBXPhonebookExternalNumberData[] aExternalNumberEntryList, out TPBXPhonebookInternalNumberData[] aInternalNumberListEntryList, out TPBXPhonebookPublicNumberData[] aPublicNumberEntryList, out TPBXPhonebookUserData[] aUserEntryList, out TPBXPhonebookGroupData[] aGroupEntryList, out TPBXPhonebookSiteData[] aSiteList, out long[] aDeletedEntries, out TPBXPhonebookStatusEntry2[] aStatusEntries, out TPBXPhonebookRichStatusEntry[] aRichStatusEntries, out long lServerTimeStamp, out long lServerProcessRef, int iUserID, bool bAllEntries, bool bStatus, bool bRichStatus, long lClientTimestamp) {
            return base.Channel.GetPBXPhonebookElements(out aExternalNumberEntryList, out aInternalNumberListEntryList, out aPublicNumberEntryList, out aUserEntryList, out aGroupEntryList, out aSiteList, out aDeletedEntries, out aStatusEntries, out aRichStatusEntries, out lServerTimeStamp, out lServerProcessRef, iUserID, bAllEntries, bStatus, bRichStatus, lClientTimestamp);
        }

        /// <summary>
        /// This is the same as GetPBXPhonebookElements, with aUserEmailAddressList added after
        /// aSiteList. Every out parameter after it moves one place along.
        /// </summary>
        public TPBXEditablePhonebookEntryData[] GetPBXPhonebookElementsEx( out TPBXPhonebookExternalNumberData[] aExternalNumberEntryList, out TPBXPhonebookInternalNumberData[] aInternalNumberListEntryList, out TPBXPhonebookPublicNumberData[] aPublicNumberEntryList, out TPBXPhonebookUserData[] aUserEntryList, out TPBXPhonebookGroupData[] aGroupEntryList, out TPBXPhonebookSiteData[] aSiteList, out TPBXPhonebookUserEmailAddressData[] aUserEmailAddressList, out long[] aDeletedEntries, out TPBXPhonebookStatusEntry2[] aStatusEntries, out TPBXPhonebookRichStatusEntry[] aRichStatusEntries, out long lServerTimeStamp, out long lServerProcessRef, int iUserID, bool bAllEntries, bool bStatus, bool bRichStatus, long lClientTimestamp) {
            return base.Channel.GetPBXPhonebookElementsEx(out aExternalNumberEntryList, out aInternalNumberListEntryList, out aPublicNumberEntryList, out aUserEntryList, out aGroupEntryList, out aSiteList, out aUserEmailAddressList, out aDeletedEntries, out aStatusEntries, out aRichStatusEntries, out lServerTimeStamp, out lServerProcessRef, iUserID, bAllEntries, bStatus, bRichStatus, lClientTimestamp);
        }

        /// <summary>
        /// The query and the result are types of IpPbx.Configuration.Model, not of this namespace,
        /// so they go over the wire in the shape those classes have.
        /// </summary>
        public IpPbx.Configuration.Model.Info.PersonalContactResult GetPersonalContacts(IpPbx.Configuration.Model.Parameters.PersonalContactQuery query) {
            return base.Channel.GetPersonalContacts(query);
        }

    }
}
