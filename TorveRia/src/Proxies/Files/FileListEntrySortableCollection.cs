/*
 * Keeps a copy of the entries of a primary file list and sorts it by one of the file attributes,
 * either directly through the SortableAttributes enum or through the IBindingList sort members
 * used by data binding. Each attribute has its own nested comparer, which puts entries whose value
 * is null before those that have one. ApplySort stores the requested property and direction, maps
 * the property name to an enum member, sorts ascending, then reverses the list for descending
 * order and raises a Reset change so bound views reload. RemoveSort drops the sort property and
 * refills the list from the primary collection in its original order.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
#endregion

namespace TorveRia.Proxies.Files
{
    /// <summary>
    /// Derives from List, so every List member stays available; the sort fields below only affect
    /// what ApplySort and RemoveSort do, not direct calls to Add or Sort.
    /// </summary>
    public class FileListEntrySortableCollection : List<FileListEntry>, IBindingList
    {
        /// <summary>
        /// Compare two entries, depending on FileID.
        /// </summary>
        public class FileIDComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Null IDs sort first: two nulls are equal, a null x gives -1, a null y gives 1, and
            /// the FileID values are compared only when both are present.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsFileIDNull) && (y.IsFileIDNull)) return 0;
                if (x.IsFileIDNull) return -1;
                if (y.IsFileIDNull) return 1;
                return (x.FileID.CompareTo(y.FileID));
            }
        }

        /// <summary>
        /// Compare two entries, depending on Name.
        /// </summary>
        public class NameComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Same null-first order as the FileID comparer; when both names are present, the
            /// result is whatever Name's own CompareTo returns.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsNameNull) && (y.IsNameNull)) return 0;
                if (x.IsNameNull) return -1;
                if (y.IsNameNull) return 1;
                return (x.Name.CompareTo(y.Name));
            }
        }

        /// <summary>
        /// Compare two entries, depending on Scope.
        /// </summary>
        public class ScopeComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// An entry without a scope sorts before any entry that has one; two entries without a
            /// scope count as equal.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsScopeNull) && (y.IsScopeNull)) return 0;
                if (x.IsScopeNull) return -1;
                if (y.IsScopeNull) return 1;
                return (x.Scope.CompareTo(y.Scope));
            }
        }

        /// <summary>
        /// Compare two entries, depending on Category.
        /// </summary>
        public class CategoryComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Category follows the same null-first rule, so a list sorted on it starts with all
            /// uncategorised entries.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsCategoryNull) && (y.IsCategoryNull)) return 0;
                if (x.IsCategoryNull) return -1;
                if (y.IsCategoryNull) return 1;
                return (x.Category.CompareTo(y.Category));
            }
        }

        /// <summary>
        /// Compare two entries, depending on UserID.
        /// </summary>
        public class UserIDComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Entries with no user ID come first, then those with an ID in the order given by
            /// UserID's CompareTo.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsUserIDNull) && (y.IsUserIDNull)) return 0;
                if (x.IsUserIDNull) return -1;
                if (y.IsUserIDNull) return 1;
                return (x.UserID.CompareTo(y.UserID));
            }
        }

        /// <summary>
        /// Compare two entries, depending on GroupID.
        /// </summary>
        public class GroupIDComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Null-first ordering as for UserID, applied to the group ID.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsGroupIDNull) && (y.IsGroupIDNull)) return 0;
                if (x.IsGroupIDNull) return -1;
                if (y.IsGroupIDNull) return 1;
                return (x.GroupID.CompareTo(y.GroupID));
            }
        }

        /// <summary>
        /// Compare two entries, depending on Private.
        /// </summary>
        public class PrivateComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Entries whose Private flag is null sort before those where it is set to any value.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsPrivateNull) && (y.IsPrivateNull)) return 0;
                if (x.IsPrivateNull) return -1;
                if (y.IsPrivateNull) return 1;
                return (x.Private.CompareTo(y.Private));
            }
        }

        /// <summary>
        /// Compare two entries, depending on Hidden.
        /// </summary>
        public class HiddenComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Null Hidden values come first; set values are ordered by their own CompareTo.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsHiddenNull) && (y.IsHiddenNull)) return 0;
                if (x.IsHiddenNull) return -1;
                if (y.IsHiddenNull) return 1;
                return (x.Hidden.CompareTo(y.Hidden));
            }
        }

        /// <summary>
        /// Compare two entries, depending on LastModification.
        /// </summary>
        public class LastModificationComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// The null check is done on IsLastModificationNull, while the value compared is
            /// LastModificationUTC, so set entries are ordered by their UTC timestamp.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsLastModificationNull) && (y.IsLastModificationNull)) return 0;
                if (x.IsLastModificationNull) return -1;
                if (y.IsLastModificationNull) return 1;
                return (x.LastModificationUTC.CompareTo(y.LastModificationUTC));
            }
        }

        /// <summary>
        /// Compare two entries, depending on SystemFile.
        /// </summary>
        public class SystemFileComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Null SystemFile values sort first, the rest by the value's own CompareTo.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsSystemFileNull) && (y.IsSystemFileNull)) return 0;
                if (x.IsSystemFileNull) return -1;
                if (y.IsSystemFileNull) return 1;
                return (x.SystemFile.CompareTo(y.SystemFile));
            }
        }

        /// <summary>
        /// Compare two entries, depending on Culture.
        /// </summary>
        public class CultureComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Entries without a culture come first; the rest keep the order of Culture's own
            /// CompareTo.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsCultureNull) && (y.IsCultureNull)) return 0;
                if (x.IsCultureNull) return -1;
                if (y.IsCultureNull) return 1;
                return (x.Culture.CompareTo(y.Culture));
            }
        }

        /// <summary>
        /// Compare two entries, depending on Description.
        /// </summary>
        public class DescriptionComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Missing descriptions sort first, the rest in the order given by Description's
            /// CompareTo.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsDescriptionNull) && (y.IsDescriptionNull)) return 0;
                if (x.IsDescriptionNull) return -1;
                if (y.IsDescriptionNull) return 1;
                return (x.Description.CompareTo(y.Description));
            }
        }

        /// <summary>
        /// Compare two entries, depending on ReadOnly.
        /// </summary>
        public class ReadOnlyComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Null ReadOnly values come before set ones.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsReadOnlyNull) && (y.IsReadOnlyNull)) return 0;
                if (x.IsReadOnlyNull) return -1;
                if (y.IsReadOnlyNull) return 1;
                return (x.ReadOnly.CompareTo(y.ReadOnly));
            }
        }

        /// <summary>
        /// Compare two entries, depending on FileSize.
        /// </summary>
        public class FileSizeComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Entries with an unknown size sort before every entry with a size, even a size of
            /// zero.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsFileSizeNull) && (y.IsFileSizeNull)) return 0;
                if (x.IsFileSizeNull) return -1;
                if (y.IsFileSizeNull) return 1;
                return (x.FileSize.CompareTo(y.FileSize));
            }
        }

        /// <summary>
        /// Compare two entries, depending on OriginalFileSize.
        /// </summary>
        public class OriginalFileSizeComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Same null-first rule for the original size; when both sizes are present they are
            /// compared by value.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsOriginalFileSizeNull) && (y.IsOriginalFileSizeNull)) return 0;
                if (x.IsOriginalFileSizeNull) return -1;
                if (y.IsOriginalFileSizeNull) return 1;
                return (x.OriginalFileSize.CompareTo(y.OriginalFileSize));
            }
        }


        /// <summary>
        /// Compare two entries, depending on Compressed.
        /// </summary>
        public class CompressedComparer : Comparer<FileListEntry>
        {
            /// <summary>
            /// Null Compressed values come first, the rest by the value's own CompareTo.
            /// </summary>
            public override int Compare(FileListEntry x, FileListEntry y)
            {
                if ((x.IsCompressedNull) && (y.IsCompressedNull)) return 0;
                if (x.IsCompressedNull) return -1;
                if (y.IsCompressedNull) return 1;
                return (x.Compressed.CompareTo(y.Compressed));
            }
        }
        

        /// <summary>
        /// The member names must match the PropertyDescriptor names used by data binding, because
        /// ApplySort picks the attribute by comparing the descriptor's Name with each member's
        /// ToString. Its loop also relies on FileID being the first member and Compressed the last,
        /// so a new member must go between them.
        /// </summary>
        public enum SortableAttributes { FileID, Name, Scope, Category, UserID, GroupID, Private, Hidden, LastModification, SystemFile, Culture, Description, ReadOnly, FileSize, OriginalFileSize, Compressed };

        /// <summary>
        /// Source that FillFromPrimaryCollection copies from. It is null after the parameterless
        /// constructor, and a refill then leaves the list empty.
        /// </summary>
        protected FileListPrimaryCollection m_OrigCollection;

        /// <summary>
        /// Null means no sort is active, and ApplySort then restores the primary order instead of
        /// sorting.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        /// <summary>
        /// Read only when a sort property is set; Descending makes ApplySort reverse the ascending
        /// result.
        /// </summary>
        private ListSortDirection m_SortDirection;

        /// <summary>
        /// Backing delegate for the explicitly implemented IBindingList.ListChanged event;
        /// subscribers attach through the interface, and OnListChanged raises it.
        /// </summary>
        private event ListChangedEventHandler onListChanged;

        /// <summary>
        /// Property ListChanged: Called when a function create a new change in the collection
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                onListChanged += value;
            }
            remove
            {
                onListChanged -= value;
            }
        }

        /// <summary>
        /// One shared Reset argument with index -1 is reused for every notification, telling bound
        /// controls to reload the whole list rather than a single item.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        public FileListEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="EntryCollection">Primary entry collection</param>
        internal FileListEntrySortableCollection(FileListPrimaryCollection EntryCollection)
        {
            // The field must be set before the fill, because FillFromPrimaryCollection reads it.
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
        /// Because this is reported as unsupported, binding clients get no ListChanged for single
        /// adds, edits or removals; only ApplySort and RemoveSort raise it.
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
        /// Create the class content from the primary collection
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            // Clearing first makes this a full refill, so repeated calls never duplicate entries.
            this.Clear();
            // With no primary collection the list stays empty after the clear.
            if (m_OrigCollection == null) return;
            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                // The primary collection's index order is kept, and this is the order RemoveSort
                // brings back.
                Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Builds the comparer for the chosen attribute and sorts ascending in place; it raises no
        /// ListChanged event itself.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<FileListEntry> comparer = null;
            if (sorting == SortableAttributes.FileID)
                comparer = new FileIDComparer();
            else if (sorting == SortableAttributes.Name)
                comparer = new NameComparer();
            else if (sorting == SortableAttributes.Scope)
                comparer = new ScopeComparer();
            else if (sorting == SortableAttributes.Category)
                comparer = new CategoryComparer();
            else if (sorting == SortableAttributes.UserID)
                comparer = new UserIDComparer();
            else if (sorting == SortableAttributes.GroupID)
                comparer = new GroupIDComparer();
            else if (sorting == SortableAttributes.Private)
                comparer = new PrivateComparer();
            else if (sorting == SortableAttributes.Hidden)
                comparer = new HiddenComparer();
            else if (sorting == SortableAttributes.LastModification)
                comparer = new LastModificationComparer();
            else if (sorting == SortableAttributes.SystemFile)
                comparer = new SystemFileComparer();
            else if (sorting == SortableAttributes.Culture)
                comparer = new CultureComparer();
            else if (sorting == SortableAttributes.Description)
                comparer = new DescriptionComparer();
            else if (sorting == SortableAttributes.ReadOnly)
                comparer = new ReadOnlyComparer();
            else if (sorting == SortableAttributes.FileSize)
                comparer = new FileSizeComparer();
            else if (sorting == SortableAttributes.OriginalFileSize)
                comparer = new OriginalFileSizeComparer();
            else if (sorting == SortableAttributes.Compressed)
                comparer = new CompressedComparer();
            // List.Sort is not stable, so entries with equal keys, including all entries whose
            // attribute is null, may end up in any relative order.
            Sort(comparer);
        }

        /// <summary>
        /// Checks for subscribers first, because invoking a delegate with nobody attached would
        /// throw.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        #region IBindingList Members

        /// <summary>
        /// Shared step of ApplySort and RemoveSort: it reorders the list from the stored descriptor
        /// and direction, and the public callers raise the change event afterwards.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                // Without a sort property the list is rebuilt from the primary collection, which
                // undoes any earlier sort.
                FillFromPrimaryCollection();
                return;
            }
            // Walks the enum from first to last member and picks the one whose name equals the
            // descriptor name, case-sensitively; a descriptor named "FileSize" selects
            // SortableAttributes.FileSize. A name that matches no member leaves the list as it
            // was.
            for (SortableAttributes i = SortableAttributes.FileID; i <= SortableAttributes.Compressed; i++)
            {
                if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
                {
                    Sort(i);
                    // if sorted descending, invert collection
                    if (m_SortDirection == ListSortDirection.Descending) Reverse();
                    // Member names are unique, so the first match is the only one.
                    break;
                }
            }
        }

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new blank entry is added to this list only, not to the primary collection, so a
        /// later RemoveSort, or any refill, drops it.
        /// </summary>
        public object AddNew()
        {
            FileListEntry newEntry = new FileListEntry();
            Add(newEntry);
            return newEntry;
        }

        /// <summary>
        /// Both fields are stored before sorting, because the private ApplySort reads them. The
        /// Reset event goes out after the reorder, so listeners see the final order.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clearing the property makes ApplySort restore the primary order; the stored direction is
        /// left as it was and only matters for the next ApplySort call.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        #endregion
    }
}
