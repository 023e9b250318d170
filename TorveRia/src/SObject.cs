using System;
using System.Linq;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia
{
    /// <summary>
    /// Base for client objects; each instance gets a fresh Guid at construction.
    /// </summary>
    public abstract class SObject
    {
        #region Own Implmentation
        private Guid m_SObjectID = System.Guid.NewGuid();
        protected System.Guid SObjectID
        {
            get { return this.m_SObjectID; }
        }


        public SObject()
        {
        }

        /// <summary>
        /// Keys are lower-cased, so lookups through MakeKey are case-insensitive; a null key
        /// throws.
        /// </summary>
        protected virtual string MakeKey(string key)
        {
            return key.ToLower();
        }

        #endregion

        #region Static Change Test Functions
        /// <summary>
        /// Checks if a value has changed based on the current field value.
        /// </summary>
        /// <param name="isDirty">Indicates if the item is dirty or not. </param>
        /// <param name="v1">Current field value. </param>
        /// <param name="v2">Value to chech against the current value.</param>
        /// <param name="v1IsNull">Inudicates if the value is null or not.</param>
        /// <returns>True if the value has changed from the current value, otherwise false.</returns>

        internal static bool CheckChanged(bool isDirty, object v1, object v2, bool v1IsNull)
        {
            // v2's null flag is derived from v2 itself, while v1's comes from the caller.
            return CheckChanged(isDirty, v1, v2, v1IsNull, v2 == null);
        }

        /// <summary>
        /// Checks if a value has changed based on the current field value.
        /// </summary>
        /// <param name="isDirty">Indicates if the item is dirty or not. </param>
        /// <param name="v1">Current field value. </param>
        /// <param name="v2">Value to chech against the current value.</param>
        /// <param name="v1IsNull">Inudicates if thev1 value is null or not.</param>
        /// <param name="v2IsNull">Indicates if the v2 value is null or not. </param>
        internal static bool CheckChanged(bool isDirty, object v1, object v2, bool v1IsNull, bool v2IsNull)
        {
            // Once dirty, stays dirty: no value comparison is made.
            if (isDirty)
            {
                return isDirty;
            }

            // The explicit null flags take precedence over the actual references.
            if ((v1IsNull) && (v2IsNull))
            {
                return false;
            }

            if ((v1IsNull) || (v2IsNull))
            {
                return true;
            }

            if ((v1 == null && v2 != null) || (v2 == null && v1 != null))
            {
                return true;
            }
            if (v1 == null && v2 == null)
            {
                return false;
            }

            // Arrays are compared by content, since Equals on arrays compares references only.
            if (v1 is byte[] && v2 is byte[])
            {
                return !CompareBytes((byte[])v1, (byte[])v2);
            }

            return v1.Equals(v2) == false;
        }


        /// <summary>
        /// Compares two byte[] values byte by byte checking if they are equal.
        /// </summary>
        private static bool CompareBytes(byte[] v1, byte[] v2)
        {
            if (v1.Length != v2.Length)
            {
                return false;
            }

            for (int i = 0; i < v1.Length; i++)
            {
                if (v1[i] != v2[i])
                {
                    return false;
                }
            }

            return true;
        }

        #endregion
    }

    /// <summary>
    /// Object that can write its changes back through Update.
    /// </summary>
    public abstract class SUpdateObject : SObject
    {
        public SUpdateObject() : base()
        {
        }

        public abstract void Update(bool validateAndSave);
    }
}
