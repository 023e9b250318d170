/*
 * Gives a PublicAccessPrefixEntryCollection a List form that data-binding controls can sort
 * through IBindingList. At creation it copies the source's entries, and ApplySort then orders them
 * by PublicAccessPrefixID, Prefix or LocationID. It finds the field by matching the sort
 * descriptor's name, uses a comparer that puts null values first, and reverses the list for
 * descending order. RemoveSort refills the list from the source. Each of these two calls ends with
 * one Reset event, and the last chosen property and direction are kept in two fields.
 */
using System;
using TorroTia.Configuration;
using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Add and Remove act on this List only; the source collection is never changed through it.
    /// </summary>
    public class PublicAccessPrefixEntrySortableCollection : List<PublicAccessPrefixEntry>, System.ComponentModel.IBindingList
    {
        #region Filed Constructors

        public PublicAccessPrefixEntrySortableCollection()
        {
            // No source means FillFromPrimaryCollection only clears, so RemoveSort leaves this
            // list empty.
            m_OrigCollection = null;
        }

        internal PublicAccessPrefixEntrySortableCollection(PublicAccessPrefixEntryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;

            // The copy is a snapshot; entries added to the source later appear only after a
            // refill.
            FillFromPrimaryCollection();
        }

        #endregion

        #region Filed Fields

        /// <summary>
        /// Refill source; null when the parameterless constructor is used.
        /// </summary>
        protected PublicAccessPrefixEntryCollection m_OrigCollection;

        #endregion

        #region System.ComponentModel.IBindingList Members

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

        /// <summary>
        /// Implemented explicitly, so subscribers must go through an IBindingList reference;
        /// OnListChanged invokes them.
        /// </summary>
        event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        private System.ComponentModel.ListChangedEventHandler onListChanged;
        

        public System.ComponentModel.ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        public System.ComponentModel.PropertyDescriptor SortProperty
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

        /// <summary>
        /// Clears before copying so repeated refills don't duplicate; entries come back in the
        /// source's index order.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            this.Clear();
            if (m_OrigCollection == null)
                return;

            for (int i = 0; i < m_OrigCollection.Count; i++)
            {
                this.Add(m_OrigCollection[i]);
            }
        }

        public enum SortableAttributes
        {
            PublicAccessPrefixID,
            Prefix,
            LocationID 
        }
        /// <summary>
        /// Null IDs sort first and equal each other; IDs null, 9, 2 sort ascending to null, 2, 9.
        /// </summary>
        public class PublicAccessPrefixIDComparer : System.Collections.Generic.Comparer<PublicAccessPrefixEntry>
        {
            public override int Compare(PublicAccessPrefixEntry x, PublicAccessPrefixEntry y)
            {
                if (x.IsPublicAccessPrefixIDNull && y.IsPublicAccessPrefixIDNull)
                    return 0;
                if (x.IsPublicAccessPrefixIDNull)
                    return -1;
                if (y.IsPublicAccessPrefixIDNull)
                    return +1;

                return x.PublicAccessPrefixID.CompareTo(y.PublicAccessPrefixID);
            }
        }

        /// <summary>
        /// Null prefixes sort first; other prefixes use String.CompareTo, which compares with the
        /// current culture, not ordinally.
        /// </summary>
        public class PrefixComparer : System.Collections.Generic.Comparer<PublicAccessPrefixEntry>
        {
            public override int Compare(PublicAccessPrefixEntry x, PublicAccessPrefixEntry y)
            {
                if (x.IsPrefixNull && y.IsPrefixNull)
                    return 0;
                if (x.IsPrefixNull)
                    return -1;
                if (y.IsPrefixNull)
                    return +1;

                return x.Prefix.CompareTo(y.Prefix);
            }
        }

        /// <summary>
        /// Null location IDs sort first; other values compare as Int32.
        /// </summary>
        public class LocationIDComparer : System.Collections.Generic.Comparer<PublicAccessPrefixEntry>
        {
            public override int Compare(PublicAccessPrefixEntry x, PublicAccessPrefixEntry y)
            {
                if (x.IsLocationIDNull && y.IsLocationIDNull)
                    return 0;
                if (x.IsLocationIDNull)
                    return -1;
                if (y.IsLocationIDNull)
                    return +1;

                return x.LocationID.CompareTo(y.LocationID);
            }
        }

        /// <summary>
        /// A new comparer per call; List.Sort is not stable, so entries that compare equal may
        /// change order between sorts.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            System.Collections.Generic.IComparer<PublicAccessPrefixEntry> comparer = null;

            switch(sorting)
            {
                case SortableAttributes.PublicAccessPrefixID:
                    comparer = new PublicAccessPrefixIDComparer();
                    break;
                case SortableAttributes.Prefix:
                    comparer = new PrefixComparer();
                    break;
                case SortableAttributes.LocationID:
                    comparer = new LocationIDComparer();
                    break;
            }

            // Resolves to List<T>.Sort(IComparer<T>), not this overload, because the argument is
            // an IComparer.
            this.Sort(comparer);
        }

        protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
        {
            if (this.onListChanged != null)
                this.onListChanged(this, ev);
        }

        /// <summary>
        /// Chosen by ApplySort(property, direction) and cleared by RemoveSort; null means the
        /// source order.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        private System.ComponentModel.ListSortDirection m_SortDirection;

        /// <summary>
        /// The descriptor name must match an enum name exactly and case-sensitively, e.g. "Prefix";
        /// an unmatched name leaves the order as it is. Descending sorts ascending and then
        /// reverses, so null values end up last.
        /// </summary>
        private void ApplySort()
        {
            // if sortPropertyDescriptor is null then restore original collection
            if (this.m_SortPropertyDescriptor == null)
            {
                this.FillFromPrimaryCollection();
                return;
            }

            // Steps through the enum by incrementing, so it relies on the members running in order
            // from PublicAccessPrefixID to LocationID without gaps.
            for(SortableAttributes attrib=SortableAttributes.PublicAccessPrefixID; attrib<=SortableAttributes.LocationID; attrib++)
            {
                if(this.m_SortPropertyDescriptor.Name.Equals(attrib.ToString()))
                {
                    this.Sort(attrib);
                    if(this.m_SortDirection==System.ComponentModel.ListSortDirection.Descending)
                    {
                        this.Reverse();
                        return;
                    }
                }
            }
        }

        public void AddIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The new entry starts with all three values null and is added only to this list, so a
        /// refill from the source drops it.
        /// </summary>
        public object AddNew()
        {
            PublicAccessPrefixEntry Row = new PublicAccessPrefixEntry();
            this.Add(Row);

            return Row;
        }

        /// <summary>
        /// The fields are set before the private ApplySort reads them; the Reset event then makes
        /// bound controls reread every row.
        /// </summary>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            this.ApplySort();
            OnListChanged(this.m_ResetEvent);
        }

        public int Find(System.ComponentModel.PropertyDescriptor property, object key)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new System.NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// A null descriptor makes ApplySort restore the source order by refilling.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null; this.ApplySort();
            OnListChanged(this.m_ResetEvent);

        }

        #endregion

        /// <summary>
        /// A single Reset instance with index -1 is reused, since it carries no data for one
        /// position.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent
          = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

    }
}
