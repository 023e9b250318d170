/*
 * Gives data-binding controls a sortable, editable list view over the entries of an
 * AdminProfilePrimaryCollection. The constructor that takes the primary collection copies its
 * entries into this List in their original order, and sorting then reorders only this list.
 * ApplySort from IBindingList records a property and direction, maps the property name to a
 * SortableAttributes member, sorts with the matching nested comparer, reverses the result for
 * descending order, and then raises a Reset ListChanged event. RemoveSort refills from the primary
 * collection to restore its order. Each comparer orders entries flagged null before all others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TorveRia.WSAdminFacade;

namespace TorveRia.Proxies.Admin
{
    public class AdminProfileEntrySortableCollection : System.Collections.Generic.List<AdminProfileEntry> , IBindingList
    {
        /// <summary>
        /// Source for FillFromPrimaryCollection; null when the view is built through the public
        /// constructor.
        /// </summary>
        protected AdminProfilePrimaryCollection m_OrigCollection;
        /// <summary>
        /// Explicit IBindingList event backed by onListChanged; in this class only ApplySort and
        /// RemoveSort raise it, each time with a Reset.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
          add { onListChanged += value; }
          remove { onListChanged -= value; }
        }

      /// <summary>
      /// Member names must match the property names that bound controls pass in, since ApplySort
      /// matches them by ToString; the loop there also relies on AdminProfileID being first and
      /// RequiredSecurityLevel last.
      /// </summary>
      public enum SortableAttributes {
            AdminProfileID,             Name,             Hidden,             Type,             Description,             SystemProfile,             DisplayName,             RequiredSecurityLevel          }


        PropertyDescriptor m_SortPropertyDescriptor;
        ListSortDirection m_SortDirection;
        ListChangedEventHandler onListChanged; //implemented in IBindingList above
        /// <summary>
        /// A single Reset args instance with index -1, reused for every notification.
        /// </summary>
        ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        public AdminProfileEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        internal AdminProfileEntrySortableCollection(AdminProfilePrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        public bool AllowEdit
        {
          get { return true; }
        }

        public bool AllowNew
        {
          get { return true; }
        }

        public bool AllowRemove
        {
          get { return true; }
        }

        /// <summary>
        /// Reports sorted even before any ApplySort call and after RemoveSort.
        /// </summary>
        public bool IsSorted
        {
          get { return true; }
        }

        public ListSortDirection SortDirection
        {
          get { return m_SortDirection; }
        }


        public PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
        }


        /// <summary>
        /// False because adding, removing or editing items raises no ListChanged event; bound views
        /// refresh only on the Reset sent after sorting.
        /// </summary>
        public bool SupportsChangeNotification
        {
          get { return false; }
        }

        public bool SupportsSearching
        {
          get { return false; }
        }

        public bool SupportsSorting
        {
          get { return true; }
        }

        /// <summary>
        /// Each comparer returns 0 when both fields are null and otherwise puts a null-flagged
        /// field first, so IDs null, 7, 3 sort as null, 3, 7; when both are set it compares the
        /// values.
        /// </summary>
        public class AdminProfileIDComparer : System.Collections.Generic.Comparer<AdminProfileEntry>
        {
            public override int Compare(AdminProfileEntry x, AdminProfileEntry y)
            {
                if (x.IsAdminProfileIDNull && y.IsAdminProfileIDNull)
                    return 0;
                if (x.IsAdminProfileIDNull)
                    return -1;
                if (y.IsAdminProfileIDNull)
                    return 1;
                return x.AdminProfileID.CompareTo(y.AdminProfileID);
            }
        }

        /// <summary>
        /// Non-null names compare with String.CompareTo, which uses the current culture.
        /// </summary>
        public class NameComparer : System.Collections.Generic.Comparer<AdminProfileEntry>
        {
            public override int Compare(AdminProfileEntry x, AdminProfileEntry y)
            {
                if (x.IsNameNull && y.IsNameNull)
                    return 0;
                if (x.IsNameNull)
                    return -1;
                if (y.IsNameNull)
                    return 1;
                return x.Name.CompareTo(y.Name);
            }
        }

        public class HiddenComparer : System.Collections.Generic.Comparer<AdminProfileEntry>
        {
            public override int Compare(AdminProfileEntry x, AdminProfileEntry y)
            {
                if (x.IsHiddenNull && y.IsHiddenNull)
                    return 0;
                if (x.IsHiddenNull)
                    return -1;
                if (y.IsHiddenNull)
                    return 1;
                return x.Hidden.CompareTo(y.Hidden);
            }
        }

        /// <summary>
        /// Compares the AdminProfileClass values by their underlying numbers.
        /// </summary>
        public class TypeComparer : System.Collections.Generic.Comparer<AdminProfileEntry>
        {
            public override int Compare(AdminProfileEntry x, AdminProfileEntry y)
            {
                if (x.IsTypeNull && y.IsTypeNull)
                    return 0;
                if (x.IsTypeNull)
                    return -1;
                if (y.IsTypeNull)
                    return 1;
                return x.Type.CompareTo(y.Type);
            }
        }

        public class DescriptionComparer : System.Collections.Generic.Comparer<AdminProfileEntry>
        {
            public override int Compare(AdminProfileEntry x, AdminProfileEntry y)
            {
                if (x.IsDescriptionNull && y.IsDescriptionNull)
                    return 0;
                if (x.IsDescriptionNull)
                    return -1;
                if (y.IsDescriptionNull)
                    return 1;
                return x.Description.CompareTo(y.Description);
            }
        }

        public class SystemProfileComparer : System.Collections.Generic.Comparer<AdminProfileEntry>
        {
            public override int Compare(AdminProfileEntry x, AdminProfileEntry y)
            {
                if (x.IsSystemProfileNull && y.IsSystemProfileNull)
                    return 0;
                if (x.IsSystemProfileNull)
                    return -1;
                if (y.IsSystemProfileNull)
                    return 1;
                return x.SystemProfile.CompareTo(y.SystemProfile);
            }
        }

        public class DisplayNameComparer : System.Collections.Generic.Comparer<AdminProfileEntry>
        {
            public override int Compare(AdminProfileEntry x, AdminProfileEntry y)
            {
                if (x.IsDisplayNameNull && y.IsDisplayNameNull)
                    return 0;
                if (x.IsDisplayNameNull)
                    return -1;
                if (y.IsDisplayNameNull)
                    return 1;
                return x.DisplayName.CompareTo(y.DisplayName);
            }
        }

        public class RequiredSecurityLevelComparer : System.Collections.Generic.Comparer<AdminProfileEntry>
        {
            public override int Compare(AdminProfileEntry x, AdminProfileEntry y)
            {
                if (x.IsRequiredSecurityLevelNull && y.IsRequiredSecurityLevelNull)
                    return 0;
                if (x.IsRequiredSecurityLevelNull)
                    return -1;
                if (y.IsRequiredSecurityLevelNull)
                    return 1;
                return x.RequiredSecurityLevel.CompareTo(y.RequiredSecurityLevel);
            }
        }

        /// <summary>
        /// Clears first, so a refill drops entries added through AddNew or Add and restores removed
        /// ones; with no primary collection the list is left empty.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            if(m_OrigCollection == null)
                return;
            for(int i=0; i<m_OrigCollection.Count; i++)
            {
                Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Sorts ascending with the comparer chosen by sorting; a value outside the enum leaves
        /// Comparer null, which List.Sort treats as the default comparer.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<AdminProfileEntry> Comparer = null;
            switch(sorting)
            {
                case SortableAttributes.AdminProfileID:
                    Comparer = new AdminProfileIDComparer();
                    break;
                case SortableAttributes.Name:
                    Comparer = new NameComparer();
                    break;
                case SortableAttributes.Hidden:
                    Comparer = new HiddenComparer();
                    break;
                case SortableAttributes.Type:
                    Comparer = new TypeComparer();
                    break;
                case SortableAttributes.Description:
                    Comparer = new DescriptionComparer();
                    break;
                case SortableAttributes.SystemProfile:
                    Comparer = new SystemProfileComparer();
                    break;
                case SortableAttributes.DisplayName:
                    Comparer = new DisplayNameComparer();
                    break;
                case SortableAttributes.RequiredSecurityLevel:
                    Comparer = new RequiredSecurityLevelComparer();
                    break;
            }
            this.Sort(Comparer);
        }

        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if(onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// With no sort property, restores the primary collection's order. Otherwise walks all
        /// eight enum members comparing names; for example, a descriptor named "Type" selects
        /// TypeComparer. A name with no match leaves the list untouched. List.Sort is not stable,
        /// so equal keys may swap, and Reverse flips them as well.
        /// </summary>
        private void ApplySort()
        {
            if(m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            for(SortableAttributes i = SortableAttributes.AdminProfileID; i <= SortableAttributes.RequiredSecurityLevel; i++)
            {
                if(m_SortPropertyDescriptor.Name.Equals(i.ToString()))
                {
                    Sort(i);
                    if(m_SortDirection == System.ComponentModel.ListSortDirection.Descending)
                    {
                        this.Reverse();
                    }
                    break;
                }
            }
        }

        public void AddIndex(PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The new entry has every field flagged null and goes into this list only, not into the
        /// primary collection, so a later RemoveSort or refill drops it.
        /// </summary>
        public object AddNew()
        {
            AdminProfileEntry entry = new AdminProfileEntry();
            this.Add(entry);
            return entry;
        }

        /// <summary>
        /// Stores the settings before sorting because the private ApplySort reads them; the Reset
        /// is raised even when nothing moved.
        /// </summary>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        public int Find(System.ComponentModel.PropertyDescriptor property, object key)
        {
            throw new System.NotSupportedException();
        }

        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort refill rather than sort.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }
    }
}
