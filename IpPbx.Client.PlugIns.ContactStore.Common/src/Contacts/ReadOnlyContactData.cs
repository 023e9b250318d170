using System;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Contacts
{
    /// <summary>
    /// A copy of a contact, values and labels, handed to plug-ins so that what they change does
    /// not reach the store's contact.
    /// </summary>
    [Serializable]
    public class ReadOnlyContactData : ContactData
    {
        public ReadOnlyContactData()
        {
        }

        public ReadOnlyContactData(IContactData contact)
        {
            if (contact == null)
            {
                return;
            }

            foreach (var property in typeof(IContactData).GetProperties())
            {
                property.SetValue(this, property.GetValue(contact, null), null);
            }
        }
    }
}
