/*
 * Holds one labelled entry, such as a phone number, e-mail address or fax number, as three strings
 * that are set once in the constructor and read back through get-only properties.
 */
namespace IpPbx.Client.PlugIns.ContactStore.AddIn
{
    using System.Runtime.InteropServices;
    using IpPbx.Client.Interfaces;

    /// <summary>
    /// Immutable name/value entry for COM clients. The DispIds fix the member order late-bound
    /// callers rely on.
    /// </summary>
    [ComVisible(true)]
    [Guid("0569FCD9-1A46-4EFC-82EA-FE186A5E0504")]
    public class GenericNameValueItem : IGenericNameValueItem
    {
        private string id =string.Empty;
        private string name = string.Empty;
        private string value = string.Empty;


        /// <summary>
        /// Arguments are stored as given, including null, so the empty-string defaults never
        /// survive construction; the contact wrapper passes a running counter ("0", "1", ...) as
        /// id, the field label as name and the field value as value.
        /// </summary>
        public GenericNameValueItem(string id, string name, string value)
        {
            this.id = id;
            this.name = name;
            this.value = value;
        }


        [DispId(1)]
        public string ID
        {
            get { return this.id; }
        }

        [DispId(2)]
        public string Name
        {
            get { return this.name; }
        }

        [DispId(3)]
        public string Value
        {
            get { return this.value; }
        }
    }
}
