using System;
using System.Xml.Serialization;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Plugin
{
    /// <summary>
    /// An action a plug-in offers on a contact: a link or button named Name that calls Url.
    /// </summary>
    [Serializable]
    [XmlRoot("ContactDataAction")]
    public class ContactDataAction
    {
        public ContactDataAction()
        {
            ActionType = ContactDataActionType.Button;
        }

        public string Name { get; set; }

        public string Url { get; set; }

        public string ContactEntryID { get; set; }

        public ContactDataActionType ActionType { get; set; }
    }
}
