/*
 * Builds an IContactData from an untyped object, and each implementation decides which type it
 * accepts.
 */
namespace IpPbx.Client.PlugIns.ContactStore.Common.Contacts
{
    public interface IContactDataBuilder
    {
        IContactData CreateContactData(object param);
    }
}
