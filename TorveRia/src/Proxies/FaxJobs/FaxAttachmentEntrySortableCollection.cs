/*
 * Keeps a sortable list of fax attachment entries that a data-binding control can sort through
 * IBindingList. FillFromPrimaryCollection copies entries by index from an optional primary
 * collection. ApplySort stores a property descriptor and direction, maps the descriptor's name
 * onto a SortableAttributes member, sorts with the matching nested comparer and reverses for
 * descending order, then raises a Reset ListChanged event. RemoveSort drops the descriptor and
 * refills from the primary collection, which restores its order. Each comparer puts entries whose
 * field is flagged null ahead of the rest.
 */
using TorroTia.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.FaxJobs
{
    public class FaxAttachmentEntrySortableCollection : List<FaxAttachmentEntry>, IBindingList, IList, ICollection, IEnumerable
    {
        #region event members
        /// <summary>
        /// Backing delegate for the explicitly implemented ListChanged event; it stays null until a
        /// handler is added, which OnListChanged checks before raising.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// Implemented explicitly, so handlers can only be attached through an IBindingList
        /// reference, as binding code does.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                this.onListChanged += value;
            }
            remove
            {
                this.onListChanged -= value;
            }
        }
        #endregion event members
        #region private members
        /// <summary>
        /// One shared Reset argument reused by every ApplySort and RemoveSort call; Reset with
        /// index -1 tells listeners to reread the whole list rather than one item.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        #endregion private members
        #region protected members
        /// <summary>
        /// Source of entries for FillFromPrimaryCollection; null when built with the public
        /// constructor, in which case a refill leaves the list empty.
        /// </summary>
        protected FaxAttachmentEntryCollection m_OrigCollection;
        #endregion protected members
        #region constructors
        public FaxAttachmentEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Fills the list at once, so a new instance starts out in the primary collection's order.
        /// </summary>
        internal FaxAttachmentEntrySortableCollection(FaxAttachmentEntryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }
        #endregion constructors
        #region public properties
        public bool AllowEdit
        {
            get 
            {
               return true; 
            }
        }

        public bool AllowNew
        {
            get 
            { 
                return true; 
            }
        }

        public bool AllowRemove
        {
            get { return true; }
        }

        /// <summary>
        /// Reports true whether or not a sort is currently applied.
        /// </summary>
        public bool IsSorted
        {
            get { return true; }
        }

        /// <summary>
        /// Set by the public ApplySort; RemoveSort leaves it as it was, but it is not read while no
        /// descriptor is set.
        /// </summary>
        ListSortDirection m_SortDirection;
        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        /// <summary>
        /// Null means no sort: the private ApplySort then refills from the primary collection
        /// instead of sorting.
        /// </summary>
        PropertyDescriptor m_SortPropertyDescriptor;
        public PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
        }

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
        #endregion public properties
        #region public methods
        /// <summary>
        /// Clears first so repeated calls never duplicate entries, then appends each primary entry
        /// by index, keeping the primary order.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            if (m_OrigCollection == null)
                return;
            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                Add(m_OrigCollection[i]);
            }
        }
        /// <summary>
        /// Picks the nested comparer named after the attribute and sorts ascending with
        /// List&lt;T&gt;.Sort, which is not stable, so entries that compare equal may swap places.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<FaxAttachmentEntry> Comparer = null;
            if (sorting == SortableAttributes.AttachmentID)
            {
                Comparer = new AttachmentIDComparer();
            }
            else if (sorting == SortableAttributes.JobID)
            {
                Comparer = new JobIDComparer();
            }
            else if (sorting == SortableAttributes.Position)
            {
                Comparer = new PositionComparer();
            }
            else if (sorting == SortableAttributes.Cover)
            {
                Comparer = new CoverComparer();
            }
            else if (sorting == SortableAttributes.Description)
            {
                Comparer = new DescriptionComparer();
            }
            else if (sorting == SortableAttributes.Pages)
            {
                Comparer = new PagesComparer();
            }
            else if (sorting == SortableAttributes.FileID)
            {
                Comparer = new FileIDComparer();
            }
            else if (sorting == SortableAttributes.Filename)
            {
                Comparer = new FilenameComparer();
            }
            // Binds to the List<T>.Sort(IComparer<T>) overload, not back to this method; if no
            // branch matched, Comparer is still null and List<T>.Sort falls back to
            // Comparer<T>.Default.
            Sort(Comparer);
        }
        #endregion public methods
        #region protected methods
        /// <summary>
        /// Raises ListChanged only when at least one handler is attached.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
                onListChanged(this, ev);
        }
        #endregion protected methods
        #region private methods
        /// <summary>
        /// Finds the enum member whose ToString text equals the descriptor's Name,
        /// case-sensitively; a descriptor named "Pages" selects SortableAttributes.Pages. If no
        /// member matches, the list keeps its current order.
        /// </summary>
        void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            // The bounds rely on AttachmentID and Filename being the first and last members; a
            // member placed outside that range would never be tried.
            for (SortableAttributes sort = SortableAttributes.AttachmentID; sort <= SortableAttributes.Filename; sort++)
            {
                if (m_SortPropertyDescriptor.Name.Equals(sort.ToString()))
                {
                    Sort(sort);
                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        // Descending is the ascending result reversed, so null-flagged entries end
                        // up last: Pages 3, null, 1 sorts to null, 1, 3 and then becomes 3, 1,
                        // null.
                        Reverse();
                        break;
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }
        #endregion private methods
        #region interface implementation IBindingList
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Appends a default entry only to this list, not to the primary collection, so the base
        /// refill run by RemoveSort drops it again.
        /// </summary>
        public object AddNew()
        {
            FaxAttachmentEntry entry = new FaxAttachmentEntry();
            Add(entry);
            return entry;
        }

        /// <summary>
        /// The fields must be set first because the private ApplySort reads them; Reset is raised
        /// even when no attribute name matched.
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
        /// Clearing the descriptor makes ApplySort refill from the primary collection, which
        /// restores its order and discards entries added only to this list.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }
        #endregion interface implementation IBindingList.
        #region SortableAttributes Enumeration
        /// <summary>
        /// Member names must equal the property names a binding passes in, since ApplySort matches
        /// them by text, and their order sets that method's loop range.
        /// </summary>
        public enum SortableAttributes
        {
            AttachmentID = 0,
            JobID,
            Position,
            Cover,
            Description,
            Pages,
            FileID,
            Filename,
        }
        #endregion SortableAttributes Enumeration
        #region Comparer AttachmentIDComparer
        /// <summary>
        /// Orders by AttachmentID with null-flagged entries first; two null-flagged entries compare
        /// equal, null against 5 gives -1, and 7 against 5 gives a positive result.
        /// </summary>
        public class AttachmentIDComparer : Comparer<FaxAttachmentEntry>
        {
            public override int Compare(FaxAttachmentEntry x, FaxAttachmentEntry y)
            {
                if (x.IsAttachmentIDNull &&
                    y.IsAttachmentIDNull)
                    return 0;

                if (x.IsAttachmentIDNull)
                    return -1;

                if (y.IsAttachmentIDNull)
                    return 1;

                return x.AttachmentID.CompareTo(y.AttachmentID);
            }
        }
        #endregion Comparer AttachmentIDComparer
        #region Comparer JobIDComparer
        /// <summary>
        /// Same null-first rule as AttachmentIDComparer, applied to JobID.
        /// </summary>
        public class JobIDComparer : Comparer<FaxAttachmentEntry>
        {
            public override int Compare(FaxAttachmentEntry x, FaxAttachmentEntry y)
            {
                if (x.IsJobIDNull &&
                    y.IsJobIDNull)
                    return 0;

                if (x.IsJobIDNull)
                    return -1;

                if (y.IsJobIDNull)
                    return 1;

                return x.JobID.CompareTo(y.JobID);
            }
        }
        #endregion Comparer JobIDComparer
        #region Comparer PositionComparer
        /// <summary>
        /// Same null-first rule, applied to Position.
        /// </summary>
        public class PositionComparer : Comparer<FaxAttachmentEntry>
        {
            public override int Compare(FaxAttachmentEntry x, FaxAttachmentEntry y)
            {
                if (x.IsPositionNull &&
                    y.IsPositionNull)
                    return 0;

                if (x.IsPositionNull)
                    return -1;

                if (y.IsPositionNull)
                    return 1;

                return x.Position.CompareTo(y.Position);
            }
        }
        #endregion Comparer PositionComparer
        #region Comparer CoverComparer
        /// <summary>
        /// Same null-first rule, applied to Cover.
        /// </summary>
        public class CoverComparer : Comparer<FaxAttachmentEntry>
        {
            public override int Compare(FaxAttachmentEntry x, FaxAttachmentEntry y)
            {
                if (x.IsCoverNull &&
                    y.IsCoverNull)
                    return 0;

                if (x.IsCoverNull)
                    return -1;

                if (y.IsCoverNull)
                    return 1;

                return x.Cover.CompareTo(y.Cover);
            }
        }
        #endregion Comparer CoverComparer
        #region Comparer DescriptionComparer
        /// <summary>
        /// Same null-first rule, applied to Description, whose own CompareTo decides the order of
        /// two set values.
        /// </summary>
        public class DescriptionComparer : Comparer<FaxAttachmentEntry>
        {
            public override int Compare(FaxAttachmentEntry x, FaxAttachmentEntry y)
            {
                if (x.IsDescriptionNull &&
                    y.IsDescriptionNull)
                    return 0;

                if (x.IsDescriptionNull)
                    return -1;

                if (y.IsDescriptionNull)
                    return 1;

                return x.Description.CompareTo(y.Description);
            }
        }
        #endregion Comparer DescriptionComparer
        #region Comparer PagesComparer
        /// <summary>
        /// Same null-first rule, applied to Pages.
        /// </summary>
        public class PagesComparer : Comparer<FaxAttachmentEntry>
        {
            public override int Compare(FaxAttachmentEntry x, FaxAttachmentEntry y)
            {
                if (x.IsPagesNull &&
                    y.IsPagesNull)
                    return 0;

                if (x.IsPagesNull)
                    return -1;

                if (y.IsPagesNull)
                    return 1;

                return x.Pages.CompareTo(y.Pages);
            }
        }
        #endregion Comparer PagesComparer
        #region Comparer FileIDComparer
        /// <summary>
        /// Same null-first rule, applied to FileID.
        /// </summary>
        public class FileIDComparer : Comparer<FaxAttachmentEntry>
        {
            public override int Compare(FaxAttachmentEntry x, FaxAttachmentEntry y)
            {
                if (x.IsFileIDNull &&
                    y.IsFileIDNull)
                    return 0;

                if (x.IsFileIDNull)
                    return -1;

                if (y.IsFileIDNull)
                    return 1;

                return x.FileID.CompareTo(y.FileID);
            }
        }
        #endregion Comparer FileIDComparer
        #region Comparer FilenameComparer
        /// <summary>
        /// Same null-first rule, applied to Filename, whose own CompareTo decides the order of two
        /// set values.
        /// </summary>
        public class FilenameComparer : Comparer<FaxAttachmentEntry>
        {
            public override int Compare(FaxAttachmentEntry x, FaxAttachmentEntry y)
            {
                if (x.IsFilenameNull &&
                    y.IsFilenameNull)
                    return 0;

                if (x.IsFilenameNull)
                    return -1;

                if (y.IsFilenameNull)
                    return 1;

                return x.Filename.CompareTo(y.Filename);
            }
        }
        #endregion Comparer FilenameComparer
    }
}
