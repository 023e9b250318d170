/*
 * Declares the contract for a contact store server plugin, together with enums that describe the
 * actions it offers: where an action appears, whether it is a plain or toggle button, and whether
 * it shows a link, an icon or both. Initialize hands the plugin a repository, registry path, line
 * manager wrapper and base URL. SetContactDataRepository replaces only the repository.
 * GetContactDataItemActions returns actions for one contact in a given context, and
 * OnContactListChanged passes a line number with its new contact list.
 */
using IpPbx.Client.PlugIns.ContactStore.Common.Clmgr;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Plugin
{
    [Serializable]
    public enum ContactDataActionContext
    {
        Any,

        ManualSearch,

        Call,

        /// <summary>
        /// A contact of the client's call journal, where actions are offered without a call.
        /// </summary>
        CallJournalItem
    }

    [Serializable]
    public enum ContactDataActionType
    {
        Button,
        ToggleButton
    }

    [Serializable]
    public enum ContactDataActionViewType
    {
        LinkOnly,
        IconOnly,
        IconPlusLink
    }

    public interface IContactStoreServerPlugin : IDisposable
    {
        string Name { get; }
        string[] Methods { get; }

        void Initialize(IContactDataRepository contactStore, string registryPath, ClientLineManagerWrapper clmgr, string baseUrl);
        List<ContactDataAction> GetContactDataItemActions(IContactData contact, ContactDataActionContext context);
        void OnContactListChanged(int lineNo, IList<IContactData> contactDataList);
        /// <summary>
        /// Takes a method name, such as one listed in Methods, with name/value parameters and a raw
        /// request body, and wraps the outcome in a PluginMethodResult.
        /// </summary>
        PluginMethodResult CallMethod(string method, NameValueCollection paramColl, string requestBody);

        void SetContactDataRepository(IContactDataRepository contactDataRepository);
    }
}
