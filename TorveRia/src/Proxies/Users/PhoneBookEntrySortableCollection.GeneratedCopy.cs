/*
 * Provides a bindable, sortable view over a PhoneBookEntryCollection: a List that shares the
 * collection's entry objects but has its own order. The view is filled by reference when it is
 * created and refilled whenever the sort is removed. IBindingList.ApplySort saves the descriptor
 * and direction, then matches the descriptor name against the six SortableAttributes names and
 * picks one of six comparers that place null keys first. Descending order is produced by reversing
 * the ascending order. After each sort change, a Reset ListChanged notification tells bound
 * controls to reload everything.
 */
using System;
using System.Collections.Generic;

using TorveRia;

namespace TorveRia
{
namespace Proxies 
{
	namespace Users 
	{
        /// <p class="pGeneratorDescription">Sortable Collection for class PhoneBookEntry.</p>
        public class PhoneBookEntrySortableCollection : List<PhoneBookEntry>, System.ComponentModel.IBindingList
        {
			/// <summary>
			/// Null when the parameterless constructor is used; FillFromPrimaryCollection then
			/// clears the list and adds nothing.
			/// </summary>
			protected PhoneBookEntryCollection m_OrigCollection;

            public PhoneBookEntrySortableCollection() { m_OrigCollection = null; }
	
			/// <summary>
			/// Fills the list right away from the collection's current contents; later changes to
			/// the collection are not tracked.
			/// </summary>
			internal PhoneBookEntrySortableCollection(PhoneBookEntryCollection EntryCollection) 
	        {
				m_OrigCollection = EntryCollection;
				FillFromPrimaryCollection();
	        }

            /// <summary>
            /// Clears the list and re-adds every source entry in index order, so any sort or entry
            /// added only to this list is lost. Items are fetched through the source's indexer,
            /// which takes that collection's lock per item when it has an enumeration object.
            /// </summary>
            public virtual void FillFromPrimaryCollection()
	        {
				Clear();
				if (m_OrigCollection == null)
					return;

				for (int count = 0; count < m_OrigCollection.Count; count++)
				{
					Add(m_OrigCollection[count]);
				}
	        }

	        /// <summary>
	        /// ApplySort matches these names as strings against the descriptor's Name, and its loop
	        /// runs from EntryID to Hide in this declared order; renaming or appending members
	        /// changes which properties can be sorted.
	        /// </summary>
	        public enum SortableAttributes
	        {
				EntryID,
				UserID,
				Name,
				Number,
				SearchNumber,
				Hide,
	        }

	        public virtual void Sort(SortableAttributes sorting)
	        {
				 // Left null if the value matches no case, in which case List.Sort falls back to
				 // Comparer<PhoneBookEntry>.Default.
				 System.Collections.Generic.IComparer<TorveRia.Proxies.Users.PhoneBookEntry> Comparer = null;
	  	        switch (sorting)
                {
	                case SortableAttributes.EntryID:
		                Comparer = new EntryIDComparer();
		                break;
	                case SortableAttributes.UserID:
		                Comparer = new UserIDComparer();
		                break;
	                case SortableAttributes.Name:
		                Comparer = new NameComparer();
		                break;
	                case SortableAttributes.Number:
		                Comparer = new NumberComparer();
		                break;
	                case SortableAttributes.SearchNumber:
		                Comparer = new SearchNumberComparer();
		                break;
	                case SortableAttributes.Hide:
		                Comparer = new HideComparer();
		                break;
                }
				Sort(Comparer);
            }

            #region IBindingList Member

        /// <summary>
        /// All six comparers follow one pattern: two null-flagged keys are equal, and a null key
        /// sorts before any value. For example, entries with EntryIDs 7, null and 2 sort to null,
        /// 2, 7.
        /// </summary>
        public class EntryIDComparer : System.Collections.Generic.Comparer<PhoneBookEntry>
        {
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsEntryIDNull && y.IsEntryIDNull)
                    return 0;
                if (x.IsEntryIDNull)
                    return -1;
                if (y.IsEntryIDNull)
                    return 1;
                    
                // List.Sort is an unstable sort, so entries with equal keys keep no guaranteed
                // relative order.
                return x.EntryID.CompareTo(y.EntryID);
            }
        }
        public class UserIDComparer : System.Collections.Generic.Comparer<PhoneBookEntry>
        {
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsUserIDNull && y.IsUserIDNull)
                    return 0;
                if (x.IsUserIDNull)
                    return -1;
                if (y.IsUserIDNull)
                    return 1;
                    
