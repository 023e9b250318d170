/*
 * Exposes a private dictionary of contact information values through the COM dictionary interface.
 * Code in this assembly fills it with Add. COM callers can then read it by key, by position or as
 * whole key and value arrays. They can also write through the indexer.
 */
using Microsoft.Office.Uc;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Office.Uc.Proxy
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_IContactManagerEvents))]
    [ComVisible(true)]
    public class LyncContactInformation : ContactInformationDictionary
    {
        public int Count
        {
            get
            {
                // Keys and Values build a new array on every call, so changing a returned array
                // does not change the stored entries.
                return contactInformation.Count;
            }
        }

        public ContactInformationType[] Keys
        {
            get
            {
                return contactInformation.Keys.ToArray();
            }
        }

        public object[] Values
        {
            get
            {
                return contactInformation.Values.ToArray();
            }
        }

        public object this[ContactInformationType _key]
        {
            get
            {
                // A missing key throws KeyNotFoundException. The setter adds a new key or
                // overwrites an existing one.
                return contactInformation[_key];
            }
            set
            {
                contactInformation[_key] = value;
            }
        }

        private Dictionary<ContactInformationType, object> contactInformation = new Dictionary<ContactInformationType, object>();

        internal void Add(ContactInformationType key, object value)
        {
            // Unlike the indexer setter, this throws ArgumentException if the key already exists.
            contactInformation.Add(key, value);
        }

        #region IContactInformationDictionary Members

        public bool ContainsKey(ContactInformationType _key)
        {
            return contactInformation.ContainsKey(_key);
        }

        public ContactInformationType GetKeyAt(int _index)
        {
            // ElementAt walks the key collection, so each call is linear in Count. An index below
            // zero or at least Count throws ArgumentOutOfRangeException. Dictionary keys and
            // values enumerate in matching order, so GetKeyAt(i) and GetValueAt(i) refer to the
            // same entry.
            return contactInformation.Keys.ElementAt(_index);
        }

        public object GetValueAt(int _index)
        {
            return contactInformation.Values.ElementAt(_index);
        }

        public bool TryGetValue(ContactInformationType _key, out object _value)
        {
            return contactInformation.TryGetValue(_key, out _value);
        }

        #endregion IContactInformationDictionary Members
    }
}
