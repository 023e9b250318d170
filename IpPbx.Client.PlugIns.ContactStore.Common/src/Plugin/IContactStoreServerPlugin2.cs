/*
 * Defines outcome codes for plugin actions and an extended server plugin contract that adds
 * disposal, icon-bearing contact actions and method calls with coded results.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Plugin
{
    public enum ActionResultCode
    {
        Success,
        Timeout,
        ApplicationNotActivated,
        ApplicationNotFound,
        ApplicationNotLaunched,
        Failed,
    }

    public interface IContactStoreServerPlugin2: IContactStoreServerPlugin, IDisposable
    {
        List<ContactDataActionWithIcon> GetContactDataItemActions2(IContactData contact, ContactDataActionContext context);
        /// <summary>
        /// The returned PluginMethodResult2 carries one of the ActionResultCode values in its
        /// ActionResult property.
        /// </summary>
        PluginMethodResult2 CallMethod2(string method, NameValueCollection paramColl);
    }
}
