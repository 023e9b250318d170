/*
 * Holds Group objects in an in-memory list and exposes them to COM callers through the
 * GroupCollection and IGroupCollection interfaces. Add and Remove check Contains first, so a Group
 * appears at most once and removing a missing Group does nothing. GetGroupsByType builds a new
 * collection through that same Add. IndexOf and TryGetGroup scan the list in insertion order and
 * return the first match.
 */
using Microsoft.Office.Uc;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Office.Uc.Proxy
{
    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented interfaces, with no class
    /// interface generated for the class itself.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LyncGroupCollection : GroupCollection, IGroupCollection, IEnumerable<Group>
    {
        /// <summary>
        /// Backing list in insertion order; Add keeps its entries unique as judged by Contains.
        /// </summary>
        Collection<Group> groupCollection = new Collection<Group>();

        #region Public properties

        #region Count
        public int Count
        {
            get
            {
                return groupCollection.Count;
            }
        }
        #endregion

        #region Indexer
        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index below 0 or not below Count.
        /// </summary>
        public Group this[int _index]
        {
            get
            {
                return groupCollection[_index];
            }
        }
        #endregion
        #endregion

        #region Public methods

        public IEnumerator GetEnumerator()
        {
            return groupCollection.GetEnumerator();
        }
        /// <summary>
        /// Returns a new collection holding the matching Group objects, so changes to its
        /// membership leave this one unchanged; it is empty when no group has that type.
        /// </summary>
        public GroupCollection GetGroupsByType(GroupType _groupType)
        {
            LyncGroupCollection groupCollection = new LyncGroupCollection();
            foreach (Group group in this.groupCollection)
            {
                if (group.Type == _groupType)
                {
                    groupCollection.Add(group);
                }
            }
            return groupCollection;
        }
        /// <summary>
        /// Compares by reference. For a list [a, b, c] searched for c, index climbs 0, 1, 2 and 2
        /// is returned; -1 is returned when the group is absent.
        /// </summary>
        public int IndexOf(Group _group)
        {
            int index = -1;
            foreach (Group group in groupCollection)
            {
                index++;
                if (group == _group)
                {
                    return index;
                }
            }
            return -1;
        }
        /// <summary>
        /// Uses string ==, so matching is ordinal and case-sensitive; the first match wins, and
        /// _value is null when false is returned.
        /// </summary>
        public bool TryGetGroup(string _groupName, out Group _value)
        {
            foreach (Group group in groupCollection)
            {
                if (group.Name == _groupName)
                {
                    _value = group;
                    return true;
                }
            }
            _value = null;
            return false;
        }
        #endregion

        public void Add(Group group)
        {
            if (!groupCollection.Contains(group))
            {
                groupCollection.Add(group);
            }
        }
        public void Remove(Group group)
        {
            if (groupCollection.Contains(group))
            {
                groupCollection.Remove(group);
            }
        }

        #region IEnumerable<Group> Members
        /// <summary>
        /// Explicit implementation so foreach over IEnumerable&lt;Group&gt; yields typed items,
        /// while the public GetEnumerator returns the non-generic IEnumerator.
        /// </summary>
        IEnumerator<Group> IEnumerable<Group>.GetEnumerator()
        {
            return groupCollection.GetEnumerator();
        }
        #endregion
    }
}
