using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Uc;

namespace IpPbx.Client.Office.Uc.Proxy{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LyncContactSettings : ContactSettingDictionary
    {
        /// <summary>
        /// Holds settings in memory only, per instance. Position-based access relies on the
        /// dictionary's enumeration order, which stays stable only while nothing is removed.
        /// </summary>
        private Dictionary<ContactSetting, object> contactSetting = new Dictionary<ContactSetting, object>();

        //### BEGIN already seen
        // IContactSettingDictionary	Item	Provides direct access to the dictionary by using the index operator.
        // IContactSettingDictionary	Count	Gets the number of key/value pairs in the dictionary.
        // IContactSettingDictionary	ContainsKey	Determines whether a specified key is in the dictionary.
        // IContactSettingDictionary	Keys	Retrieves all the dictionary keys.
        // IContactSettingDictionary	TryGetValue	Looks up both the key and value at a specified position in the dictionary.
        // IContactSettingDictionary	Values	Retrieves all the dictionary values.
        //### END   already seen

        /// <summary>
        /// Gets the number of key/value pairs in the dictionary.
        /// </summary>
        public int Count {
            get {
                return this.contactSetting.Count;
            }
        }

        /// <summary>
        /// Retrieves all the dictionary keys.
        /// </summary>
        public ContactSetting[] Keys {
            get {
                return this.contactSetting.Keys.ToArray();
            }
        }

        /// <summary>
        /// Retrieves all the dictionary values.
        /// </summary>
        public object[] Values {
            get {
                return this.contactSetting.Values.ToArray();
            }
        }

        /// <summary>
        /// Provides direct access to the dictionary by using the index operator.
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public object this[ContactSetting _key] {
            get {
                // A missing key throws KeyNotFoundException; callers that may miss should use
                // TryGetValue.
                return this.contactSetting[_key];
            }
            set {
                this.contactSetting[_key] = value;
            }
        }


        /// <summary>
        /// Determines whether a specified key is in the dictionary.
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public bool ContainsKey(ContactSetting _key) {
            return this.contactSetting.ContainsKey(_key);
        }


        /// <summary>
        /// Retrieves the key at the specified position in the dictionary.
        /// </summary>
        /// <param name="_index"></param>
        /// <returns></returns>
        public ContactSetting GetKeyAt(int _index) {
            // ElementAt walks the key collection, so each call costs O(n). An index outside
            // 0..Count-1 throws ArgumentOutOfRangeException.
            return this.contactSetting.Keys.ElementAt(_index);
        }


        /// <summary>
        /// Retrieves the value at the specified position in the dictionary.
        /// </summary>
        /// <param name="_index"></param>
        /// <returns></returns>
        public object GetValueAt(int _index) {
            // Values enumerate in the same order as Keys, so GetValueAt(i) pairs with GetKeyAt(i);
            // the same range rule applies.
            return this.contactSetting.Values.ElementAt(_index);
        }


        /// <summary>
        /// Looks up both the key and value at a specified position in the dictionary.
        /// </summary>
        /// <param name="_key"></param>
        /// <param name="_value"></param>
        /// <returns></returns>
        public bool TryGetValue(ContactSetting _key, out object _value) {
            return this.contactSetting.TryGetValue(_key, out _value);
        }
    }
}