                return x.UserID.CompareTo(y.UserID);
            }
        }
        public class NameComparer : System.Collections.Generic.Comparer<PhoneBookEntry>
        {
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsNameNull && y.IsNameNull)
                    return 0;
                if (x.IsNameNull)
                    return -1;
                if (y.IsNameNull)
                    return 1;
                    
                // string.CompareTo compares using the current culture, so the order of names can
                // change with the thread's culture settings.
                return x.Name.CompareTo(y.Name);
            }
        }
        public class NumberComparer : System.Collections.Generic.Comparer<PhoneBookEntry>
        {
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsNumberNull && y.IsNumberNull)
                    return 0;
                if (x.IsNumberNull)
                    return -1;
                if (y.IsNumberNull)
                    return 1;
                    
                return x.Number.CompareTo(y.Number);
            }
        }
        public class SearchNumberComparer : System.Collections.Generic.Comparer<PhoneBookEntry>
        {
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsSearchNumberNull && y.IsSearchNumberNull)
                    return 0;
                if (x.IsSearchNumberNull)
                    return -1;
                if (y.IsSearchNumberNull)
                    return 1;
                    
                return x.SearchNumber.CompareTo(y.SearchNumber);
            }
        }
        public class HideComparer : System.Collections.Generic.Comparer<PhoneBookEntry>
        {
            public override int Compare(PhoneBookEntry x, PhoneBookEntry y)
            {
                if (x.IsHideNull && y.IsHideNull)
                    return 0;
                if (x.IsHideNull)
                    return -1;
                if (y.IsHideNull)
                    return 1;
                    
                // Boolean comparison puts false before true, so ascending order is null, false,
                // true.
                return x.Hide.CompareTo(y.Hide);
            }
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
        /// Always true, even before any sort has been applied.
        /// </summary>
        public bool IsSorted
        {
            get { return true; }
        }

        #region custom events and fields
        /// <summary>
        /// Reachable only through the explicit IBindingList.ListChanged event, so code holding the
        /// concrete type cannot subscribe without casting.
        /// </summary>
        private System.ComponentModel.ListChangedEventHandler onListChanged;
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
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

        /// <summary>
        /// Shared Reset notification with index -1; the same instance goes to listeners on every
        /// sort change.
        /// </summary>
        private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        private System.ComponentModel.ListSortDirection m_SortDirection;

        public System.ComponentModel.ListSortDirection SortDirection
        {
            get { return m_SortDirection;}
        }

        public System.ComponentModel.PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
        }
        #endregion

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
        /// Raised only by ApplySort(PropertyDescriptor, ListSortDirection) and RemoveSort, not by
        /// list edits.
        /// </summary>
        protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
        {
            if (this.onListChanged != null)
            {
                this.onListChanged(this, ev);
            }
        }
        #region not implemented methods

        public void AddIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Appends a new, all-null PhoneBookEntry to this view only; the source collection is not
        /// changed, and a refill removes the entry again.
        /// </summary>
        public object AddNew()
        {
            PhoneBookEntry entry = new PhoneBookEntry();
            this.Add(entry);
            return entry;
        }
	
        /// <summary>
        /// A null descriptor restores the source order by refilling. A descriptor whose Name
        /// matches no SortableAttributes member leaves the current order unchanged. For a
        /// descending sort, the ascending result is reversed, so nulls move to the end: null, 2, 7
        /// becomes 7, 2, null.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                this.FillFromPrimaryCollection();
                return;
            }
			
			// Relies on the enum order from EntryID through Hide; the loop stops at the first
			// matching name.
			for (SortableAttributes sorting = SortableAttributes.EntryID; sorting <= SortableAttributes.Hide; sorting++)
            {
                if (m_SortPropertyDescriptor.Name.Equals(sorting.ToString()))
                {
                    Sort(sorting);
                    if (m_SortDirection == System.ComponentModel.ListSortDirection.Descending)
                        Reverse();
                    break;
                }
            }
        }

        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            // Stored first so that SortProperty and SortDirection reflect the new request while
            // ApplySort runs and when listeners react to the Reset event.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;

            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }

        public int Find(System.ComponentModel.PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveSort()
        {
            // With the descriptor cleared, ApplySort rebuilds the list from the source collection
            // rather than sorting it.
            this.m_SortPropertyDescriptor = null;
            this.ApplySort();
            this.OnListChanged(this.m_ResetEvent);
        }
        #endregion
        #endregion
		//Class variables -----------------------------------------------------------------------------
		protected static	TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.CLIENTLIB, typeof(Proxies.Users.PhoneBookEntrySortableCollection));
        
	}
}
}
}
