/*
 * XML-serializable pairing of a contact with the actions offered for it and a selection flag.
 */
namespace IpPbx.Client.PlugIns.ContactStore.AddIn.HttpServer
{
    using Common.Contacts;
    using Common.Plugin;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    public class ContactDataUIItem
    {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor.
        /// </summary>
        public ContactDataUIItem()
        {
            this.Selected = false;
        }

        public ContactDataUIItem(ContactData contact, List<ContactDataAction> actions)
        {
            this.Contact = contact;
            this.Actions = actions;
        }

        /// <summary>
        /// The element name follows each item's runtime type, so ContactDataActionWithIcon items
        /// keep their type across a serialize and deserialize round trip.
        /// </summary>
        [XmlArray("Actions")]
        [XmlArrayItem("ContactDataAction", Type=typeof(ContactDataAction))]
        [XmlArrayItem("ContactDataActionWithIcon", Type = typeof(ContactDataActionWithIcon))]

        public List<ContactDataAction> Actions { get; set; }

        public ContactData Contact { get; set; }

        public bool Selected { get; set; }
    }
}
