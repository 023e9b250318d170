/*
 * Derives a short fingerprint string from the set of feature IDs in a profile, and adds a MaxUsers
 * value on top of the base entry. FeatureProfileHash collects the IDs from the entry's feature
 * collection and hands them to ComputeHash. ComputeHash orders them, concatenates their bytes and
 * runs PBKDF2 over them with a salt shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using static TorveRia.WSFeatureProfile.TFeatureProfileEnum;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FeatureProfiles
{
	public class FeatureProfileEntry : FeatureProfileEntryBase
	{
        #region constructors

        public FeatureProfileEntry()
        {
        }
        
        internal FeatureProfileEntry(FeatureProfileEnum Enum, TFeatureProfileEntry TEntry)
            :
            base(Enum, TEntry)
        {
        }

        #endregion // constructors


        #region methods

        public virtual int MaxUsers
        {
            get;
            set;
        }

        public virtual bool IsMaxUsersNull
        {
            get { return true; }
        }

        public virtual void SetMaxUsersNull()
        {
        }

        #endregion

        #region Feature Profile Check hash

        private static byte[] _salt = Encoding.UTF8.GetBytes("SALT_PLACEHOLDER");

        /// <summary>
        /// This can be sent to client app developer to whitelist this profile.
        /// </summary>
        /// <returns>Hash</returns>
        public string FeatureProfileHash
        {
            get
            {
                // The IDs are sorted again inside ComputeHash, so the order this collection yields
                // has no effect on the result.
                var lFeatureIDs = FeatureEntryCollection.CreateSortableFilterCollection().Select(x => x.FeatureID).ToList();
                return ComputeHash(lFeatureIDs);
            }
        }
        /// <summary>
        /// This can be sent to client app developer to whitelist this profile.
        /// </summary>
        /// <returns>Hash</returns>
        internal static string ComputeHash(ICollection<Guid> features)
        {
            using (var ms = new MemoryStream())
            {
                // Sorting by Guid makes the hash independent of input order, but a duplicated ID
                // is written twice and so changes the hash. Two IDs give a 32-byte input, and an
                // empty collection gives an empty one.
                foreach (Guid f in features.OrderBy(x => x))
                {
                    ms.Write(f.ToByteArray(), 0, 16);
                }
                ms.Flush();

                Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(ms.ToArray(), _salt, 3);
                // Ten derived bytes always encode to a 16-character Base64 string ending in "==".
                return Convert.ToBase64String(pbkdf2.GetBytes(10));
            }
        }
        
        #endregion
	}
}
